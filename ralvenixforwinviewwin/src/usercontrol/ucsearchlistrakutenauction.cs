/*
 * Adapts the grid inherited from ucsearchlist to one view-model type and saves and restores its
 * column widths. initvm runs the base setup first. Then, only when vm's exact runtime type is
 * vmrakutenauction, it hides panel1, attaches the grid's cell event handlers and binds chosen
 * columns to Items_Col_ data names. execserialize and execdeserialize copy the same nine column
 * widths to and from a vmfrmstate under that type check. SetLayout applies the row height from
 * vmopt.
 */
namespace ralvenix.forwin.view.win.usercontrol
{
    using System;
    using System.Windows.Forms;
    using ralvenix.forwin.view.win.viewmodel.sites;
    using ralvenix.forwin.view.win.viewmodel.config;

    public partial class ucsearchlistrakutenauction : ucsearchlist
    {
        public ucsearchlistrakutenauction()
        {
            InitializeComponent();
            // Set after InitializeComponent; ucsearchlistyahoo does not set this inherited flag.
            istimer = true;
        }

        protected override void initvm()
        {
            // The base runs first, so vm is checked only after the base setup; a null vm leaves
            // the grid as designed.
            base.initvm();
            if (vm != null)
            {
                // Turned off for any non-null vm, so the grid never adds columns from the data
                // source and shows only its predefined ones.
                this.dataGridView1.AutoGenerateColumns = false;
                // Compares exact runtime types, so a subclass of vmrakutenauction does not match
                // and gets none of the setup below.
                if (typeof(vmrakutenauction) == vm.GetType())
                {
                    //保存セットと検索ボタンを矯正隠し
                    this.panel1.Enabled = false;
                    this.panel1.Visible = false;

                    // The handlers are attached here rather than in the designer, so the grid
                    // handles painting, edits and clicks only for this view-model type.
                    this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
                    this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
                    this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
                    this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
                    this.dataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);

                    //お気に入り
                    this.Column8.Visible = true;
                    // Each DataPropertyName binds its column to the data source column named by
                    // the Items_Col_ constant.
                    this.Column8.DataPropertyName = Items_Col_IsFavorite;

                    //画像
                    this.Column1.Visible = true;
                    this.Column1.DataPropertyName = Items_Col_Image;
                    // 80 here and 200 for Column2 are starting widths; execdeserialize overwrites
                    // both with saved values.
                    this.Column1.Width = 80;
                    this.Column1.HeaderText = "画像";

                    //商品
                    this.Column2.Visible = true;
                    this.Column2.DataPropertyName = Items_Col_Name;
                    this.Column2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    this.Column2.Width = 200;

                    //現在価格
                    this.Column3.Visible = true;
                    this.Column3.DataPropertyName = Items_Col_Price;
                    this.Column3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    this.Column3.HeaderText = "現在価格";

                    //即落価格
                    this.Column4.Visible = true;
                    this.Column4.DataPropertyName = Items_Col_Price1;
                    this.Column4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    this.Column4.HeaderText = "即落価格";
                    
                    //最低入札価格
                    this.Column5.Visible = true;
                    this.Column5.DataPropertyName = Items_Col_Price2;
                    this.Column5.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    this.Column5.HeaderText = "最低入札価格";

                    //入札件数
                    this.Column17.Visible = true;
                    this.Column17.DataPropertyName = Items_Col_Bids;
                    this.Column17.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    //終了時間
                    this.Column18.Visible = true;
                    this.Column18.DataPropertyName = Items_Col_EndTime;
                    this.Column18.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    //残り時間
                    this.Column19.Visible = true;
                    // Column19 gets no DataPropertyName, so it receives no value from the data
                    // source.
                    this.Column19.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    //開始時間
                    this.Column35.Visible = true;
                    this.Column35.DataPropertyName = Items_Col_StartTime;
                    this.Column35.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
            }
        }

        protected override void execdeserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }
            if (typeof(vmrakutenauction) == vm.GetType())
            {
                // This uses the same exact-type check as initvm. Column8 has no saved width and
                // keeps its current one.
                Column1.Width = vmfrm.RakutenAuctionImageColumnWidth;
                Column2.Width = vmfrm.RakutenAuctionItemNameColumnWidth;
                Column3.Width = vmfrm.RakutenAuctionPriceColumnWidth;
                Column4.Width = vmfrm.RakutenAuctionPrice1ColumnWidth;
                Column5.Width = vmfrm.RakutenAuctionPrice2ColumnWidth;
                Column17.Width = vmfrm.RakutenAuctionBidsColumnWidth;
                Column18.Width = vmfrm.RakutenAuctionEndTimeColumnWidth;
                Column19.Width = vmfrm.RakutenAuctionLimitTimeColumnWidth;
                Column35.Width = vmfrm.RakutenAuctionStartTimeColumnWidth;
            }
        }

        protected override void execserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }
            if (typeof(vmrakutenauction) == vm.GetType())
            {
                // Writes the same nine columns that execdeserialize reads; a column added to only
                // one of the two methods would not round-trip.
                vmfrm.RakutenAuctionImageColumnWidth = Column1.Width;
                vmfrm.RakutenAuctionItemNameColumnWidth = Column2.Width;
                vmfrm.RakutenAuctionPriceColumnWidth = Column3.Width;
                vmfrm.RakutenAuctionPrice1ColumnWidth = Column4.Width;
                vmfrm.RakutenAuctionPrice2ColumnWidth = Column5.Width;
                vmfrm.RakutenAuctionBidsColumnWidth = Column17.Width;
                vmfrm.RakutenAuctionEndTimeColumnWidth = Column18.Width;
                vmfrm.RakutenAuctionLimitTimeColumnWidth = Column19.Width;
                vmfrm.RakutenAuctionStartTimeColumnWidth = Column35.Width;
            }
        }

        public override void SetLayout()
        {
            base.SetLayout();
            if (vmopt != null)
            {
                // RowTemplate applies to rows created after this point, so rows already in the
                // grid keep their height; with a null vmopt the template is left as the base set
                // it.
                this.dataGridView1.RowTemplate.Height = vmopt.ListRowTemplateHeight;
            }
        }
    }
}
