/*
 * A search-result list that, for the vmyahooauction model, configures the grid's columns, their
 * data bindings and event handlers, and saves and restores the column widths. initvm,
 * execserialize and execdeserialize act only when vm is set and its exact type is vmyahooauction.
 * initvm makes the columns visible and binds them. execserialize copies the widths of 22 columns
 * into a vmfrmstate, and execdeserialize reads them back in the same pairing. SetLayout adds the
 * row height from vmopt after the base layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.sites;
using ralvenix.forwin.view.win.viewmodel.config;

namespace ralvenix.forwin.view.win.usercontrol
{
    public class ucsearchlistyahooauction : ralvenix.forwin.view.win.usercontrol.ucsearchlist
    {
        private System.ComponentModel.IContainer components;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucsearchlistyahooauction()
        {
            // The designer setup runs first; istimer is then set to true whatever vm's type later
            // turns out to be.
            InitializeComponent();

            //タイマーを要求するフォームかの判定をする
            this.istimer = true;
        }

        #endregion

        /// <summary>
        /// vm依存初期処理
        /// サイトに依存した初期処理を行います
        /// </summary>
        protected override void initvm()
        {
            base.initvm();

            // Without vm nothing site-specific is configured, not even AutoGenerateColumns.
            if (vm == null)
                return;

            // With auto-generation off, the grid keeps only its designed columns, so data shows
            // only in the columns made visible and bound below.
            this.dataGridView1.AutoGenerateColumns = false;

            // An exact type match, so a subclass of vmyahooauction does not get this setup.
            if (typeof(vmyahooauction) == vm.GetType())
            {
                //体裁コントロールを非表示にする
                this.panel1.Enabled = false;
                // panel1 is both disabled and hidden, so it neither shows nor takes input.
                this.panel1.Visible = false;

                //画像のイベントを追加
                this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);

                // These handlers are attached here rather than in InitializeComponent, so only a
                // grid showing vmyahooauction gets them.
                this.dataGridView1.CurrentCellDirtyStateChanged += new EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
                this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);

                this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
                this.dataGridView1.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);

                //お気に入り
                Column8.Visible = true;
                // Each visible column is bound through DataPropertyName to a data column named by
                // an Items_Col_ constant.
                Column8.DataPropertyName = Items_Col_IsFavorite;

                //画像
                Column1.Visible = true;
                Column1.DataPropertyName = Items_Col_Image;
                // Width 80 is only a starting value; a width restored by execdeserialize replaces
                // it.
                Column1.Width = 80;
                Column1.HeaderText = "画像";

                //商品名
                Column2.Visible = true;
                Column2.DataPropertyName = Items_Col_Name;
                // Wrapping lets long values run over several lines within a cell instead of being
                // cut off at the cell edge.
                Column2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Column2.Width = 200;

                //現在価格
                Column3.Visible = true;
                Column3.DataPropertyName = Items_Col_Price;
                Column3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Column3.HeaderText = "現在価格";

                //即決価格
                Column4.Visible = true;
                Column4.DataPropertyName = Items_Col_Price1;
                Column4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                Column4.HeaderText = "即決価格";

                //入札
                Column17.Visible = true;
                Column17.DataPropertyName = Items_Col_Bids;
                Column17.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                //終了日時
                Column18.Visible = true;
                Column18.DataPropertyName = Items_Col_EndTime;
                Column18.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                //残り時間
                Column19.Visible = true;
                // Column19 is made visible but gets no DataPropertyName, so this code does not
                // bind it to the data source.
                Column19.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                //新着
                Column20.Visible = true;
                Column20.DataPropertyName = Items_Col_NewItemIcon;

                //エスクローサービス
                Column21.Visible = true;
                Column21.DataPropertyName = Items_Col_EscrowIcon;

                //かんたん決済利用可能
                Column22.Visible = true;
                Column22.DataPropertyName = Items_Col_EasyPaymentIcon;

                //送料無料
                Column23.Visible = true;
                Column23.DataPropertyName = Items_Col_FreeShippingIcon;

                //即
                Column24.Visible = true;
                Column24.DataPropertyName = Items_Col_BuyNowIcon;

                //Y!バンク
                Column25.Visible = true;
                Column25.DataPropertyName = Items_Col_YBankIcon;

                //ポイント2倍以上
                Column26.Visible = true;
                Column26.DataPropertyName = Items_Col_PointIcon;

                //新
                Column27.Visible = true;
                Column27.DataPropertyName = Items_Col_NewIcon;

                //おすすめ
                Column28.Visible = true;
                Column28.DataPropertyName = Items_Col_FeaturedIcon;

                //英語
                Column29.Visible = true;
                Column29.DataPropertyName = Items_Col_EnglishIcon;

                //ラッピング
                Column30.Visible = true;
                Column30.DataPropertyName = Items_Col_WrappingIcon;

                //ストア
                Column31.Visible = true;
                Column31.DataPropertyName = Items_Col_StoreIcon;

                //公開終了
                Column32.Visible = true;
                Column32.DataPropertyName = Items_Col_PublicIcon;

                //ギフト
                Column33.Visible = true;
                Column33.DataPropertyName = Items_Col_GiftIcon;

                //チェック
                Column34.Visible = true;
                Column34.DataPropertyName = Items_Col_CheckIcon;
            }
        }

        //列幅の復元
        protected override void execdeserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
                return;

            if (typeof(vmyahooauction) == vm.GetType())
            {
                // Restores 22 widths, Column1 to Column4 and Column17 to Column34, with Column8
                // left out; the base version is not called, and these pairs must stay in step with
                // execserialize.
                this.Column1.Width = vmfrm.YahooAuctionImageColumnWidth;
                this.Column2.Width = vmfrm.YahooAuctionItemNameColumnWidth;
                this.Column3.Width = vmfrm.YahooAuctionPriceColumnWidth;
                this.Column4.Width = vmfrm.YahooAuctionPrice1ColumnWidth;
                this.Column17.Width = vmfrm.YahooAuctionBidsColumnWidth;
                this.Column18.Width = vmfrm.YahooAuctionEndTimeColumnWidth;
                this.Column19.Width = vmfrm.YahooAuctionLimitTimeColumnWidth;
                this.Column20.Width = vmfrm.YahooAuctionNewItemIconColumnWidth;
                this.Column21.Width = vmfrm.YahooAuctionEscrowIconColumnWidth;
                this.Column22.Width = vmfrm.YahooAuctionEasyPaymentIconColumnWidth;
                this.Column23.Width = vmfrm.YahooAuctionFreeShippingIconColumnWidth;
                this.Column24.Width = vmfrm.YahooAuctionBuyNowIconColumnWidth;
                this.Column25.Width = vmfrm.YahooAuctionYBankIconColumnWidth;
                this.Column26.Width = vmfrm.YahooAuctionPointIconColumnWidth;
                this.Column27.Width = vmfrm.YahooAuctionNewIconColumnWidth;
                this.Column28.Width = vmfrm.YahooAuctionFeaturedIconColumnWidth;
                this.Column29.Width = vmfrm.YahooAuctionEnglishIconColumnWidth;
                this.Column30.Width = vmfrm.YahooAuctionWrappingIconColumnWidth;
                this.Column31.Width = vmfrm.YahooAuctionStoreIconColumnWidth;
                this.Column32.Width = vmfrm.YahooAuctionPublicIconColumnWidth;
                this.Column33.Width = vmfrm.YahooAuctionGiftIconColumnWidth;
                this.Column34.Width = vmfrm.YahooAuctionCheckIconColumnWidth;
            }
        }

        //列幅の保存
        protected override void execserialize(vmfrmstate vmfrm)
        {
            // Saving is skipped without vm, so the widths already in vmfrm stay as they were.
            if (vm == null)
                return;

            if (typeof(vmyahooauction) == vm.GetType())
            {
                // Mirrors execdeserialize: each width goes to the vmfrmstate property that
                // execdeserialize reads back into the same column.
                vmfrm.YahooAuctionImageColumnWidth = this.Column1.Width;
                vmfrm.YahooAuctionItemNameColumnWidth = this.Column2.Width;
                vmfrm.YahooAuctionPriceColumnWidth = this.Column3.Width;
                vmfrm.YahooAuctionPrice1ColumnWidth = this.Column4.Width;
                vmfrm.YahooAuctionBidsColumnWidth = this.Column17.Width;
                vmfrm.YahooAuctionEndTimeColumnWidth = this.Column18.Width;
                vmfrm.YahooAuctionLimitTimeColumnWidth = this.Column19.Width;
                vmfrm.YahooAuctionNewItemIconColumnWidth = this.Column20.Width;
                vmfrm.YahooAuctionEscrowIconColumnWidth = this.Column21.Width;
                vmfrm.YahooAuctionEasyPaymentIconColumnWidth = this.Column22.Width;
                vmfrm.YahooAuctionFreeShippingIconColumnWidth = this.Column23.Width;
                vmfrm.YahooAuctionBuyNowIconColumnWidth = this.Column24.Width;
                vmfrm.YahooAuctionYBankIconColumnWidth = this.Column25.Width;
                vmfrm.YahooAuctionPointIconColumnWidth = this.Column26.Width;
                vmfrm.YahooAuctionNewIconColumnWidth = this.Column27.Width;
                vmfrm.YahooAuctionFeaturedIconColumnWidth = this.Column28.Width;
                vmfrm.YahooAuctionEnglishIconColumnWidth = this.Column29.Width;
                vmfrm.YahooAuctionWrappingIconColumnWidth = this.Column30.Width;
                vmfrm.YahooAuctionStoreIconColumnWidth = this.Column31.Width;
                vmfrm.YahooAuctionPublicIconColumnWidth = this.Column32.Width;
                vmfrm.YahooAuctionGiftIconColumnWidth = this.Column33.Width;
                vmfrm.YahooAuctionCheckIconColumnWidth = this.Column34.Width;
            }
        }

        /// <summary>
        /// 外観設定
        /// </summary>
        public override void SetLayout()
        {
            // The base layout runs first, then the row height from vmopt is applied; RowTemplate
            // shapes only rows created afterwards, so rows already in the grid keep their height.
            base.SetLayout();

            // Without vmopt the template height stays as it was.
            if (vmopt != null)
            {
                this.dataGridView1.RowTemplate.Height = vmopt.ListRowTemplateHeight;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer setup only creates the components container and sets font-based scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
