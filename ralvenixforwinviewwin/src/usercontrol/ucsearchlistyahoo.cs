/*
 * Adapts the grid inherited from ucsearchlist to one view-model type and persists some of its
 * column widths. initvm runs the base setup first. Then, only when vm's exact runtime type is
 * vmyahoo, it hides panel1, attaches the grid's cell event handlers and binds chosen columns to
 * Items_Col_ data names. execserialize and execdeserialize copy seven column widths to and from a
 * vmfrmstate under the same type check. SetLayout applies the row height from vmopt.
 */
namespace ralvenix.forwin.view.win.usercontrol
{
    using System;
    using System.Windows.Forms;
    using ralvenix.forwin.view.win.viewmodel.sites;
    using ralvenix.forwin.view.win.viewmodel.config;

    public partial class ucsearchlistyahoo : ucsearchlist
    {
        public ucsearchlistyahoo()
        {
            InitializeComponent();
        }

        protected override void initvm()
        {
            // The base runs first, and a null vm afterwards leaves the grid as designed.
            base.initvm();
            if (vm != null)
            {
                // Turned off for any non-null vm, so only the predefined columns appear.
                this.dataGridView1.AutoGenerateColumns = false;
                // An exact type match is required, so a subclass of vmyahoo gets none of the setup
                // below.
                if (typeof(vmyahoo) == vm.GetType())
                {
                    //保存セットと検索ボタンを矯正隠し
                    this.panel1.Enabled = false;
                    this.panel1.Visible = false;

                    // Attached only for this view-model type, so other types get no cell painting,
                    // edit or click handling from here.
                    this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
                    this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
                    this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
                    this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
                    this.dataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);

                    //お気に入り
                    this.Column8.Visible = true;
                    this.Column8.DataPropertyName = Items_Col_IsFavorite;

                    //画像
                    this.Column1.Visible = true;
                    this.Column1.DataPropertyName = Items_Col_Image;
                    // 80 here and 200 for Column2 are starting widths that execdeserialize
                    // replaces with saved values.
                    this.Column1.Width = 80;
                    this.Column1.HeaderText = "画像";

                    //商品
                    this.Column2.Visible = true;
                    this.Column2.DataPropertyName = Items_Col_Name;
                    this.Column2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    this.Column2.Width = 200;

                    //通常価格
                    this.Column3.Visible = true;
                    // No HeaderText is set for Column3, so it keeps the header it already has.
                    this.Column3.DataPropertyName = Items_Col_Price;
                    this.Column3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    //販売価格
                    this.Column4.Visible = true;
                    this.Column4.DataPropertyName = Items_Col_Price1;
                    this.Column4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    this.Column4.HeaderText = "販売価格";

                    //評価点
                    this.Column15.Visible = true;
                    this.Column15.DataPropertyName = Items_Col_ReviewAverage;

                    //レビュー数
                    this.Column16.Visible = true;
                    this.Column16.DataPropertyName = Items_Col_ReviewCount;

                    //状態
                    this.Column13.Visible = true;
                    // Column13 is bound and shown, but neither serialize method stores its width.
                    this.Column13.DataPropertyName = Items_Col_Availability;

                    //ショップ名
                    this.Column14.Visible = true;
                    this.Column14.DataPropertyName = Items_Col_ShopName;
                }
            }
        }

        protected override void execdeserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }
            if (typeof(vmyahoo) == vm.GetType())
            {
                // Restores seven widths. Column8 and Column13 are not stored and keep their
                // current widths.
                Column1.Width = vmfrm.YahooImageColumnWidth;
                Column2.Width = vmfrm.YahooItemNameColumnWidth;
                Column3.Width = vmfrm.YahooPriceColumnWidth;
                Column4.Width = vmfrm.YahooPrice1ColumnWidth;
                Column14.Width = vmfrm.YahooShopColumnWidth;
                Column15.Width = vmfrm.YahooReviewAverageColumnWidth;
                Column16.Width = vmfrm.YahooReviewCountColumnWidth;
            }
        }

        protected override void execserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }
            if (typeof(vmyahoo) == vm.GetType())
            {
                // Must list the same columns as execdeserialize, or a width is saved without being
                // restored, or the other way round.
                vmfrm.YahooImageColumnWidth = Column1.Width;
                vmfrm.YahooItemNameColumnWidth = Column2.Width;
                vmfrm.YahooPriceColumnWidth = Column3.Width;
                vmfrm.YahooPrice1ColumnWidth = Column4.Width;
                vmfrm.YahooShopColumnWidth = Column14.Width;
                vmfrm.YahooReviewAverageColumnWidth = Column15.Width;
                vmfrm.YahooReviewCountColumnWidth = Column16.Width;
            }
        }

        public override void SetLayout()
        {
            base.SetLayout();
            if (vmopt != null)
            {
                // Applies to rows created after this point; rows already shown keep their old
                // height.
                this.dataGridView1.RowTemplate.Height = vmopt.ListRowTemplateHeight;
            }
        }
    }
}
