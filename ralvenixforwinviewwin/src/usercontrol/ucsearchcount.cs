using System.Data;
using ralvenix.forwin.view.win.viewmodel.config;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 検索結果の件数表示
    /// </summary>
    public class ucsearchcount : ucsearch
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        protected vmoption vmopt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 26);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucsearchcount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.label1);
            this.Name = "ucsearchcount";
            this.Size = new System.Drawing.Size(150, 26);
            this.ResumeLayout(false);
        }
        #endregion

        public vmoption VMOpt
        {
            get { return this.vmopt; }
            set { this.vmopt = value; }
        }

        public ucsearchcount()
            : base()
        {
            InitializeComponent();
        }

        protected override void initvm()
        {
            base.initvm();
            if (this.vm != null)
            {
                this.SetLayout();
            }
        }

        protected override void getitemsafter(object sender, DataTable dt)
        {
            base.getitemsafter(sender, dt);
            this.label1.Text = string.Format("検索結果：{0:#,0}件", this.vm.Items_TotalCount);
        }

        public virtual void SetLayout()
        {
            if (this.vmopt != null)
            {
                this.label1.Font = this.vmopt.ListOtherFont;
                this.label1.ForeColor = this.vmopt.ListOtherForeColor;
                this.BackColor = this.vmopt.ListOtherBackColor;
            }
        }
    }
}
