/*
 * Holds the main MDI form's command methods and event handlers: menu clicks call exec methods that
 * import settings, switch search tabs, open dialogs and arrange item windows. Each item page is a
 * frmchild MDI child stored in childfrms together with its TabPage in tabControl2, and both are
 * found through the child's NavigateUrl. View-model calls are passed data through shared fields
 * such as clickeditem, closedfrm, changedfavorite, changedhistory and expimpfilepath: the field is
 * set before the call, read in the matching Before handler, and cleared in the After handler or by
 * the caller. The ischangefavorite and ischangehistory flags hold back reloading the favourites
 * and history lists until their search tab is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ralvenix.forwin.view.win.viewmodel.sites;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.Properties;

namespace ralvenix.forwin.view.win.form
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class frmmain : frmobject
    {
        #region Method

        /// <summary>
        /// 実行：インポート
        /// </summary>
        protected void execimport()
        {
            // The user confirms first; cancelling this prompt or the file dialog returns with no
            // settings changed.
            DialogResult dr = MessageBox.Show("オプションの全設定とウィンドウのサイズなどをファイルから読み込み（インポート）ます。" + Environment.NewLine + "インポート終了後、本ツールが自動で再起動します。", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr != DialogResult.OK)
                return;
            OpenFileDialog ofd = new OpenFileDialog();
            // ofd_FileOk runs while the dialog is still open, so a file without the .xml extension
            // is refused and the user must pick again.
            ofd.FileOk += new CancelEventHandler(ofd_FileOk);
            ofd.AddExtension = true;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.DefaultExt = ".xml";
            // With DereferenceLinks off, choosing a shortcut returns the shortcut's own path
            // rather than its target.
            ofd.DereferenceLinks = false;
            ofd.Filter = "設定ファイル(*.xml)|*.xml";
            ofd.Multiselect = false;
            ofd.Title = "インポートファイルを選択してください。";
            var res = ofd.ShowDialog();
            if (res != DialogResult.OK)
                return;
            // The view models get this path only indirectly: vm_ImportConfigBefore copies it into
            // the sender's FilePath during ImportConfig, so it must be set before the two
            // ImportConfig calls.
            expimpfilepath = ofd.FileName;
            bool isSucc = true;
            string msg = string.Empty;
            // Each view model is imported on its own, so a failure in the first does not skip the
            // second. Their Msg texts are joined with line breaks; if both fail, the dialog shows
            // "A", a newline, then "B".
            if (vmfrm != null)
            {
                vmfrm.ImportConfig();
                if (!vmfrm.IsSuccess)
                {
                    isSucc = false;
                    msg += (string.IsNullOrEmpty(msg) ? string.Empty : Environment.NewLine) + vmfrm.Msg;
                }
            }
            if (vmopt != null)
            {
                vmopt.ImportConfig();
                if (!vmopt.IsSuccess)
                {
                    isSucc = false;
                    msg += (string.IsNullOrEmpty(msg) ? string.Empty : Environment.NewLine) + vmopt.Msg;
                }
            }
            if (isSucc)
            {
                MessageBox.Show("設定のインポートが終了しました。" + Environment.NewLine + expimpfilepath + Environment.NewLine + Environment.NewLine + "再起動します。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Setting isimportclose makes frmmain_FormClosing skip execserialize while the
                // form closes for the restart.
                isimportclose = true;
                Application.Restart();
            }
            else
            {
                MessageBox.Show("設定のインポートが失敗しました。" + Environment.NewLine + expimpfilepath + Environment.NewLine + msg, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Clearing the path makes later export and import Before handlers leave each view
            // model's own FilePath as it was.
            expimpfilepath = string.Empty;
        }

        /// <summary>
        /// 処理：エクスポートの保存ファイル選択の検証時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sfd_FileOk(object sender, CancelEventArgs e)
        {
            // Both checks always run so that one message can list both problems. For an existing
            // "a.txt", both lines appear, and e.Cancel keeps the save dialog open.
            string msg = string.Empty;
            if (File.Exists(((FileDialog)sender).FileName))
            {
                msg += (string.IsNullOrEmpty(msg) ? string.Empty : Environment.NewLine) + "既存のファイルに上書きはできません。新規ファイル名を入力してください。";
                e.Cancel = true;
            }
            // The string comparison is case-sensitive, so a name ending in ".XML" is also
            // rejected.
            if (Path.GetExtension(((FileDialog)sender).FileName) != ".xml")
            {
                msg += (string.IsNullOrEmpty(msg) ? string.Empty : Environment.NewLine) + "拡張子は.xmlにしてください。";
                e.Cancel = true;
            }
            if (e.Cancel)
                MessageBox.Show(msg, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// 処理：インポートのインポートファイル選択の検証時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ofd_FileOk(object sender, CancelEventArgs e)
        {
            // Import needs only the extension check, because CheckFileExists already makes the
            // dialog require an existing file.
            string msg = string.Empty;
            if (Path.GetExtension(((FileDialog)sender).FileName) != ".xml")
            {
                msg += (string.IsNullOrEmpty(msg) ? string.Empty : Environment.NewLine) + "拡張子が.xmlのファイルを選択してください。";
                e.Cancel = true;
            }
            if (e.Cancel)
                MessageBox.Show(msg, "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 実行：タブページの追加
        /// </summary>
        protected void execadditemtab(string navigateurl, string itemid, vmsites vm)
        {
            // When exactly one open child already shows this URL, it is brought to the front and
            // no second window or tab is created.
            var items = childfrms.Keys.Where(x => x.NavigateUrl == navigateurl);
            if (items.Count() == 1)
            {
                items.ElementAt(0).Activate();
                return;
            }
            frmchild child = new frmchild();
            child.ItemId = itemid;
            child.VM = vm;
            child.VMFav = vmfav;
            child.NavigateUrl = navigateurl;
            child.MdiParent = this;
            // A new child copies the active child's window state and size. With no active child,
            // it starts maximized and takes the MDI client area's size when exactly one MdiClient
            // is found among the form's controls.
            if (ActiveMdiChild != null)
            {
                child.WindowState = ActiveMdiChild.WindowState;
                child.Size = ActiveMdiChild.Size;
            }
            else
            {
                var mdis = Controls.Cast<Control>().Where(x => x is MdiClient);
                if (mdis.Count() == 1)
                {
                    child.Size = mdis.ElementAt(0).ClientRectangle.Size;
                }
                child.WindowState = FormWindowState.Maximized;
            }
            // The main form handles the child's events: closing removes its tab, document load
            // renames it, favourite and history changes update the lists, and each search request
            // runs the matching search here.
            child.FormClosed += new FormClosedEventHandler(frm_FormClosed);
            child.DocumentCompleted += new frmchild.WebBrowserEventHandler(frm_DocumentCompleted);
            child.ChangeFavorite += new frmchild.ChangeEventHandler(uc_ChangeFavorite);
            child.ChangeHistory += new frmchild.ChangeEventHandler(uc_ChangeHistory);
            child.SearchAll += new frmchild.SearchEventHandler(frm_SearchAll);
            child.SearchAmazonJp += new frmchild.SearchEventHandler(frm_SearchAmazonJp);
            child.SearchYahoo += new frmchild.SearchEventHandler(frm_SearchYahoo);
            child.SearchYahooAuction += new frmchild.SearchEventHandler(frm_SearchYahooAuction);
            child.SearchRakuten += new frmchild.SearchEventHandler(frm_SearchRakuten);
            child.SearchRakutenAuction += new frmchild.SearchEventHandler(frm_SearchRakutenAuction);
            child.SearchFavorite += new frmchild.SearchEventHandler(frm_SearchFavorite);
            child.SearchHistory += new frmchild.SearchEventHandler(frm_SearchHistory);
            TabPage tabPage = new TabPage();
            tabPage.Text = child.Text;
            tabPage.Tag = navigateurl;
            int imgIdx = 0;
            // SiteImageIndex is a string. The tab image and the window icon are set only when it
            // parses and lies within imageList1. For example, "2" with five images uses image 2,
            // while "" or "7" leaves the defaults.
            if (int.TryParse(vm.SiteImageIndex, out imgIdx) && imageList1.Images.Count > imgIdx)
            {
                tabPage.ImageIndex = imgIdx;
                child.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[imgIdx]).GetHicon());
            }
            // The entry is added before execviewtab so that the panel becomes visible for the
            // first child, and before the tab is added so that execactiveitemtab can find the
            // child by URL once tab selection changes.
            childfrms.Add(child, tabPage);
            execviewtab();
            tabControl2.TabPages.Add(tabPage);
            // Showing the child makes it the active MDI child, and frmmain_MdiChildActivate then
            // selects its tab.
            child.Show();
        }

        /// <summary>
        /// 実行：タブページの削除
        /// ツリービュー商品ページ
        /// </summary>
        /// <param name="navigateurl"></param>
        protected void execremoveitemtab(string navigateurl)
        {
            // Called from frm_FormClosed with the closing child's URL. It removes the tab page if
            // it is still in tabControl2, drops the dictionary entry, and hides panel2 when no
            // children remain.
            var items = childfrms.Where(child => child.Key.NavigateUrl == navigateurl);
            if (items.Count() > 0)
            {
                if (tabControl2.TabPages.Contains(items.ElementAt(0).Value))
                    tabControl2.TabPages.Remove(items.ElementAt(0).Value);
            }
            childfrms.Remove(items.ElementAt(0).Key);
            execviewtab();
        }

        /// <summary>
        /// 実行：タブ内のフォームをアクティブにする
        /// ツリービュー商品ページ
        /// </summary>
        /// <param name="navigateurl"></param>
        protected void execactiveitemtab(string navigateurl)
        {
            // Used from both tabControl2_SelectedIndexChanged and frmmain_MdiChildActivate. It
            // activates the child and selects its tab only when they differ from the current ones,
            // so calling it from either side does not redo work already done.
            var items = childfrms.Where(child => child.Key.NavigateUrl == navigateurl);
            if (items.Count() > 0)
            {
                if (ActiveMdiChild != items.ElementAt(0).Key)
                {
                    var item = items.ElementAt(0);
                    item.Key.Activate();
                }
                if (tabControl2.SelectedTab != items.ElementAt(0).Value)
                    tabControl2.SelectedTab = items.ElementAt(0).Value;
            }
        }

        /// <summary>
        /// 実行：見ていた商品ページの表示
        /// ツリービュー商品ページ
        /// </summary>
        public void execviewtab()
        {
            // panel2 is visible exactly when at least one item window is open.
            if (childfrms.Count > 0)
            {
                panel2.Visible = true;
            }
            else
            {
                panel2.Visible = false;
            }
        }

        /// <summary>
        /// 実行：検索メニューの初期化
        /// </summary>
        protected void execinitsearchmenu()
        {
            // A search menu item is checked only when tabControl1's selected tab is its page.
            // Pages do not follow menu order; for example, the third item maps to tabPage5 and the
            // fourth to tabPage3.
            searchAmazonJpToolStripMenuItem.Checked = tabControl1.SelectedIndex == tabControl1.TabPages.IndexOf(tabPage1);
            searchYahooToolStripMenuItem.Checked = tabControl1.SelectedIndex == tabControl1.TabPages.IndexOf(tabPage2);
            searchYahooAuctionToolStripMenuItem.Checked = tabControl1.SelectedIndex == tabControl1.TabPages.IndexOf(tabPage5);
            searchRakutenToolStripMenuItem.Checked = tabControl1.SelectedIndex == tabControl1.TabPages.IndexOf(tabPage3);
            searchRakutenAuctionToolStripMenuItem.Checked = tabControl1.SelectedIndex == tabControl1.TabPages.IndexOf(tabPage6);
            searchFavoriteToolStripMenuItem.Checked = tabControl1.SelectedIndex == tabControl1.TabPages.IndexOf(tabPage4);
            searchHistoryToolStripMenuItem.Checked = tabControl1.SelectedIndex == tabControl1.TabPages.IndexOf(tabPage7);
        }

        /// <summary>
        /// 実行：検索メニューに対応したタブページを選択
        /// </summary>
        /// <param name="tsi"></param>
        protected void execselecttab(ToolStripItem tsi)
        {
            // Uses the same item-to-page mapping as execinitsearchmenu. Any item without a branch
            // shows the unsupported-operation message instead.
            if (tsi == searchAmazonJpToolStripMenuItem)
            {
                tabControl1.SelectedTab = tabPage1;
            }
            else if (tsi == searchYahooToolStripMenuItem)
            {
                tabControl1.SelectedTab = tabPage2;
            }
            else if (tsi == searchYahooAuctionToolStripMenuItem)
            {
                tabControl1.SelectedTab = tabPage5;
            }
            else if (tsi == searchRakutenToolStripMenuItem)
            {
                tabControl1.SelectedTab = tabPage3;
            }
            else if (tsi == searchRakutenAuctionToolStripMenuItem)
            {
                tabControl1.SelectedTab = tabPage6;
            }
            else if (tsi == searchFavoriteToolStripMenuItem)
            {
                tabControl1.SelectedTab = tabPage4;
            }
            else if (tsi == searchHistoryToolStripMenuItem)
            {
                tabControl1.SelectedTab = tabPage7;
            }
            else
            {
                execmsgopenbugs();
            }
        }

        /// <summary>
        /// 実行：表示メニューの初期化
        /// </summary>
        protected void execinititemmenu()
        {
            // All entries in the item menu are enabled only while at least one item window is
            // open, and disabled otherwise.
            foreach (object o in itemToolStripMenuItem.DropDownItems)
            {
                ((ToolStripItem)o).Enabled = childfrms.Count > 0;
            }
        }

        /// <summary>
        /// 実行：商品ページを閉じる
        /// </summary>
        protected void execcloseitemtab(ToolStripItem tsi)
        {
            // Both this method and execorderitemtab receive every clicked item menu entry, and
            // each ignores entries it does not handle. Closing a child raises frm_FormClosed,
            // which removes its tab.
            if (tsi == itemCloseToolStripMenuItem)
            {
                if (ActiveMdiChild != null)
                {
                    ActiveMdiChild.Close();
                }
            }
            else if (tsi == itemCloseAllToolStripMenuItem)
            {
                foreach (Form child in MdiChildren)
                {
                    child.Close();
                }
            }
        }

        /// <summary>
        /// 実行：表示順を変更する
        /// </summary>
        protected void execorderitemtab(ToolStripItem tsi)
        {
            if (tsi == itemCascadeToolStripMenuItem)
            {
                LayoutMdi(MdiLayout.Cascade);
            }
            else if (tsi == itemTileHorizontalToolStripMenuItem)
            {
                LayoutMdi(MdiLayout.TileHorizontal);
            }
            else if (tsi == itemTileVerticalToolStripMenuItem)
            {
                LayoutMdi(MdiLayout.TileVertical);
            }
        }

        /// <summary>
        /// 実行：商品ページのページ名を変更する
        /// </summary>
        /// <param name="wb"></param>
        protected void execsetnameitemtab(WebBrowser wb)
        {
            // The title falls back to an empty string when no document is loaded.
            string title = wb.Document != null ? wb.Document.Title : string.Empty;
            wb.FindForm().Text = title;
            // The tab shows at most 10 characters followed by "...", so a 14-character title shows
            // its first 10. The window caption and tooltip keep the full title. The lookup
            // requires the browser's form to be a frmchild registered in childfrms.
            childfrms[(frmchild)wb.FindForm()].Text = title.Length > 10 ? title.Remove(10) + "..." : title;
            childfrms[(frmchild)wb.FindForm()].ToolTipText = title;
        }

        /// <summary>
        /// オプション画面を開く
        /// </summary>
        protected void execopenoption()
        {
            // The option dialog is modal and edits vmopt. Each change event it raises re-applies
            // the layout of the matching controls on this form.
            frmoption frm = new frmoption();
            frm.VM = vmopt;
            frm.ChangeCategory += new frmoption.ChangeEventHandler(frm_ChangeCategory);
            frm.ChangeFilter += new frmoption.ChangeEventHandler(frm_ChangeFilter);
            frm.ChangeList += new frmoption.ChangeEventHandler(frm_ChangeList);
            frm.ChangeListOther += new frmoption.ChangeEventHandler(frm_ChangeListOther);
            frm.ChangeHeader += new frmoption.ChangeEventHandler(frm_ChangeHeader);
            frm.ShowDialog();
        }

        protected void execopenversion()
        {
            // Modal version dialog; it is given the vmass and vmfw view models to display.
            frmversion frm = new frmversion();
            frm.VMASS = vmass;
            frm.VMFW = vmfw;
            frm.ShowDialog();
        }

        /// <summary>
        /// Process.Start with a web address lets the shell open it in the default browser.
        /// </summary>
        protected void execopenofficialsite()
        {
            Process.Start("http://www.vendor-site.example/forwin/");
        }

        /// <summary>
        /// Opens the contact page the same way, through the shell.
        /// </summary>
        protected void execopencontact()
        {
            Process.Start("http://www.vendor-site.example/forwin/contact.aspx");
        }

        /// <summary>
        /// Opens the download page the same way, through the shell.
        /// </summary>
        protected void execopennewestversion()
        {
            Process.Start("http://www.vendor-site.example/forwin/download.aspx");
        }

        /// <summary>
        /// 処理：未対応機能時
        /// </summary>
        public void execmsgopenbugs()
        {
            // Shown when a dispatcher meets a menu item or site id it has no branch for.
            MessageBox.Show("未対応な処理が実行されようとしています。" + Environment.NewLine + "管理者にお問い合わせください。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 実行：マウス右クリックの過程で、ページメニューが正常に表示されているか
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void execviewtabmenu(object sender, MouseEventArgs e)
        {
            // 右クリック時はメニューを表示
            if (e.Button == MouseButtons.Right)
            {
                // クリックされたタブのインデックスを探す
                for (int i = 0; i < tabControl2.TabCount; i++)
                {
                    // Each tab header rectangle is hit-tested against the click point. The first
                    // tab that contains it is used, and the loop stops there.
                    if (tabControl2.GetTabRect(i).Contains(e.X, e.Y))
                    {
                        TabPage tp = (TabPage)tabControl2.GetControl(i);
                        // Finds the child by its tab page; the child's TabMenu is shown at the
                        // click point only when exactly one child matches.
                        var result = childfrms.Where(c => c.Value.Equals(tp)).Select(c => c.Key);
                        // 見つかったらメニュー表示
                        if (result.Count() == 1)
                        {
                            result.ElementAt(0).TabMenu.Show(tabControl2, e.Location);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 実行：読み込み中画像の初期化
        /// </summary>
        protected override void execinitpbt()
        {
            // The loading image is set before the base implementation runs, so the base
            // initialisation sees this form's resource.
            LoadingImage = Resources.loading;
            base.execinitpbt();
        }
        #endregion

        #region Event

        /// <summary>
        /// 処理：フォームを閉じる時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmmain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are serialized on every close except the one started by execimport's
            // restart.
            if (!isimportclose)
                execserialize();
        }

        /// <summary>
        /// 処理：カテゴリ設定の変更時
        /// </summary>
        private void frm_ChangeCategory()
        {
            // Each search tab has its own copy of these controls (seven in all), so a category
            // option change re-lays out all seven.
            ucsearchcategory1.SetLayout();
            ucsearchcategory2.SetLayout();
            ucsearchcategory3.SetLayout();
            ucsearchcategory4.SetLayout();
            ucsearchcategory5.SetLayout();
            ucsearchcategory6.SetLayout();
            ucsearchcategory7.SetLayout();
        }

        /// <summary>
        /// 処理：フィルタ設定の変更時
        /// </summary>
        private void frm_ChangeFilter()
        {
            // All seven filter controls are re-laid out after a filter option change.
            ucsearchfilter1.SetLayout();
            ucsearchfilter2.SetLayout();
            ucsearchfilter3.SetLayout();
            ucsearchfilter4.SetLayout();
            ucsearchfilter5.SetLayout();
            ucsearchfilter6.SetLayout();
            ucsearchfilter7.SetLayout();
        }

        /// <summary>
        /// 処理：一覧設定の変更時
        /// </summary>
        private void frm_ChangeList()
        {
            // All seven list controls are re-laid out after a list option change.
            ucsearchlist1.SetLayout();
            ucsearchlist2.SetLayout();
            ucsearchlist3.SetLayout();
            ucsearchlist4.SetLayout();
            ucsearchlist5.SetLayout();
            ucsearchlist6.SetLayout();
            ucsearchlist7.SetLayout();
        }

        /// <summary>
        /// 処理：一覧のその他設定の変更時
        /// </summary>
        private void frm_ChangeListOther()
        {
            // Other list options affect the sort, count, page and list controls. All of them are
            // re-laid out, including the fourteen page controls.
            ucsearchsort1.SetLayout();
            ucsearchsort2.SetLayout();
            ucsearchsort3.SetLayout();
            ucsearchsort4.SetLayout();
            ucsearchsort5.SetLayout();
            ucsearchsort6.SetLayout();
            ucsearchsort7.SetLayout();
            ucsearchcount1.SetLayout();
            ucsearchcount2.SetLayout();
            ucsearchcount3.SetLayout();
            ucsearchcount4.SetLayout();
            ucsearchcount5.SetLayout();
            ucsearchcount6.SetLayout();
            ucsearchcount7.SetLayout();
            ucsearchpage1.SetLayout();
            ucsearchpage2.SetLayout();
            ucsearchpage3.SetLayout();
            ucsearchpage4.SetLayout();
            ucsearchpage5.SetLayout();
            ucsearchpage6.SetLayout();
            ucsearchpage7.SetLayout();
            ucsearchpage8.SetLayout();
            ucsearchpage9.SetLayout();
            ucsearchpage10.SetLayout();
            ucsearchpage11.SetLayout();
            ucsearchpage12.SetLayout();
            ucsearchpage13.SetLayout();
            ucsearchpage14.SetLayout();
            ucsearchlist1.SetLayout();
            ucsearchlist2.SetLayout();
            ucsearchlist3.SetLayout();
            ucsearchlist4.SetLayout();
            ucsearchlist5.SetLayout();
            ucsearchlist6.SetLayout();
            ucsearchlist7.SetLayout();
        }

        /// <summary>
        /// 処理：ヘッダー設定の変更時
        /// </summary>
        private void frm_ChangeHeader()
        {
            // A header option change re-lays out the main form itself.
            SetLayout();
        }

        /// <summary>
        /// 処理：検索タブの切り替え時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The favourites list is reloaded only when its tab is shown with a change pending. If
            // isexecsearch is set, that flag and the pending change are both cleared, so this
            // switch does no reload.
            if (tabControl1.SelectedTab == tabPage4)
            {
                if (isexecsearch)
                {
                    isexecsearch = false;
                    ischangefavorite = false;
                }
                if (ischangefavorite)
                {
                    vmfav.GetItemsAgain(this);
                    ischangefavorite = false;
                }
            }
            else if (tabControl1.SelectedTab == tabPage7)
            {
                // The history tab uses the same deferred reload, with ischangehistory and vmhis.
                if (isexecsearch)
                {
                    isexecsearch = false;
                    ischangehistory = false;
                }
                if (ischangehistory)
                {
                    vmhis.GetItemsAgain(this);
                    ischangehistory = false;
                }
            }
        }

        private void fileCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            execclose();
        }

        private void fileExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            execexport();
        }

        private void fileImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            execimport();
        }

        private void searchToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            execinitsearchmenu();
        }

        private void searchToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            execselecttab(e.ClickedItem);
        }

        private void itemToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            execinititemmenu();
        }

        /// <summary>
        /// The clicked entry goes to both dispatchers; a close entry matches only the first, and a
        /// layout entry only the second.
        /// </summary>
        private void itemToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            execcloseitemtab(e.ClickedItem);
            execorderitemtab(e.ClickedItem);
        }

        private void toolOptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            execopenoption();
        }

        private void helpVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            execopenversion();
        }

        private void helpSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            execopenofficialsite();
        }

        private void contactSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            execopencontact();
        }

        private void versionSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            execopennewestversion();
        }

        private void tabControl2_MouseUp(object sender, MouseEventArgs e)
        {
            execviewtabmenu(sender, e);
        }

        /// <summary>
        /// 処理：商品ページを閉じた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The tab is removed first. closedfrm is then set before VM.RemoveItem so that
            // vm_RemoveItemBefore can read the closed child's ItemId, and vm_RemoveItemAfter
            // clears it. Finally, the child's view-model references are dropped.
            execremoveitemtab(((frmchild)sender).NavigateUrl);
            closedfrm = (frmchild)sender;
            ((frmchild)sender).VM.RemoveItem();
            ((frmchild)sender).VM = null;
            ((frmchild)sender).VMFav = null;
        }

        private void frm_DocumentCompleted(object sender)
        {
            execsetnameitemtab((WebBrowser)sender);
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag holds the URL stored by execadditemtab. SelectedTab can be null, for example
            // once the last tab is removed.
            if (tabControl2.SelectedTab != null)
                execactiveitemtab(tabControl2.SelectedTab.Tag.ToString());
        }

        private void frmmain_MdiChildActivate(object sender, EventArgs e)
        {
            // Casts the active child to frmchild to read its NavigateUrl.
            if (ActiveMdiChild != null)
                execactiveitemtab(((frmchild)ActiveMdiChild).NavigateUrl);
        }

        /// <summary>
        /// 処理：お気に入りの変更時
        /// </summary>
        /// <param name="drs"></param>
        private void uc_ChangeFavorite(List<DataRow> drs)
        {
            // Each row in turn is placed in changedfavorite: AddFavorite or RemoveFavorite reads
            // it in the Before handler, and the After handler clears it. Rows flagged as
            // favourites are added and the others removed.
            foreach (DataRow dr in drs)
            {
                changedfavorite = dr;
                if ((bool)dr[Items_Col_IsFavorite])
                {
                    vmfav.AddFavorite();
                    ischangefavorite = true;
                }
                else if (!(bool)dr[Items_Col_IsFavorite])
                {
                    vmfav.RemoveFavorite();
                    ischangefavorite = true;
                }
            }
            // The list reloads at once only while the favourites tab is selected; otherwise the
            // change waits for tabControl1_SelectedIndexChanged.
            if (tabControl1.SelectedTab == tabPage4 && ischangefavorite)
            {
                vmfav.GetItemsAgain(this);
                ischangefavorite = false;
            }
        }

        /// <summary>
        /// 処理：履歴の変更時
        /// </summary>
        /// <param name="drs"></param>
        private void uc_ChangeHistory(List<DataRow> drs)
        {
            foreach (DataRow dr in drs)
            {
                changedhistory = dr;
                // Adding needs vmopt.IsHistorySave. A row flagged as history while saving is off
                // matches neither branch and is skipped without setting ischangehistory.
                if ((bool)dr[Items_Col_IsHistory] && vmopt.IsHistorySave)
                {
                    vmhis.AddHistory();
                    ischangehistory = true;
                }
                else if (!(bool)dr[Items_Col_IsHistory])
                {
                    vmhis.RemoveHistory();
                    ischangehistory = true;
                }
            }
            // Reloads at once only while the history tab is shown; otherwise the reload is
            // deferred in the same way as for favourites.
            if (tabControl1.SelectedTab == tabPage7 && ischangehistory)
            {
                vmhis.GetItemsAgain(this);
                ischangehistory = false;
            }
        }

        private void frm_SearchAll(string keyword)
        {
            // Searches requested from an item window run through the main form's own search
            // methods.
            execsearchall(keyword);
        }

        private void frm_SearchAmazonJp(string keyword)
        {
            execsearchamazonjp(keyword);
        }

        private void frm_SearchYahoo(string keyword)
        {
            execsearchyahoo(keyword);
        }

        private void frm_SearchYahooAuction(string keyword)
        {
            execsearchyahooauction(keyword);
        }

        private void frm_SearchRakuten(string keyword)
        {
            execsearchrakuten(keyword);
        }

        private void frm_SearchRakutenAuction(string keyword)
        {
            execsearchrakutenauction(keyword);
        }

        private void frm_SearchFavorite(string keyword)
        {
            execsearchfavorite(keyword);
        }

        private void frm_SearchHistory(string keyword)
        {
            execsearchhistory(keyword);
        }

        /// <summary>
        /// 処理：一覧の商品クリック時
        /// </summary>
        /// <param name="dr"></param>
        private void ucsearchlist_ClickItem(DataRow dr)
        {
            // A null row is ignored. Otherwise the row's site id is compared with each of the five
            // site view models.
            if (dr == null)
                return;
            // On a match, clickeditem is set before GetItem: vm_GetItemBefore copies the row's id
            // and name, and vm_GetItemAfter opens the item tab. An unknown site id shows the
            // unsupported-operation message.
            if (dr[Items_Col_SiteId].ToString() == vmaj.SiteId)
            {
                clickeditem = dr;
                vmaj.GetItem();
            }
            else if (dr[Items_Col_SiteId].ToString() == vmy.SiteId)
            {
                clickeditem = dr;
                vmy.GetItem();
            }
            else if (dr[Items_Col_SiteId].ToString() == vmya.SiteId)
            {
                clickeditem = dr;
                vmya.GetItem();
            }
            else if (dr[Items_Col_SiteId].ToString() == vmr.SiteId)
            {
                clickeditem = dr;
                vmr.GetItem();
            }
            else if (dr[Items_Col_SiteId].ToString() == vmra.SiteId)
            {
                clickeditem = dr;
                vmra.GetItem();
            }
            else
            {
                execmsgopenbugs();
            }
        }

        /// <summary>
        /// Shared by the config view models. FilePath is redirected only while execimport or an
        /// export has set expimpfilepath; otherwise the view model keeps its own path.
        /// </summary>
        private void vm_ExportConfigBefore(object sender)
        {
            if (!string.IsNullOrEmpty(expimpfilepath))
                ((vmconfig)sender).FilePath = expimpfilepath;
        }

        private void vm_ExportConfigAfter(object sender)
        {
        }

        private void vm_ImportConfigBefore(object sender)
        {
            // The import hook uses the same rule, so only an explicit import path replaces the
            // view model's FilePath.
            if (!string.IsNullOrEmpty(expimpfilepath))
                ((vmconfig)sender).FilePath = expimpfilepath;
        }

        private void vm_ImportConfigAfter(object sender)
        {
        }

        private void vm_GetItemBefore(object sender)
        {
            // With no pending click, the view model's item id and name are left unchanged.
            if (clickeditem != null)
            {
                ((vmsites)sender).Item_ItemId = clickeditem[Items_Col_ItemId].ToString();
                ((vmsites)sender).Item_ItemName = clickeditem[Items_Col_Name].ToString();
            }
        }

        private void vm_GetItemAfter(object sender, string itemurl)
        {
            // The URL returned by the view model opens a new item tab or activates the existing
            // one. clickeditem is then cleared so a later GetItem does not reuse the row.
            execadditemtab(itemurl, ((vmsites)sender).Item_ItemId, (vmsites)sender);
            clickeditem = null;
        }

        private void vm_RemoveItemBefore(object sender)
        {
            // Passes the closed child's ItemId to the view model only while frm_FormClosed has set
            // closedfrm.
            if (closedfrm != null)
                ((vmsites)sender).Item_ItemId = ((frmchild)closedfrm).ItemId;
        }

        private void vm_RemoveItemAfter(object sender)
        {
            closedfrm = null;
        }

        private void vmfav_AddFavoriteBefore(object sender)
        {
            // Copies id, name and site from the row being marked into the favourite view model
            // before AddFavorite runs.
            if (changedfavorite != null)
            {
                vmfav.Favorite_ItemId = changedfavorite[Items_Col_ItemId].ToString();
                vmfav.Favorite_ItemName = changedfavorite[Items_Col_Name].ToString();
                vmfav.Favorite_ItemSite = changedfavorite[Items_Col_SiteId].ToString();
            }
        }

        private void vmfav_AddFavoriteAfter(object sender)
        {
            // Clearing the row here finishes the hand-off for one row before uc_ChangeFavorite
            // moves on to the next.
            changedfavorite = null;
        }

        private void vmfav_RemoveFavoriteBefore(object sender)
        {
            if (changedfavorite != null)
            {
                // Favorite_Id is set only when the row holds a non-empty favourite id; otherwise
                // this handler leaves the earlier value in place.
                if (changedfavorite[Items_Col_FavoriteId] != null && !string.IsNullOrEmpty(changedfavorite[Items_Col_FavoriteId].ToString()))
                    vmfav.Favorite_Id = changedfavorite[Items_Col_FavoriteId].ToString();
                vmfav.Favorite_ItemId = changedfavorite[Items_Col_ItemId].ToString();
                vmfav.Favorite_ItemSite = changedfavorite[Items_Col_SiteId].ToString();
            }
        }

        private void vmfav_RemoveFavoriteAfter(object sender)
        {
            // After removal, the row's favourite id is blanked so that the row no longer carries
            // the removed id.
            changedfavorite[Items_Col_FavoriteId] = string.Empty;
            changedfavorite = null;
        }

        private void vmhis_AddHistoryBefore(object sender)
        {
            if (changedhistory != null)
            {
                // Even when adding, an existing non-empty history id on the row is passed on along
                // with the item id, name and site.
                if (changedhistory[Items_Col_HistoryId] != null && !string.IsNullOrEmpty(changedhistory[Items_Col_HistoryId].ToString()))
                    vmhis.History_Id = changedhistory[Items_Col_HistoryId].ToString();
                vmhis.History_ItemId = changedhistory[Items_Col_ItemId].ToString();
                vmhis.History_ItemName = changedhistory[Items_Col_Name].ToString();
                vmhis.History_ItemSite = changedhistory[Items_Col_SiteId].ToString();
            }
        }

        private void vmhis_AddHistoryAfter(object sender)
        {
            // Clears the row so the next row in uc_ChangeHistory starts a fresh hand-off.
            changedhistory = null;
        }

        private void vmhis_RemoveHistoryBefore(object sender)
        {
            if (changedhistory != null)
            {
                // Removal passes the history id only when the row has a non-empty one, plus the
                // item id and site.
                if (changedhistory[Items_Col_HistoryId] != null && !string.IsNullOrEmpty(changedhistory[Items_Col_HistoryId].ToString()))
                    vmhis.History_Id = changedhistory[Items_Col_HistoryId].ToString();
                vmhis.History_ItemId = changedhistory[Items_Col_ItemId].ToString();
                vmhis.History_ItemSite = changedhistory[Items_Col_SiteId].ToString();
            }
        }

        private void vmhis_RemoveHistoryAfter(object sender)
        {
            // The row's history id is blanked after removal, and the shared reference is then
            // released.
            changedhistory[Items_Col_HistoryId] = string.Empty;
            changedhistory = null;
        }
        #endregion
    }
}
