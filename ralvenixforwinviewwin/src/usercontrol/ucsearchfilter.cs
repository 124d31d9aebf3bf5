/*
 * A search-condition panel whose table holds input controls for every possible filter, each paired
 * with a checkbox. initvm hides every control in the table and sets its Tag to false, so only
 * controls that a subclass later shows and marks with true count as in use. Just before a search,
 * getitemsbefore writes every condition to the view model through settext and setflag. Each call
 * overwrites the previous value, so a condition that is unused or unchecked is sent as an empty
 * string or false rather than keeping a stale value. ExecSearch is a shortcut that fills in the
 * keyword and starts the search.
 */
using System;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.config;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 検索条件の基底クラス。全サイト共通の入力コントロールを持ち、サブクラスが initvm で
    /// 使うものを表示して Tag に true を入れます。検索前に、Tag が true のものの値を、
    /// それ以外は空を、ビューモデルの Items_* に渡します。
    /// </summary>
    public partial class ucsearchfilter : ucsearch
    {
        /// <summary>
        /// This can be null, in which case SetLayout leaves the table's styling unchanged.
        /// Assigning it through VMOpt does not restyle anything, so SetLayout has to run
        /// afterwards.
        /// </summary>
        protected vmoption vmopt;
        public vmoption VMOpt
        {
            get { return this.vmopt; }
            set { this.vmopt = value; }
        }

        public ucsearchfilter()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// キーワードを入れて検索を実行します。
        /// </summary>
        public void ExecSearch(string keyword)
        {
            // Checking checkBox1 is not enough on its own: settext also requires checkBox1's Tag
            // to be true. Unless a subclass marked it, Items_Keyword is sent as an empty string.
            this.textBox1.Text = keyword;
            this.checkBox1.Checked = true;
            this.vm.GetItems(this);
        }

        public virtual void SetLayout()
        {
            if (this.vmopt != null)
            {
                this.tableLayoutPanel1.Font = this.vmopt.FilterTablePanelFont;
                this.tableLayoutPanel1.ForeColor = this.vmopt.FilterTablePanelForeColor;
                this.tableLayoutPanel1.BackColor = this.vmopt.FilterTablePanelBackColor;
            }
        }

        /// <summary>
        /// Both handlers are empty hooks that subclasses override to react when these two
        /// checkboxes change.
        /// </summary>
        protected virtual void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected virtual void checkBox19_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected override void initvm()
        {
            // The base setup runs first, and this loop then resets every control. A subclass must
            // therefore show its controls and set their Tag to true after calling this method, or
            // the loop undoes that work.
            base.initvm();
            //全コントロールを非表示にして、サブクラスが使うものだけを表示する
            foreach (Control c in this.tableLayoutPanel1.Controls)
            {
                c.Visible = false;
                c.Tag = false;
            }
            // Styling is applied after the reset, so it covers the table regardless of which
            // controls end up visible.
            this.SetLayout();
        }

        protected override void getitemsbefore(object sender, object caller)
        {
            base.getitemsbefore(sender, caller);
            // Without a view model there is nowhere to store the values, so nothing is written.
            if (this.vm == null) return;

            // Each call pairs an enabling checkbox with its input and a setter for one view-model
            // property. Flags that have no separate input go through setflag, which uses the
            // checkbox itself as the value.
            this.settext(this.checkBox1, this.textBox1, v => this.vm.Items_Keyword = v);
            this.settext(this.checkBox2, this.numericUpDown1, v => this.vm.Items_MinPrice = v);
            this.settext(this.checkBox3, this.numericUpDown2, v => this.vm.Items_MaxPrice = v);
            this.settext(this.checkBox4, this.comboBox1, v => this.vm.Items_AndOr = v);
            this.setflag(this.checkBox5, v => this.vm.Items_Availability = v);
            this.settext(this.checkBox6, this.textBox2, v => this.vm.Items_ShopId = v);
            this.setflag(this.checkBox7, v => this.vm.Items_Shipping = v);
            this.settext(this.checkBox8, this.textBox3, v => this.vm.Items_Actor = v);
            this.settext(this.checkBox9, this.textBox4, v => this.vm.Items_Artist = v);
            this.settext(this.checkBox10, this.textBox5, v => this.vm.Items_Author = v);
            this.settext(this.checkBox11, this.textBox6, v => this.vm.Items_Brand = v);
            this.settext(this.checkBox12, this.textBox7, v => this.vm.Items_Director = v);
            this.settext(this.checkBox13, this.textBox8, v => this.vm.Items_Manufacturer = v);
            this.settext(this.checkBox14, this.textBox9, v => this.vm.Items_Title = v);
            this.settext(this.checkBox15, this.textBox10, v => this.vm.Items_Publisher = v);
            this.settext(this.checkBox16, this.textBox11, v => this.vm.Items_Jan = v);
            this.settext(this.checkBox17, this.textBox12, v => this.vm.Items_ISBN = v);
            this.settext(this.checkBox18, this.textBox13, v => this.vm.Items_ProductId = v);
            this.settext(this.checkBox19, this.textBox14, v => this.vm.Items_PersonId = v);
            this.settext(this.checkBox20, this.textBox15, v => this.vm.Items_BrandId = v);
            this.setflag(this.checkBox21, v => this.vm.Items_Discount = v);
            this.setflag(this.checkBox22, v => this.vm.Items_Image = v);
            this.settext(this.checkBox23, this.textBox16, v => this.vm.Items_NgKeyword = v);
            this.settext(this.checkBox24, this.comboBox6, v => this.vm.Items_PurchaseType = v);
            this.settext(this.checkBox25, this.comboBox7, v => this.vm.Items_AsurakuArea = v);
            this.settext(this.checkBox26, this.comboBox8, v => this.vm.Items_PointRate = v);
            this.setflag(this.checkBox27, v => this.vm.Items_CreditCardFlag = v);
            this.settext(this.checkBox28, this.textBox17, v => this.vm.Items_Comment = v);
            this.setflag(this.checkBox29, v => this.vm.Items_EnableAdult = v);
            this.settext(this.checkBox30, this.comboBox9, v => this.vm.Items_ShipOverseasArea = v);
            this.settext(this.checkBox31, this.comboBox10, v => this.vm.Items_BidStatus = v);
            this.settext(this.checkBox32, this.comboBox2, v => this.vm.Items_Store = v);
            this.settext(this.checkBox33, this.numericUpDown3, v => this.vm.Items_AucMinBidorbuyPrice = v);
            this.settext(this.checkBox34, this.numericUpDown4, v => this.vm.Items_AucMaxBidorbuyPrice = v);
            this.settext(this.checkBox35, this.comboBox3, v => this.vm.Items_LocCd = v);
            this.settext(this.checkBox36, this.comboBox4, v => this.vm.Items_ItemStatus = v);
            this.settext(this.checkBox37, this.comboBox5, v => this.vm.Items_GiftIcon = v);
            this.setflag(this.checkBox38, v => this.vm.Items_EasyPayment = v);
            this.setflag(this.checkBox39, v => this.vm.Items_YBank = v);
            this.setflag(this.checkBox40, v => this.vm.Items_New = v);
            this.setflag(this.checkBox41, v => this.vm.Items_WrappingIcon = v);
            this.setflag(this.checkBox42, v => this.vm.Items_BuyNow = v);
            this.setflag(this.checkBox43, v => this.vm.Items_Attn = v);
            this.setflag(this.checkBox44, v => this.vm.Items_English = v);
            this.setflag(this.checkBox45, v => this.vm.Items_Point = v);
            this.setflag(this.checkBox46, v => this.vm.Items_Offer = v);
            this.setflag(this.checkBox47, v => this.vm.Items_Y1StartFlag = v);
            this.setflag(this.checkBox48, v => this.vm.Items_AnonymityFlag = v);
            this.setflag(this.checkBox49, v => this.vm.Items_ClosedFlag = v);
            this.setflag(this.checkBox50, v => this.vm.Items_ItemType1 = v);
            this.setflag(this.checkBox51, v => this.vm.Items_ItemType2 = v);
            this.setflag(this.checkBox52, v => this.vm.Items_ItemType3 = v);
            this.settext(this.checkBox53, this.numericUpDown5, v => this.vm.Items_ViewCountMin = v);
            this.settext(this.checkBox54, this.numericUpDown6, v => this.vm.Items_ViewCountMax = v);
        }

        /// <summary>
        /// 使っている条件だけを渡します。使っていないかチェックがなければ空文字です。
        /// </summary>
        protected void settext(CheckBox cb, Control input, Action<string> set)
        {
            string value = string.Empty;
            // A Tag that is null or not a bool counts as unused, just like false. Both the
            // checkbox and its Tag must pass before the input is read.
            if (cb.Checked && cb.Tag is bool && (bool)cb.Tag)
            {
                // The number is formatted with no decimal places, so 1500.00 becomes "1500". A
                // ComboBox contributes its SelectedValue rather than the text it shows, and a null
                // selection becomes an empty string.
                if (input is NumericUpDown) value = ((NumericUpDown)input).Value.ToString("0");
                else if (input is ComboBox) value = (((ComboBox)input).SelectedValue ?? string.Empty).ToString();
                else value = input.Text;
            }
            set(value);
        }

        /// <summary>
        /// Returns false for a checkbox that is unchecked or not marked as in use, using the same
        /// Tag test as settext.
        /// </summary>
        protected void setflag(CheckBox cb, Action<bool> set)
        {
            set(cb.Checked && cb.Tag is bool && (bool)cb.Tag);
        }
    }
}
