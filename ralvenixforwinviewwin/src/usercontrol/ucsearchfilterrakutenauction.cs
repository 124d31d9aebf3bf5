/*
 * Adds the auction-specific search filter controls to the shared filter panel and moves their
 * values to and from a saved form state. initvm runs the base setup first. Then, only when the
 * view model's runtime type is exactly vmrakutenauction, it shows and tags the relevant controls,
 * relabels three check boxes and binds three combo boxes to view-model tables. execdeserialize
 * copies a vmfrmstate into those controls and execserialize copies them back, both behind the same
 * null and exact-type test. For any other view model, initvm does only the base setup and the two
 * copy methods do nothing. The combo selections resolve against the members set in initvm, so
 * initvm has to run before deserializing.
 */
using System.Windows.Forms;

namespace ralvenix.forwin.view.win.usercontrol
{
    public partial class ucsearchfilterrakutenauction : ucsearchfilter
    {
        /// <summary>
        /// InitializeComponent only creates the components container, which Dispose in the designer
        /// partial releases.
        /// </summary>
        public ucsearchfilterrakutenauction()
        {
        InitializeComponent();
        }
        // <summary>
        // コンポーネントの状態を初期化します。
        // </summary>
        protected override void initvm()
        {
            // The shared setup runs first, and the site-specific changes below are applied after
            // it.
            base.initvm();
            // GetType equality matches this exact class only, so a subclass of vmrakutenauction
            // would not get these controls; a null vm skips the whole block.
            if (vm != null && vm.GetType() == typeof(viewmodel.sites.vmrakutenauction))
            {
                checkBox1.Visible = true;
                textBox1.Visible = true;
                // Each control shown in this block also gets its Tag set to true, paired with its
                // Visible flag.
                checkBox1.Tag = true;
                textBox1.Tag = true;
                checkBox4.Visible = true;
                comboBox1.Visible = true;
                checkBox4.Tag = true;
                comboBox1.Tag = true;
                // The combo is bound before DisplayMember and ValueMember are set, because the
                // member names are read from the bound table's columns.
                comboBox1.DataSource = vm.SiteAndOr;
                if (comboBox1.DataSource != null)
                {
                    // The cast assumes the source is a DataTable with at least two columns: column
                    // 1 supplies the text the user sees and column 0 the value that execserialize
                    // stores. Any other non-null source type would throw InvalidCastException
                    // here.
                    comboBox1.DisplayMember = ((System.Data.DataTable)comboBox1.DataSource).Columns[1].ColumnName;
                    comboBox1.ValueMember = ((System.Data.DataTable)comboBox1.DataSource).Columns[0].ColumnName;
                }
                checkBox2.Visible = true;
                numericUpDown1.Visible = true;
                checkBox2.Tag = true;
                numericUpDown1.Tag = true;
                checkBox3.Visible = true;
                numericUpDown2.Visible = true;
                checkBox3.Tag = true;
                numericUpDown2.Tag = true;
                checkBox33.Visible = true;
                numericUpDown3.Visible = true;
                checkBox33.Tag = true;
                numericUpDown3.Tag = true;
                // The panel's label is replaced with the site's wording; checkBox34 and checkBox42
                // get the same treatment below.
                checkBox33.Text = "即落最小価格";
                checkBox34.Visible = true;
                numericUpDown4.Visible = true;
                checkBox34.Tag = true;
                numericUpDown4.Tag = true;
                checkBox34.Text = "即落最高価格";
                checkBox23.Visible = true;
                textBox16.Visible = true;
                checkBox23.Tag = true;
                textBox16.Tag = true;
                checkBox36.Visible = true;
                comboBox4.Visible = true;
                checkBox36.Tag = true;
                comboBox4.Tag = true;
                comboBox4.DataSource = vm.SiteItemStatus;
                if (comboBox4.DataSource != null)
                {
                    comboBox4.DisplayMember = ((System.Data.DataTable)comboBox4.DataSource).Columns[1].ColumnName;
                    comboBox4.ValueMember = ((System.Data.DataTable)comboBox4.DataSource).Columns[0].ColumnName;
                }
                checkBox31.Visible = true;
                comboBox10.Visible = true;
                checkBox31.Tag = true;
                comboBox10.Tag = true;
                comboBox10.DataSource = vm.SiteBidStatus;
                if (comboBox10.DataSource != null)
                {
                    comboBox10.DisplayMember = ((System.Data.DataTable)comboBox10.DataSource).Columns[1].ColumnName;
                    comboBox10.ValueMember = ((System.Data.DataTable)comboBox10.DataSource).Columns[0].ColumnName;
                }
                checkBox7.Visible = true;
                checkBox7.Tag = true;
                checkBox22.Visible = true;
                checkBox22.Tag = true;
                checkBox42.Visible = true;
                checkBox42.Tag = true;
                checkBox42.Text = "即落商品のみ";
                checkBox47.Visible = true;
                checkBox47.Tag = true;
                checkBox48.Visible = true;
                checkBox48.Tag = true;
                checkBox49.Visible = true;
                checkBox49.Tag = true;
                checkBox50.Visible = true;
                checkBox50.Tag = true;
                checkBox51.Visible = true;
                checkBox51.Tag = true;
                checkBox52.Visible = true;
                checkBox52.Tag = true;
            }
        }
        /// <summary>
        /// FormStateのデータを、Viewに設定
        /// </summary>
        /// <param name="vmfrm">viewmodel.config.vmfrmstateインスタンス</param>
        protected override void execdeserialize(viewmodel.config.vmfrmstate vmfrm)
        {
            // With no view model there is no site to decide on, so the saved state is not applied.
            if (vm == null)
                return;
            // This is the same exact-type test as initvm, so values are written only into controls
            // that initvm made visible and bound.
            if (typeof(viewmodel.sites.vmrakutenauction) == vm.GetType())
            {
                //検索条件楽天
                checkBox1.Checked = vmfrm.RakutenAuctionKeywordEnable;
                textBox1.Text = vmfrm.RakutenAuctionKeyword;
                checkBox4.Checked = vmfrm.RakutenAuctionAndOrEnable;
                // SelectedValue looks up the stored value in the ValueMember column; when no row
                // matches, or the combo has no rows, it reads back null.
                comboBox1.SelectedValue = vmfrm.RakutenAuctionAndOr;
                // The combo falls back to the first row, so a stale or missing saved value still
                // leaves a valid choice; with no rows it stays unselected.
                if (comboBox1.SelectedValue == null && comboBox1.Items.Count > 0)
                    comboBox1.SelectedIndex = 0;
                checkBox2.Checked = vmfrm.RakutenAuctionMinPriceEnable;
                // NumericUpDown throws ArgumentOutOfRangeException when the stored price lies
                // outside its Minimum and Maximum, so saved values must fit the control's limits.
                numericUpDown1.Value = vmfrm.RakutenAuctionMinPrice;
                checkBox3.Checked = vmfrm.RakutenAuctionMaxPriceEnable;
                numericUpDown2.Value = vmfrm.RakutenAuctionMaxPrice;
                checkBox33.Checked = vmfrm.RakutenAuctionMinBlowPriceEnable;
                numericUpDown3.Value = vmfrm.RakutenAuctionMinBlowPrice;
                checkBox34.Checked = vmfrm.RakutenAuctionMaxBlowPriceEnable;
                numericUpDown4.Value = vmfrm.RakutenAuctionMaxBlowPrice;
                checkBox23.Checked = vmfrm.RakutenAuctionNgKeywordEnable;
                textBox16.Text = vmfrm.RakutenAuctionNgKeyword;
                checkBox36.Checked = vmfrm.RakutenAuctionNewFlagEnable;
                comboBox4.SelectedValue = vmfrm.RakutenAuctionNewFlag;
                if (comboBox4.SelectedValue == null && comboBox4.Items.Count > 0)
                    comboBox4.SelectedIndex = 0;
                checkBox31.Checked = vmfrm.RakutenAuctionBidStatusEnable;
                comboBox10.SelectedValue = vmfrm.RakutenAuctionBidStatus;
                if (comboBox10.SelectedValue == null && comboBox10.Items.Count > 0)
                    comboBox10.SelectedIndex = 0;
                // Each of these flags is copied straight from one check box, with no separate
                // Enable field beside it.
                checkBox7.Checked = vmfrm.RakutenAuctionPostageFreeFlag;
                checkBox22.Checked = vmfrm.RakutenAuctionImageFlag;
                checkBox42.Checked = vmfrm.RakutenAuctionBlowFlag;
                checkBox47.Checked = vmfrm.RakutenAuctionY1StartFlag;
                checkBox48.Checked = vmfrm.RakutenAuctionAnonymityFlag;
                checkBox49.Checked = vmfrm.RakutenAuctionClosedFlag;
                checkBox50.Checked = vmfrm.RakutenAuctionItemType1;
                checkBox51.Checked = vmfrm.RakutenAuctionItemType2;
                checkBox52.Checked = vmfrm.RakutenAuctionItemType3;
            }
        }
        /// <summary>
        /// Viewデータを FormStateに設定
        /// </summary>
        /// <param name="vmfrm">viewmodel.config.vmfrmstateインスタンス</param>
        protected override void execserialize(viewmodel.config.vmfrmstate vmfrm)
        {
            // This mirrors execdeserialize's guard, so for other sites vmfrm keeps whatever
            // Rakuten values it already held.
            if (vm == null)
                return;
            if (typeof(viewmodel.sites.vmrakutenauction) == vm.GetType())
            {
                //検索条件楽天
                vmfrm.RakutenAuctionKeywordEnable = checkBox1.Checked;
                vmfrm.RakutenAuctionKeyword = textBox1.Text;
                vmfrm.RakutenAuctionAndOrEnable = checkBox4.Checked;
                // A null selection leaves the previous RakutenAuctionAndOr untouched instead of
                // overwriting it. Otherwise the column-0 value is saved as a string, so a bound
                // value of 1 is stored as "1".
                if (comboBox1.SelectedValue != null)
                    vmfrm.RakutenAuctionAndOr = comboBox1.SelectedValue.ToString();
                vmfrm.RakutenAuctionMinPriceEnable = checkBox2.Checked;
                // Prices are copied as decimals, and the Enable flag beside each one is stored
                // independently, so a price is kept even while its check box is off.
                vmfrm.RakutenAuctionMinPrice = numericUpDown1.Value;
                vmfrm.RakutenAuctionMaxPriceEnable = checkBox3.Checked;
                vmfrm.RakutenAuctionMaxPrice = numericUpDown2.Value;
                vmfrm.RakutenAuctionMinBlowPriceEnable = checkBox33.Checked;
                vmfrm.RakutenAuctionMinBlowPrice = numericUpDown3.Value;
                vmfrm.RakutenAuctionMaxBlowPriceEnable = checkBox34.Checked;
                vmfrm.RakutenAuctionMaxBlowPrice = numericUpDown4.Value;
                vmfrm.RakutenAuctionNgKeywordEnable = checkBox23.Checked;
                vmfrm.RakutenAuctionNgKeyword = textBox16.Text;
                vmfrm.RakutenAuctionNewFlagEnable = checkBox36.Checked;
                if (comboBox4.SelectedValue != null)
                    vmfrm.RakutenAuctionNewFlag = comboBox4.SelectedValue.ToString();
                vmfrm.RakutenAuctionBidStatusEnable = checkBox31.Checked;
                if (comboBox10.SelectedValue != null)
                    vmfrm.RakutenAuctionBidStatus = comboBox10.SelectedValue.ToString();
                vmfrm.RakutenAuctionPostageFreeFlag = checkBox7.Checked;
                vmfrm.RakutenAuctionImageFlag = checkBox22.Checked;
                vmfrm.RakutenAuctionBlowFlag = checkBox42.Checked;
                vmfrm.RakutenAuctionY1StartFlag = checkBox47.Checked;
                vmfrm.RakutenAuctionAnonymityFlag = checkBox48.Checked;
                vmfrm.RakutenAuctionClosedFlag = checkBox49.Checked;
                vmfrm.RakutenAuctionItemType1 = checkBox50.Checked;
                vmfrm.RakutenAuctionItemType2 = checkBox51.Checked;
                vmfrm.RakutenAuctionItemType3 = checkBox52.Checked;
            }
        }
    }
}
