/*
 * Adds the history-site filter fields to the shared search filter panel: a keyword, an And/Or
 * choice, and lower and upper view-count limits. initvm runs the base setup first. Then, only when
 * the bound model's runtime type is exactly vmhistory, it shows these control pairs and binds the
 * And/Or list. execdeserialize and execserialize move the same fields between the controls and a
 * vmfrmstate. Both return early when no model is bound and do nothing for other model types, so
 * saved history settings stay untouched while another site is shown.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    public class ucsearchfilterhistory : ucsearchfilter
    {
        private System.ComponentModel.IContainer components;

        public ucsearchfilterhistory()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The type is compared exactly, so a model derived from vmhistory does not get these
        /// controls.
        /// </summary>
        protected override void initvm()
        {
            base.initvm();
            if (vm != null)
            {
                if (typeof(vmhistory) == vm.GetType())
                {
                    //キーワード
                    this.checkBox1.Visible = true;
                    this.textBox1.Visible = true;
                    this.checkBox1.Tag = true;
                    this.textBox1.Tag = true;
                    //And/Or条件
                    this.checkBox4.Visible = true;
                    this.comboBox1.Visible = true;
                    this.checkBox4.Tag = true;
                    this.comboBox1.Tag = true;
                    this.comboBox1.DataSource = vm.SiteAndOr;
                    if (comboBox1.DataSource != null)
                    {
                        // The source is read as a DataTable whose column 1 is shown and column 0
                        // is the value. For example, a row (value, label) displays label, and
                        // SelectedValue returns value.
                        this.comboBox1.DisplayMember = ((DataTable)this.comboBox1.DataSource).Columns[1].ColumnName;
                        this.comboBox1.ValueMember = ((DataTable)this.comboBox1.DataSource).Columns[0].ColumnName;
                    }
                    //閲覧件数下限
                    this.checkBox53.Visible = true;
                    this.numericUpDown5.Visible = true;
                    this.checkBox53.Tag = true;
                    this.numericUpDown5.Tag = true;
                    //閲覧件数上限
                    this.checkBox54.Visible = true;
                    this.numericUpDown6.Visible = true;
                    this.checkBox54.Tag = true;
                    this.numericUpDown6.Tag = true;
                }
            }
        }
        protected override void execdeserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }
            if (typeof(vmhistory) == vm.GetType())
            {
                this.checkBox1.Checked = vmfrm.HistoryKeywordEnable;
                this.textBox1.Text = vmfrm.HistoryKeyword;
                this.checkBox4.Checked = vmfrm.HistoryAndOrEnable;
                this.comboBox1.SelectedValue = vmfrm.HistoryAndOr;
                // If the saved HistoryAndOr matches no row, SelectedValue stays null. The first
                // row is then chosen so the combo is not restored blank; nothing happens when the
                // list is empty.
                if (comboBox1.SelectedValue == null)
                {
                    if (comboBox1.Items.Count > 0)
                    {
                        comboBox1.SelectedIndex = 0;
                    }
                }
                this.checkBox53.Checked = vmfrm.HistoryViewCountMinEnable;
                // NumericUpDown throws if Value is outside its Minimum–Maximum range, so saved
                // counts must fit the control's range.
                this.numericUpDown5.Value = vmfrm.HistoryViewCountMin;
                this.checkBox54.Checked = vmfrm.HistoryViewCountMaxEnable;
                this.numericUpDown6.Value = vmfrm.HistoryViewCountMax;
            }
        }

        protected override void execserialize(vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }
            if (typeof(vmhistory) == vm.GetType())
            {
                vmfrm.HistoryKeywordEnable = this.checkBox1.Checked;
                vmfrm.HistoryKeyword = this.textBox1.Text;
                vmfrm.HistoryAndOrEnable = this.checkBox4.Checked;
                // With nothing selected, HistoryAndOr keeps whatever value vmfrmstate already
                // held.
                if (comboBox1.SelectedValue != null)
                {
                    vmfrm.HistoryAndOr = this.comboBox1.SelectedValue.ToString();
                }
                vmfrm.HistoryViewCountMinEnable = this.checkBox53.Checked;
                vmfrm.HistoryViewCountMin = this.numericUpDown5.Value;
                vmfrm.HistoryViewCountMaxEnable = this.checkBox54.Checked;
                vmfrm.HistoryViewCountMax = this.numericUpDown6.Value;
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
