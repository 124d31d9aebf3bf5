/*
 * Provides the keyword bar that runs one search across several site models. Each model assigned
 * through VM is collected in vms. Search clicks, Enter, ExecSearch and the clear link all end in
 * button1_Click. That handler sets iskeywordsearch and calls GetItems on each collected model
 * whose site is enabled for all-search in vmopt. getitemsbefore stamps the keyword on the model
 * and moves it to the front of the history, and getitemsafter clears the flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Specialized;

using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    public class ucsearchkeyword : ucsearch
    {
        /// <summary>
        /// This is true from a Search click until getitemsafter runs. While it is set,
        /// getitemsbefore records the keyword and updates the history.
        /// </summary>
        protected bool iskeywordsearch;
        /// <summary>
        /// This must be assigned before a search starts, since button1_Click reads its all-search
        /// switches directly.
        /// </summary>
        protected ralvenix.forwin.view.win.viewmodel.config.vmoption vmopt;

        private IContainer components;
        private Label label1;
        private Button button1;
        private LinkLabel linkLabel1;
        private ComboBox comboBox1;
        private LinkLabel linkLabel2;
        private ToolTip toolTip1;

        public override vmsites VM
        {
            get
            {
                return base.VM;
            }
            set
            {
                // Each non-null model is appended to vms once, so assigning the same model again
                // does not make it search twice per click.
                if (value != null)
                {
                    if (!vms.Contains(value)) vms.Add(value);
                    base.VM = value;
                }
            }
        }
        public ralvenix.forwin.view.win.viewmodel.config.vmoption VMOpt
        {
            get { return vmopt; }
            set { vmopt = value; }
        }
        /// <summary>
        /// Holds every distinct non-null model assigned to VM, in assignment order. Searches and
        /// the loading check walk this list.
        /// </summary>
        protected List<vmsites> vms = new List<vmsites>();

        public ucsearchkeyword()
        {
            InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            //全検索モード
            iskeywordsearch = true;
            bool isexec;
            // Types are compared exactly, so a subclass of a listed site model never matches. A
            // model of any unlisted type is skipped.
            foreach (vmsites sitevm in vms)
            {
                isexec = false;
                //全検索可
                if (sitevm.GetType() == typeof(vmamazonjp) && vmopt.IsAllSearchAmazonJp)
                {
                    isexec = true;
                }
                else if (sitevm.GetType() == typeof(vmyahoo) && vmopt.IsAllSearchYahoo)
                {
                    isexec = true;
                }
                else if (sitevm.GetType() == typeof(vmyahooauction) && vmopt.IsAllSearchYahooAuction)
                {
                    isexec = true;
                }
                else if (sitevm.GetType() == typeof(vmrakuten) && vmopt.IsAllSearchRakuten)
                {
                    isexec = true;
                }
                else if (sitevm.GetType() == typeof(vmrakutenauction) && vmopt.IsAllSearchRakutenAuction)
                {
                    isexec = true;
                }
                else if (sitevm.GetType() == typeof(vmfavorite) && vmopt.IsAllSearchFavorite)
                {
                    isexec = true;
                }
                else if (sitevm.GetType() == typeof(vmhistory) && vmopt.IsAllSearchHistory)
                {
                    isexec = true;
                }
                //検索実効
                if (isexec)
                {
                    sitevm.GetItems(this);
                }
            }
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //キーワードクリア
            comboBox1.Text = string.Empty;
            // Clearing and then clicking runs a search with an empty keyword. getitemsbefore
            // stores the empty keyword but leaves the history unchanged.
            button1.PerformClick();
        }
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //キーワード履歴クリア
            string text = comboBox1.Text;
            comboBox1.DataSource = null;
            comboBox1.Items.Add(new object());
            comboBox1.Items.Clear();
            comboBox1.Text = text;
        }
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button1.PerformClick();
            }
        }

        protected override void loadingdisable()
        {
            //取得中のサイトがある時は消さない
            IEnumerable<vmsites> items;
            // The loading state is hidden only when no collected model is still fetching. For
            // example, with two sites running, the first to finish leaves it shown.
            items = vms.Where(c => c.IsActiveGetItems);
            if (items.Count() == 0)
            {
                base.loadingdisable();
            }
        }
        protected override void execdeserialize(ralvenix.forwin.view.win.viewmodel.config.vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }
            // The history is bound first and the keyword set afterwards, so the saved text, not a
            // list entry, is what shows.
            comboBox1.DataSource = vmfrm.KeywordHistory;
            comboBox1.Text = vmfrm.Keyword;
        }
        protected override void execserialize(ralvenix.forwin.view.win.viewmodel.config.vmfrmstate vmfrm)
        {
            if (vm == null)
            {
                return;
            }
            // This stores the bound collection object itself. Later in-place history edits in
            // getitemsbefore therefore reach this vmfrmstate's collection.
            vmfrm.KeywordHistory = (comboBox1.DataSource == null)? null: (StringCollection)comboBox1.DataSource;
            vmfrm.Keyword = this.comboBox1.Text;
        }
        protected override void getitemsbefore(object sender, object caller)
        {
            base.getitemsbefore(sender, caller);
            //キーワード検索時
            if (this.iskeywordsearch)
            {
                //キーワード履歴
                ((vmsites)sender).Items_Keyword = comboBox1.Text;
                string keyword = comboBox1.Text;
                if (!string.IsNullOrEmpty(keyword))
                {
                    StringCollection history = null;
                    // A missing or non-StringCollection source starts a fresh history, as happens
                    // after the history-clear link unbinds it.
                    if (comboBox1.DataSource != null && comboBox1.DataSource.GetType() == typeof(System.Collections.Specialized.StringCollection))
                    {
                        history = (StringCollection)comboBox1.DataSource;
                    }
                    else
                    {
                        history = new System.Collections.Specialized.StringCollection();
                    }
                    // The history is kept most-recent-first with no duplicates. [b, a, c] plus
                    // keyword a gives [a, b, c]. Keyword d with a limit of 3 gives [d, a, b, c],
                    // trimmed to [d, a, b]. A limit of 0 empties the list.
                    if (history.Contains(keyword))
                    {
                        history.Remove(keyword);
                    }
                    history.Insert(0, keyword);
                    if (vmopt != null && history.Count > vmopt.SearchKeywordHistoryNum)
                    {
                        do
                        {
                            history.RemoveAt(history.Count - 1);
                        }
                        while (history.Count > vmopt.SearchKeywordHistoryNum);
                    }
                    //updateは再度dataSourceを設定しないとされないらしい
                    comboBox1.DataSource = null;
                    comboBox1.DataSource = history;
                    // Rebinding can replace the edit text, so the keyword is written back last.
                    comboBox1.Text = keyword;
                }
            }
        }
        protected override void getitemsafter(object sender, DataTable dt)
        {
            base.getitemsafter(sender, dt);
            // Once reset, getitemsbefore skips the keyword and history until the next Search click
            // sets the flag again.
            this.iskeywordsearch = false;
        }
        public void ExecSearch(string keyword)
        {
            this.comboBox1.Text = keyword;
            this.button1.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "キーワード検索：";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(320, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "検索";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(401, 8);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(29, 12);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "クリア";
            this.toolTip1.SetToolTip(this.linkLabel1, "キーワードをクリア");
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(92, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(222, 20);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(436, 8);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(53, 12);
            this.linkLabel2.TabIndex = 4;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "履歴クリア";
            this.toolTip1.SetToolTip(this.linkLabel2, "キーワード履歴をクリア");
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // ucsearchkeyword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Name = "ucsearchkeyword";
            this.Size = new System.Drawing.Size(492, 29);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
