/*
 * Moves the Rakuten search conditions between filter controls inherited from ucsearchfilter and a
 * vmfrmstate object, and shows only the controls those conditions use. initvm runs the base setup
 * first, then reveals each checkbox and value pair, marks it with Tag true, and binds the option
 * combo boxes to DataTables taken from vm. execserialize copies control values into vmfrmstate,
 * and execdeserialize writes them back. All three act only when vm is exactly of type vmrakuten,
 * so another site's view model never touches the Rakuten fields.
 */
using System.Data;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 検索条件（Rakuten）
    /// </summary>
    public class ucsearchfilterrakuten : ucsearchfilter
    {
        /// <summary>
        /// Created in InitializeComponent and released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Binds no data and sets no visibility; that work is done in initvm.
        /// </summary>
        public ucsearchfilterrakuten()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the current control state into vmfrm. Nothing is written when vm is null or is
        /// any type other than vmrakuten, so vmfrm stays unchanged in those cases.
        /// </summary>
        protected override void execserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }

            // This compares the exact runtime type, so a subclass of vmrakuten fails the test,
            // unlike an is check.
            if (typeof(vmrakuten) == vm.GetType())
            {
                // Each enable flag is stored next to its value, and the value is saved even when
                // the flag is off, so a disabled keyword or price survives a save and reload.
                vmfrm.RakutenKeywordEnable = checkBox1.Checked;
                vmfrm.RakutenKeyword = textBox1.Text;
                vmfrm.RakutenAndOrEnable = checkBox4.Checked;
                // With no selection, for example when the data source is null or empty,
                // RakutenAndOr keeps whatever vmfrm already held instead of becoming null. The
                // same rule holds for the four combo boxes below.
                if (comboBox1.SelectedValue != null)
                {
                    vmfrm.RakutenAndOr = comboBox1.SelectedValue.ToString();
                }
                vmfrm.RakutenMinPriceEnable = checkBox2.Checked;
                vmfrm.RakutenMinPrice = numericUpDown1.Value;
                vmfrm.RakutenMaxPriceEnable = checkBox3.Checked;
                vmfrm.RakutenMaxPrice = numericUpDown2.Value;
                vmfrm.RakutenShopIDEnable = checkBox6.Checked;
                vmfrm.RakutenShopID = textBox2.Text;
                vmfrm.RakutenNgKeywordEnable = checkBox23.Checked;
                vmfrm.RakutenNgKeyword = textBox16.Text;
                vmfrm.RakutenPurchaseTypeEnable = checkBox24.Checked;
                if (comboBox6.SelectedValue != null)
                {
                    vmfrm.RakutenPurchaseType = comboBox6.SelectedValue.ToString();
                }
                vmfrm.RakutenAsurakuAreaEnable = checkBox25.Checked;
                if (comboBox7.SelectedValue != null)
                {
                    vmfrm.RakutenAsurakuArea = comboBox7.SelectedValue.ToString();
                }
                vmfrm.RakutenPointRateEnable = checkBox26.Checked;
                if (comboBox8.SelectedValue != null)
                {
                    vmfrm.RakutenPointRate = comboBox8.SelectedValue.ToString();
                }
                vmfrm.RakutenShipOverseasAreaEnable = checkBox30.Checked;
                if (comboBox9.SelectedValue != null)
                {
                    vmfrm.RakutenShipOverseasArea = comboBox9.SelectedValue.ToString();
                }
                // These four flags are plain on/off options with no separate enable checkbox or
                // value control.
                vmfrm.RakutenAvailability = checkBox5.Checked;
                vmfrm.RakutenShipping = checkBox7.Checked;
                vmfrm.RakutenCreditCardFlag = checkBox27.Checked;
                vmfrm.RakutenImage = checkBox22.Checked;
            }
        }

        /// <summary>
        /// Restores control state from vmfrm, the reverse of execserialize, behind the same null
        /// check and exact-type check.
        /// </summary>
        protected override void execdeserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }

            if (typeof(vmrakuten) == vm.GetType())
            {
                checkBox1.Checked = vmfrm.RakutenKeywordEnable;
                textBox1.Text = vmfrm.RakutenKeyword;
                checkBox4.Checked = vmfrm.RakutenAndOrEnable;
                // SelectedValue is matched against the ValueMember column bound in initvm, so
                // initvm should have run first. If the saved value matches no row, such as a stale
                // value, SelectedValue stays null and the first row is selected instead. With zero
                // rows, nothing is selected.
                comboBox1.SelectedValue = vmfrm.RakutenAndOr;
                if (comboBox1.SelectedValue == null && comboBox1.Items.Count > 0)
                {
                    comboBox1.SelectedIndex = 0;
                }
                checkBox2.Checked = vmfrm.RakutenMinPriceEnable;
                // Assigning a Value outside the spin box's Minimum to Maximum range throws
                // ArgumentOutOfRangeException, so a saved price must fit the control's limits.
                numericUpDown1.Value = vmfrm.RakutenMinPrice;
                checkBox3.Checked = vmfrm.RakutenMaxPriceEnable;
                numericUpDown2.Value = vmfrm.RakutenMaxPrice;
                checkBox6.Checked = vmfrm.RakutenShopIDEnable;
                textBox2.Text = vmfrm.RakutenShopID;
                checkBox23.Checked = vmfrm.RakutenNgKeywordEnable;
                textBox16.Text = vmfrm.RakutenNgKeyword;
                checkBox24.Checked = vmfrm.RakutenPurchaseTypeEnable;
                // This uses the same fallback to the first row as comboBox1, and comboBox7,
                // comboBox8 and comboBox9 below repeat it.
                comboBox6.SelectedValue = vmfrm.RakutenPurchaseType;
                if (comboBox6.SelectedValue == null && comboBox6.Items.Count > 0)
                {
                    comboBox6.SelectedIndex = 0;
                }
                checkBox25.Checked = vmfrm.RakutenAsurakuAreaEnable;
                comboBox7.SelectedValue = vmfrm.RakutenAsurakuArea;
                if (comboBox7.SelectedValue == null && comboBox7.Items.Count > 0)
                {
                    comboBox7.SelectedIndex = 0;
                }
                checkBox26.Checked = vmfrm.RakutenPointRateEnable;
                comboBox8.SelectedValue = vmfrm.RakutenPointRate;
                if (comboBox8.SelectedValue == null && comboBox8.Items.Count > 0)
                {
                    comboBox8.SelectedIndex = 0;
                }
                checkBox30.Checked = vmfrm.RakutenShipOverseasAreaEnable;
                comboBox9.SelectedValue = vmfrm.RakutenShipOverseasArea;
                if (comboBox9.SelectedValue == null && comboBox9.Items.Count > 0)
                {
                    comboBox9.SelectedIndex = 0;
                }
                checkBox5.Checked = vmfrm.RakutenAvailability;
                checkBox7.Checked = vmfrm.RakutenShipping;
                checkBox27.Checked = vmfrm.RakutenCreditCardFlag;
                checkBox22.Checked = vmfrm.RakutenImage;
            }
        }

        /// <summary>
        /// Runs the base setup, then makes each Rakuten control visible and marks it with Tag true.
        /// Each option combo box is bound to its table from vm.
        /// </summary>
        protected override void initvm()
        {
            base.initvm();

            // NULL でないかつ指定した型であれば
            if (vm != null && vm.GetType() == typeof(vmrakuten))
            {
                checkBox1.Visible = true;
                textBox1.Visible = true;
                checkBox1.Tag = true;
                textBox1.Tag = true;

                checkBox4.Visible = true;
                comboBox1.Visible = true;
                checkBox4.Tag = true;
                comboBox1.Tag = true;
                // The DataSource is cast to DataTable below, so vm.SiteAndOr must be a DataTable.
                // Column 0 becomes the value that execserialize saves, and column 1 the text
                // shown. A null source leaves both members unset.
                comboBox1.DataSource = vm.SiteAndOr;
                if (comboBox1.DataSource != null)
                {
                    comboBox1.DisplayMember = ((DataTable)(comboBox1.DataSource)).Columns[1].ColumnName;
                    comboBox1.ValueMember = ((DataTable)(comboBox1.DataSource)).Columns[0].ColumnName;
                }

                checkBox2.Visible = true;
                numericUpDown1.Visible = true;
                checkBox2.Tag = true;
                numericUpDown1.Tag = true;

                checkBox3.Visible = true;
                numericUpDown2.Visible = true;
                checkBox3.Tag = true;
                numericUpDown2.Tag = true;

                checkBox6.Visible = true;
                textBox2.Visible = true;
                checkBox6.Tag = true;
                textBox2.Tag = true;

                checkBox23.Visible = true;
                textBox16.Visible = true;
                checkBox23.Tag = true;
                textBox16.Tag = true;

                checkBox24.Visible = true;
                comboBox6.Visible = true;
                checkBox24.Tag = true;
                comboBox6.Tag = true;
                comboBox6.DataSource = vm.SitePurchaseType;
                if (comboBox6.DataSource != null)
                {
                    comboBox6.DisplayMember = ((DataTable)(comboBox6.DataSource)).Columns[1].ColumnName;
                    comboBox6.ValueMember = ((DataTable)(comboBox6.DataSource)).Columns[0].ColumnName;
                }

                checkBox25.Visible = true;
                comboBox7.Visible = true;
                checkBox25.Tag = true;
                comboBox7.Tag = true;
                comboBox7.DataSource = vm.SiteAsurakuArea;
                if (comboBox7.DataSource != null)
                {
                    comboBox7.DisplayMember = ((DataTable)(comboBox7.DataSource)).Columns[1].ColumnName;
                    comboBox7.ValueMember = ((DataTable)(comboBox7.DataSource)).Columns[0].ColumnName;
                }

                checkBox26.Visible = true;
                comboBox8.Visible = true;
                checkBox26.Tag = true;
                comboBox8.Tag = true;
                comboBox8.DataSource = vm.SitePointRate;
                if (comboBox8.DataSource != null)
                {
                    comboBox8.DisplayMember = ((DataTable)(comboBox8.DataSource)).Columns[1].ColumnName;
                    comboBox8.ValueMember = ((DataTable)(comboBox8.DataSource)).Columns[0].ColumnName;
                }

                checkBox30.Visible = true;
                comboBox9.Visible = true;
                checkBox30.Tag = true;
                comboBox9.Tag = true;
                comboBox9.DataSource = vm.SiteShipOverseasArea;
                if (comboBox9.DataSource != null)
                {
                    comboBox9.DisplayMember = ((DataTable)(comboBox9.DataSource)).Columns[1].ColumnName;
                    comboBox9.ValueMember = ((DataTable)(comboBox9.DataSource)).Columns[0].ColumnName;
                }

                // These standalone flags are shown and tagged, but they have no data binding.
                checkBox5.Visible = true;
                checkBox5.Tag = true;

                checkBox7.Visible = true;
                checkBox7.Tag = true;

                checkBox27.Visible = true;
                checkBox27.Tag = true;

                checkBox22.Visible = true;
                checkBox22.Tag = true;
            }
        }

        /// <summary>
        /// Releases the component container before the base control disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the container and sets font-based scaling. Every filter control and vm used
        /// above comes from the base class.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
