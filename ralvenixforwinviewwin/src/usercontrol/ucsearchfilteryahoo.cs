/*
 * Moves the Yahoo search conditions between filter controls inherited from ucsearchfilter and a
 * vmfrmstate object, in the same way as the Rakuten filter. initvm reveals and tags the keyword,
 * and/or, price, shop, JAN, ISBN, product, person and brand controls, and binds the and/or combo
 * box. execserialize and execdeserialize copy the values out and back. Each method does nothing
 * unless vm is exactly a vmyahoo, so other sites' fields in vmfrmstate are left untouched.
 */
using System.Data;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 検索条件（Yahoo）
    /// </summary>
    public class ucsearchfilteryahoo : ucsearchfilter
    {
        private System.ComponentModel.IContainer components;

        public ucsearchfilteryahoo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes control values into vmfrm only when vm is non-null and its runtime type is
        /// exactly vmyahoo.
        /// </summary>
        protected override void execserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }

            if (typeof(vmyahoo) == vm.GetType())
            {
                // Values are copied whether or not their enable checkbox is ticked, so a disabled
                // condition is kept for the next load.
                vmfrm.YahooKeywordEnable = checkBox1.Checked;
                vmfrm.YahooKeyword = textBox1.Text;
                vmfrm.YahooAndOrEnable = checkBox4.Checked;
                // A null selection leaves the previous YahooAndOr in vmfrm rather than clearing
                // it.
                if (comboBox1.SelectedValue != null)
                {
                    vmfrm.YahooAndOr = comboBox1.SelectedValue.ToString();
                }
                vmfrm.YahooMinPriceEnable = checkBox2.Checked;
                vmfrm.YahooMinPrice = numericUpDown1.Value;
                vmfrm.YahooMaxPriceEnable = checkBox3.Checked;
                vmfrm.YahooMaxPrice = numericUpDown2.Value;
                vmfrm.YahooShopIDEnable = checkBox6.Checked;
                vmfrm.YahooShopID = textBox2.Text;
                // The JAN, ISBN, product, person and brand IDs are saved as raw text, with no
                // format check here.
                vmfrm.YahooJANEnable = checkBox16.Checked;
                vmfrm.YahooJAN = textBox11.Text;
                vmfrm.YahooISBNEnable = checkBox17.Checked;
                vmfrm.YahooISBN = textBox12.Text;
                vmfrm.YahooProductIdEnable = checkBox18.Checked;
                vmfrm.YahooProductId = textBox13.Text;
                vmfrm.YahooPersonIdEnable = checkBox19.Checked;
                vmfrm.YahooPersonId = textBox14.Text;
                vmfrm.YahooBrandIdEnable = checkBox20.Checked;
                vmfrm.YahooBrandId = textBox15.Text;
                vmfrm.YahooAvailability = checkBox5.Checked;
                vmfrm.YahooShipping = checkBox7.Checked;
                vmfrm.YahooDiscount = checkBox21.Checked;
            }
        }

        /// <summary>
        /// The reverse of execserialize, with the same guard. initvm must have bound comboBox1 for
        /// the saved value to match a row.
        /// </summary>
        protected override void execdeserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }

            if (typeof(vmyahoo) == vm.GetType())
            {
                checkBox1.Checked = vmfrm.YahooKeywordEnable;
                textBox1.Text = vmfrm.YahooKeyword;
                checkBox4.Checked = vmfrm.YahooAndOrEnable;
                // An unmatched saved value leaves SelectedValue null, so the first row is chosen
                // when one exists.
                comboBox1.SelectedValue = vmfrm.YahooAndOr;
                if (comboBox1.SelectedValue == null && comboBox1.Items.Count > 0)
                {
                    comboBox1.SelectedIndex = 0;
                }
                checkBox2.Checked = vmfrm.YahooMinPriceEnable;
                // A price outside the spin box's Minimum to Maximum range throws
                // ArgumentOutOfRangeException here.
                numericUpDown1.Value = vmfrm.YahooMinPrice;
                checkBox3.Checked = vmfrm.YahooMaxPriceEnable;
                numericUpDown2.Value = vmfrm.YahooMaxPrice;
                checkBox6.Checked = vmfrm.YahooShopIDEnable;
                textBox2.Text = vmfrm.YahooShopID;
                checkBox16.Checked = vmfrm.YahooJANEnable;
                textBox11.Text = vmfrm.YahooJAN;
                checkBox17.Checked = vmfrm.YahooISBNEnable;
                textBox12.Text = vmfrm.YahooISBN;
                checkBox18.Checked = vmfrm.YahooProductIdEnable;
                textBox13.Text = vmfrm.YahooProductId;
                checkBox19.Checked = vmfrm.YahooPersonIdEnable;
                textBox14.Text = vmfrm.YahooPersonId;
                checkBox20.Checked = vmfrm.YahooBrandIdEnable;
                textBox15.Text = vmfrm.YahooBrandId;
                checkBox5.Checked = vmfrm.YahooAvailability;
                checkBox7.Checked = vmfrm.YahooShipping;
                checkBox21.Checked = vmfrm.YahooDiscount;
            }
        }

        /// <summary>
        /// Runs the base setup first, then shows only the controls Yahoo uses and tags them with
        /// true. Controls not touched here keep whatever state the base gave them.
        /// </summary>
        protected override void initvm()
        {
            base.initvm();

            // NULL でないかつ指定した型であれば
            if (vm != null && vm.GetType() == typeof(vmyahoo))
            {
                checkBox1.Visible = true;
                textBox1.Visible = true;
                checkBox1.Tag = true;
                textBox1.Tag = true;

                checkBox4.Visible = true;
                comboBox1.Visible = true;
                checkBox4.Tag = true;
                comboBox1.Tag = true;
                // Requires a DataTable source. Column 0 gives the value saved by execserialize,
                // and column 1 gives the text shown. A null source leaves both members unset.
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

                checkBox16.Visible = true;
                textBox11.Visible = true;
                checkBox16.Tag = true;
                textBox11.Tag = true;

                checkBox17.Visible = true;
                textBox12.Visible = true;
                checkBox17.Tag = true;
                textBox12.Tag = true;

                checkBox18.Visible = true;
                textBox13.Visible = true;
                checkBox18.Tag = true;
                textBox13.Tag = true;

                checkBox19.Visible = true;
                textBox14.Visible = true;
                checkBox19.Tag = true;
                textBox14.Tag = true;

                checkBox20.Visible = true;
                textBox15.Visible = true;
                checkBox20.Tag = true;
                textBox15.Tag = true;

                // These three flags have no paired value control and no binding.
                checkBox5.Visible = true;
                checkBox5.Tag = true;

                checkBox7.Visible = true;
                checkBox7.Tag = true;

                checkBox21.Visible = true;
                checkBox21.Tag = true;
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
