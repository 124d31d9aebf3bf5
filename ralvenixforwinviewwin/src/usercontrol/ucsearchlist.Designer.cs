namespace ralvenix.forwin.view.win.usercontrol
{
    partial class ucsearchlist
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column27 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column31 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column32 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column33 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17,
            this.Column18,
            this.Column19,
            this.Column20,
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column24,
            this.Column25,
            this.Column26,
            this.Column27,
            this.Column28,
            this.Column29,
            this.Column30,
            this.Column31,
            this.Column32,
            this.Column33,
            this.Column34,
            this.Column35,
            this.Column36});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 80;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(400, 300);
            this.dataGridView1.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "画像";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            this.Column1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "商品名";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "価格";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "価格";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "価格";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "価格";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "価格";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Visible = false;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "お気に入り";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = false;
            this.Column8.Visible = false;
            this.Column8.Width = 40;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "コメント";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = false;
            this.Column9.Visible = false;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "更新日";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Visible = false;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "登録日";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Visible = false;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "売上ランキング";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Visible = false;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "在庫";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Visible = false;
            this.Column13.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "ショップ";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Visible = false;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "レビュー平均";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Visible = false;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "レビュー件数";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Visible = false;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "入札";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Visible = false;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "終了日時";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Visible = false;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "残り時間";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Visible = false;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "新着";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Visible = false;
            this.Column20.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column20.Width = 40;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "エスクロー";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Visible = false;
            this.Column21.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column21.Width = 40;
            // 
            // Column22
            // 
            this.Column22.HeaderText = "かんたん決済";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Visible = false;
            this.Column22.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column22.Width = 40;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "送料無料";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Visible = false;
            this.Column23.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column23.Width = 40;
            // 
            // Column24
            // 
            this.Column24.HeaderText = "即決";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.Visible = false;
            this.Column24.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column24.Width = 40;
            // 
            // Column25
            // 
            this.Column25.HeaderText = "Yバンク";
            this.Column25.Name = "Column25";
            this.Column25.ReadOnly = true;
            this.Column25.Visible = false;
            this.Column25.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column25.Width = 40;
            // 
            // Column26
            // 
            this.Column26.HeaderText = "ポイント";
            this.Column26.Name = "Column26";
            this.Column26.ReadOnly = true;
            this.Column26.Visible = false;
            this.Column26.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column26.Width = 40;
            // 
            // Column27
            // 
            this.Column27.HeaderText = "新品";
            this.Column27.Name = "Column27";
            this.Column27.ReadOnly = true;
            this.Column27.Visible = false;
            this.Column27.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column27.Width = 40;
            // 
            // Column28
            // 
            this.Column28.HeaderText = "おすすめ";
            this.Column28.Name = "Column28";
            this.Column28.ReadOnly = true;
            this.Column28.Visible = false;
            this.Column28.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column28.Width = 40;
            // 
            // Column29
            // 
            this.Column29.HeaderText = "英語";
            this.Column29.Name = "Column29";
            this.Column29.ReadOnly = true;
            this.Column29.Visible = false;
            this.Column29.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column29.Width = 40;
            // 
            // Column30
            // 
            this.Column30.HeaderText = "ラッピング";
            this.Column30.Name = "Column30";
            this.Column30.ReadOnly = true;
            this.Column30.Visible = false;
            this.Column30.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column30.Width = 40;
            // 
            // Column31
            // 
            this.Column31.HeaderText = "ストア";
            this.Column31.Name = "Column31";
            this.Column31.ReadOnly = true;
            this.Column31.Visible = false;
            this.Column31.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column31.Width = 40;
            // 
            // Column32
            // 
            this.Column32.HeaderText = "公開";
            this.Column32.Name = "Column32";
            this.Column32.ReadOnly = true;
            this.Column32.Visible = false;
            this.Column32.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column32.Width = 40;
            // 
            // Column33
            // 
            this.Column33.HeaderText = "ギフト";
            this.Column33.Name = "Column33";
            this.Column33.ReadOnly = true;
            this.Column33.Visible = false;
            this.Column33.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column33.Width = 40;
            // 
            // Column34
            // 
            this.Column34.HeaderText = "チェック";
            this.Column34.Name = "Column34";
            this.Column34.ReadOnly = true;
            this.Column34.Visible = false;
            this.Column34.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column34.Width = 40;
            // 
            // Column35
            // 
            this.Column35.HeaderText = "開始日時";
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            this.Column35.Visible = false;
            // 
            // Column36
            // 
            this.Column36.HeaderText = "閲覧数";
            this.Column36.Name = "Column36";
            this.Column36.ReadOnly = true;
            this.Column36.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 4);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 260);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 40);
            this.panel2.TabIndex = 2;
            this.panel2.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucsearchlist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ucsearchlist";
            this.Size = new System.Drawing.Size(400, 300);
            this.Load += new System.EventHandler(this.ucsearchlist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.DataGridView dataGridView1;
        protected System.Windows.Forms.DataGridViewImageColumn Column1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        protected System.Windows.Forms.DataGridViewCheckBoxColumn Column8;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        protected System.Windows.Forms.DataGridViewImageColumn Column13;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        protected System.Windows.Forms.DataGridViewImageColumn Column20;
        protected System.Windows.Forms.DataGridViewImageColumn Column21;
        protected System.Windows.Forms.DataGridViewImageColumn Column22;
        protected System.Windows.Forms.DataGridViewImageColumn Column23;
        protected System.Windows.Forms.DataGridViewImageColumn Column24;
        protected System.Windows.Forms.DataGridViewImageColumn Column25;
        protected System.Windows.Forms.DataGridViewImageColumn Column26;
        protected System.Windows.Forms.DataGridViewImageColumn Column27;
        protected System.Windows.Forms.DataGridViewImageColumn Column28;
        protected System.Windows.Forms.DataGridViewImageColumn Column29;
        protected System.Windows.Forms.DataGridViewImageColumn Column30;
        protected System.Windows.Forms.DataGridViewImageColumn Column31;
        protected System.Windows.Forms.DataGridViewImageColumn Column32;
        protected System.Windows.Forms.DataGridViewImageColumn Column33;
        protected System.Windows.Forms.DataGridViewImageColumn Column34;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column35;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Column36;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Panel panel2;
        protected System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Timer timer1;
    }
}
