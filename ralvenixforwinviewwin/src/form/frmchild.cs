/*
 * Child form that hosts one ucdetail control filling its client area and republishes that
 * control's events to its own subscribers. InitializeComponent wires each of the control's
 * favorite, history, document-completed and search events to a private handler. Each handler
 * raises the same-named event on this form when it has subscribers, passing the argument through
 * unchanged. ItemId, VM, VMFav and TabMenu read and write straight through to the control.
 * NavigateUrl is held in a field and copied to the control only once, when the form loads.
 */
using ralvenix.forwin.view.win.usercontrol;
using ralvenix.forwin.view.win.viewmodel.sites;
using PrivateSolution3.Utility;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ralvenix.forwin.view.win.form
{
    /// <summary>
    /// 子フォーム
    /// </summary>
    public class frmchild : frmobject
    {
        /// <summary>
        /// These signatures match the ucdetail delegates the handlers are registered with, so each
        /// handler can forward its argument without conversion.
        /// </summary>
        public delegate void ChangeEventHandler(List<DataRow> drs);
        public delegate void SearchEventHandler(string keyword);
        public delegate void WebBrowserEventHandler(object sender);

        /// <summary>
        /// Owns the components created with it, such as imageList1, so Dispose can release them
        /// together.
        /// </summary>
        private IContainer components;
        private ucdetail ucdetail1;
        private ImageList imageList1;

        public event WebBrowserEventHandler DocumentCompleted;
        public event ChangeEventHandler ChangeFavorite;
        public event ChangeEventHandler ChangeHistory;
        public event SearchEventHandler SearchAll;
        public event SearchEventHandler SearchAmazonJp;
        public event SearchEventHandler SearchYahoo;
        public event SearchEventHandler SearchYahooAuction;
        public event SearchEventHandler SearchRakuten;
        public event SearchEventHandler SearchRakutenAuction;
        public event SearchEventHandler SearchFavorite;
        public event SearchEventHandler SearchHistory;

        /// <summary>
        /// The value is only stored; frmchild_Load copies it to ucdetail1, so a value set after the
        /// form has loaded is not passed to the control.
        /// </summary>
        public string NavigateUrl
        {
            get { return navigateurl; }
            set { navigateurl = value; }
        }
        protected string navigateurl = string.Empty;

        /// <summary>
        /// ItemId, VM and VMFav keep no copy on this form, so the values live in ucdetail1 and
        /// anything that sets them there changes what this form returns.
        /// </summary>
        public string ItemId
        {
            get { return ucdetail1.ItemId; }
            set { ucdetail1.ItemId = value; }
        }

        public vmsites VM
        {
            get { return ucdetail1.VM; }
            set { ucdetail1.VM = value; }
        }

        public vmfavorite VMFav
        {
            get { return ucdetail1.VMFav; }
            set { ucdetail1.VMFav = value; }
        }

        /// <summary>
        /// The list created by the designer is owned by components, while a list assigned through
        /// this setter is not added to it.
        /// </summary>
        public ImageList ImageList
        {
            get { return imageList1; }
            set { imageList1 = value; }
        }

        /// <summary>
        /// Read-only view of the hosted control's context menu, so a container can attach or change
        /// it without reaching into ucdetail1.
        /// </summary>
        public ContextMenuStrip TabMenu
        {
            get { return ucdetail1.Menu; }
        }

        public frmchild()
        {
            InitializeComponent();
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
            this.components = new Container();
            this.ucdetail1 = new ucdetail();
            this.imageList1 = new ImageList(this.components);
            this.SuspendLayout();
            // 
            // ucdetail1
            // 
            this.ucdetail1.Dock = DockStyle.Fill;
            this.ucdetail1.IsLoading = false;
            this.ucdetail1.ItemId = "";
            this.ucdetail1.LoadingImage = null;
            this.ucdetail1.Location = new Point(0, 0);
            this.ucdetail1.Name = "ucdetail1";
            this.ucdetail1.NavigateUrl = "";
            this.ucdetail1.Size = new Size(284, 262);
            this.ucdetail1.TabIndex = 0;
            this.ucdetail1.VM = null;
            this.ucdetail1.VMFav = null;
            this.ucdetail1.DocumentCompleted += new ucdetail.WebBrowserEventHandler(this.ucdetail1_DocumentCompleted);
            this.ucdetail1.ChangeFavorite += new ucdetail.ChangeEventHandler(this.ucdetail1_ChangeFavorite);
            this.ucdetail1.ChangeHistory += new ucdetail.ChangeEventHandler(this.ucdetail1_ChangeHistory);
            this.ucdetail1.SearchAll += new ucdetail.SearchEventHandler(this.ucdetail1_SearchAll);
            this.ucdetail1.SearchAmazonJp += new ucdetail.SearchEventHandler(this.ucdetail1_SearchAmazonJp);
            this.ucdetail1.SearchYahoo += new ucdetail.SearchEventHandler(this.ucdetail1_SearchYahoo);
            this.ucdetail1.SearchYahooAuction += new ucdetail.SearchEventHandler(this.ucdetail1_SearchYahooAuction);
            this.ucdetail1.SearchRakuten += new ucdetail.SearchEventHandler(this.ucdetail1_SearchRakuten);
            this.ucdetail1.SearchRakutenAuction += new ucdetail.SearchEventHandler(this.ucdetail1_SearchRakutenAuction);
            this.ucdetail1.SearchFavorite += new ucdetail.SearchEventHandler(this.ucdetail1_SearchFavorite);
            this.ucdetail1.SearchHistory += new ucdetail.SearchEventHandler(this.ucdetail1_SearchHistory);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // frmchild
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(284, 262);
            this.Controls.Add(this.ucdetail1);
            this.Name = "frmchild";
            this.Text = "表示中...";
            this.Load += new EventHandler(this.frmchild_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The null check skips the call when nobody has subscribed, because invoking a null event
        /// would throw NullReferenceException. The favorite and history relays below follow the
        /// same pattern.
        /// </summary>
        private void ucdetail1_DocumentCompleted(object sender)
        {
            if (DocumentCompleted != null)
            {
                DocumentCompleted(sender);
            }
        }

        private void ucdetail1_ChangeFavorite(List<DataRow> drs)
        {
            if (ChangeFavorite != null)
            {
                ChangeFavorite(drs);
            }
        }

        private void ucdetail1_ChangeHistory(List<DataRow> drs)
        {
            if (ChangeHistory != null)
            {
                ChangeHistory(drs);
            }
        }

        /// <summary>
        /// A null or empty URL is skipped, so the control keeps the empty string the designer
        /// assigned instead of being set again.
        /// </summary>
        private void frmchild_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.navigateurl))
            {
                ucdetail1.NavigateUrl = this.navigateurl;
            }
        }

        /// <summary>
        /// Each search relay passes the keyword unchanged, so trimming or handling of an empty
        /// keyword is left to the subscriber.
        /// </summary>
        private void ucdetail1_SearchAll(string keyword)
        {
            if (SearchAll != null)
            {
                SearchAll(keyword);
            }
        }

        private void ucdetail1_SearchAmazonJp(string keyword)
        {
            if (SearchAmazonJp != null)
            {
                SearchAmazonJp(keyword);
            }
        }

        private void ucdetail1_SearchYahoo(string keyword)
        {
            if (SearchYahoo != null)
            {
                SearchYahoo(keyword);
            }
        }

        private void ucdetail1_SearchYahooAuction(string keyword)
        {
            if (SearchYahooAuction != null)
            {
                SearchYahooAuction(keyword);
            }
        }

        private void ucdetail1_SearchRakuten(string keyword)
        {
            if (SearchRakuten != null)
            {
                SearchRakuten(keyword);
            }
        }

        private void ucdetail1_SearchRakutenAuction(string keyword)
        {
            if (SearchRakutenAuction != null)
            {
                SearchRakutenAuction(keyword);
            }
        }

        private void ucdetail1_SearchFavorite(string keyword)
        {
            if (SearchFavorite != null)
            {
                SearchFavorite(keyword);
            }
        }

        private void ucdetail1_SearchHistory(string keyword)
        {
            if (SearchHistory != null)
            {
                SearchHistory(keyword);
            }
        }
    }
}
