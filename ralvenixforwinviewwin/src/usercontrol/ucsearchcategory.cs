/*
 * A user control that shows a site's categories in a tree and asks for a node's children only on
 * its first expansion. initvm adds the root with a placeholder child and expands it.
 * treeView1_BeforeExpand then stores the node in expandnode and calls vm.GetCategoryChildren, and
 * getcategorychildrenbefore copies that node's Name into Category_NodeId. getcategorychildrenafter
 * adds one child per returned row, records the node in expandnodes so it is not fetched again, and
 * clears expandnode. Selecting a node calls vm.GetItems: getitemsbefore copies the selected node's
 * Name, Tag and leaf state into the Items_ properties, and getitemsafter selects the node again by
 * that Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ralvenix.forwin.view.win.excontrol;
using ralvenix.forwin.view.win.util;
using ralvenix.forwin.view.win.viewmodel.sites;
using ralvenix.forwin.view.win.viewmodel.config;

namespace ralvenix.forwin.view.win.usercontrol
{
    /// <summary>
    /// 検索カテゴリ表示
    /// </summary>
    public class ucsearchcategory : ralvenix.forwin.view.win.usercontrol.ucsearch
    {
        #region 定数・列挙型
        #region Items_Key追加

        //カテゴリ検索用検索キー
        protected const string Items_Col_SearchIndex = @"SearchIndex";

        //画像パス検索用検索キー
        protected const string Items_Col_imageindex = @"imageindex";

        //リーフ判定する検索キー
        protected const string Items_Col_IsLeaf = @"IsLeaf";

        #endregion

        #region ImageList

        //カテゴリなどの通常。
        protected const int imageindex_folder_col = 4;

        //カテゴリなどの通常の拡張。
        protected const int imageindex_folder_exp = 5;

        //リーフ
        protected const int imageindex_leaf = 6;

        #endregion
        #endregion

        #region フィールド
        /// <summary>
        /// オプション設定情報
        /// </summary>
        protected vmoption vmopt = null;

        /// <summary>
        /// 展開ノード
        /// </summary>
        protected TreeNode expandnode = null;

        //ノードの展開情報
        protected List<TreeNode> expandnodes = new List<TreeNode>();

        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.TreeView treeView1;
        #endregion

        #region プロパティ
        /// <summary>
        /// image表示オブジェクト
        /// </summary>
        public ImageList ImageList
        {
            // Forwards to treeView1's own ImageList; the assigned list must contain indices 4, 5
            // and 6 for the folder and leaf icons, plus any index named by SiteImageIndex or by a
            // row's imageindex.
            get
            {
                return this.treeView1.ImageList;
            }
            set
            {
                this.treeView1.ImageList = value;
            }
        }

        /// <summary>
        /// オプション設定情報
        /// </summary>
        public vmoption VMOpt
        {
            get
            {
                return vmopt;
            }
            // SetLayout reads this value, so it must be set before initvm runs for the tree styles
            // to apply.
            set
            {
                vmopt = value;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucsearchcategory()
        {
            // InitializeComponent creates treeView1 and wires its events, so it must run before
            // anything touches the tree.
            InitializeComponent();
        }
        #endregion

        #region イベント
        private void ucsearchcategory_Load(object sender, EventArgs e)
        {
            //コントロールを無効にしても、コードから選択操作できるようにする
            new MessageForwarder(this.treeView1, 522);
        }

        //選択を禁止する
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            //操作の種類が不明な選択は取り消す
            if (e.Action == TreeViewAction.Unknown)
                e.Cancel = true;
        }

        /// <summary>
        /// Each selection that treeView1_BeforeSelect lets through calls vm.GetItems with this
        /// control as the argument.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            vm.GetItems(this);
        }

        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            //既に子要素が取得済みであれば何もしない
            if (this.expandnodes.Contains(e.Node))
                return;

            // expandnode hands the node over to getcategorychildrenbefore and
            // getcategorychildrenafter; it holds only one node at a time, so it must be set before
            // GetCategoryChildren is called.
            this.expandnode = e.Node;

            vm.GetCategoryChildren();
        }
        #endregion
        #region メソッド
        protected override void initvm()
        {
            base.initvm();

            // Nothing is built without vm, because the root's id, text and icon all come from it.
            if (vm != null)
            {
                //スタイル設定
                this.SetLayout();

                //カテゴリ定義情報挿入
                TreeNode rootnode = addnode(null, vm.SiteCategoryRootId, vm.SiteName, string.Empty, string.Empty, string.Empty, true);

                // Because addnode gave the root a placeholder child, Expand fires
                // treeView1_BeforeExpand for it, which asks for the first level through the same
                // path as any later expansion.
                rootnode.Expand();
            }
        }

        protected override void getitemsbefore(object sender, object caller)
        {
            base.getitemsbefore(sender, caller);

            //選択したアイテムの情報をvmに格納します
            if (this.treeView1.SelectedNode != null)
            {
                // Name carries the category id and Tag carries the search index, both set by
                // addnode.
                vm.Items_NodeId = this.treeView1.SelectedNode.Name;
                if (this.treeView1.SelectedNode.Tag != null)
                {
                    vm.Items_SearchIndex = this.treeView1.SelectedNode.Tag.ToString();
                }
                else
                {
                    vm.Items_SearchIndex = string.Empty;
                }

                // The leaf state is read back from the icon instead of being stored, so only a
                // node showing index 6 counts as a leaf; a leaf row that arrived with its own
                // numeric imageindex is reported as not a leaf.
                if (this.treeView1.SelectedNode.ImageIndex == imageindex_leaf)
                {
                    vm.Items_IsLeaf = true;
                }
                else
                {
                    vm.Items_IsLeaf = false;
                }
            }
            else
            {
                // With nothing selected, all three values are reset so that a previous selection
                // is not reused.
                vm.Items_NodeId = string.Empty;
                vm.Items_SearchIndex = string.Empty;
                vm.Items_IsLeaf = false;
            }
        }

        protected override void getitemsafter(object sender, DataTable dt)
        {
            base.getitemsafter(sender, dt);
            
            //ノードが2件以上引っ張れることはありえない
            TreeNode[] nodes = this.treeView1.Nodes.Find(vm.Items_NodeId, true);
            // Find searches every level by Name, and a node is selected only when exactly one
            // matches; with zero matches the current selection stays as it is.
            if (nodes.Count() == 1)
            {
                this.treeView1.SelectedNode = nodes[0];
            }
        }

        protected override void getcategorychildrenbefore(object sender)
        {
            base.getcategorychildrenbefore(sender);

            if (this.expandnode != null)
            {
                // The id of the node being expanded; for the root this is vm.SiteCategoryRootId.
                vm.Category_NodeId = this.expandnode.Name;
            }
            else
            {
                vm.Category_NodeId = string.Empty;
            }
        }

        protected override void  getcategorychildrenafter(object sender, DataTable dt)
        {
            base.getcategorychildrenafter(sender, dt);

            //結果を挿入
            if (dt.Rows.Count > 0)
            {
                // Column 0 of each row gives the id and column 1 the label. SearchIndex,
                // imageindex and IsLeaf are optional, and a missing column or empty value falls
                // back: the search index to the parent's Tag, the image to none, and the leaf flag
                // to not a leaf. For example, a row with an empty SearchIndex under a node tagged
                // "Books" is tagged "Books" too.
                foreach (DataRow dr in dt.Rows)
                {
                    // Children of a vmfavorite or vmhistory model get no placeholder and so show
                    // no expand button; the type test is exact, so subclasses of those types still
                    // get one.
                    addnode(
                            this.expandnode,

                            //ノード名
                            dr[0].ToString(),

                            //ノードテキスト
                            dr[1].ToString(),

                            //ブランド・タグ
                            !dt.Columns.Contains(Items_Col_SearchIndex) || string.IsNullOrEmpty(dr[Items_Col_SearchIndex].ToString()) ? expandnode.Tag.ToString() : dr[Items_Col_SearchIndex].ToString(),
                            
                            //イメージ
                            !dt.Columns.Contains(Items_Col_imageindex) || string.IsNullOrEmpty(dr[Items_Col_imageindex].ToString()) ? string.Empty : dr[Items_Col_imageindex].ToString(),

                            //リーフフラグ
                            !dt.Columns.Contains(Items_Col_IsLeaf) || string.IsNullOrEmpty(dr[Items_Col_IsLeaf].ToString()) ? string.Empty : dr[Items_Col_IsLeaf].ToString(),
                           //ダミーを控えるか
                            this.vm.GetType() != typeof(vmfavorite) && this.vm.GetType() != typeof(vmhistory)
                            );
                }
            }
            else
            {
                // With no rows the placeholder is removed as well, so the node loses its expand
                // button instead of showing an empty child.
                expandnode.Nodes.Clear();
            }

            //ノードの展開情報
            expandnodes.Add(expandnode);

            // The node was recorded in expandnodes just before this, so treeView1_BeforeExpand
            // will not fetch it again, even when it turned out to have no children.
            expandnode = null;
        }

        /// <summary>
        /// 外観設定
        /// </summary>
        public void SetLayout()
        {
            // Without vmopt, the designer values from InitializeComponent stay in place.
            if (vmopt != null)
            {
                this.treeView1.Font = vmopt.CategoryTreeFont;
                this.treeView1.ForeColor = vmopt.CategoryTreeForeColor;
                this.treeView1.BackColor = vmopt.CategoryTreeBackColor;
                this.treeView1.FullRowSelect = vmopt.CategoryTreeFullRowSelect;
                this.treeView1.HideSelection = vmopt.CategoryTreeHideSelection;
                this.treeView1.ShowLines = vmopt.CategoryTreeShowLines;
            }
        }

        /// <summary>
        /// ノード追加
        /// </summary>
        /// <param name="parentnode">親ノード</param>
        /// <param name="childname">追加する子要素のキー</param>
        /// <param name="childtext">追加する子要素のText</param>
        /// <param name="tag">追加する子要素タグ検索</param>
        /// <param name="imageindex">追加する子要素画像</param>
        /// <param name="isleaf">リーフフラグ</param>
        /// <param name="adddummy">その要素にダミーを持たせるかフラグ</param>
        /// <returns>追加されたノード</returns>
        protected TreeNode addnode(TreeNode parentnode, string childname, string childtext, string tag, string imageindex, string isleaf, bool adddummy)
        {
            TreeNode node = new TreeNode();

            node.Name = childname;
            node.Text = childtext;
            node.Tag = tag;

            //リーフで無ければダミーを突き刺す
            if (isleaf.ToLower() != bool.TrueString.ToLower())
            {
                // Only non-leaf nodes get a placeholder, which is a child with an empty Name whose
                // presence makes the tree draw an expand button before the real children are
                // known; "True" in any letter case counts as a leaf, and anything else, including
                // an empty string, does not.
                if (adddummy)
                {
                    TreeNode dummy = new TreeNode();
                    dummy.ImageIndex = imageindex_folder_col;
                    dummy.SelectedImageIndex = imageindex_folder_exp;
                    node.Nodes.Add(dummy);
                }
            }

            //画像パスの設定
            if (parentnode == null)
            {
                //未定義イメージ
                int noimageindex = 0;

                //検索サービスよりサイトごとの画像パスを確認する
                //通常フォームに読み込んだ際に確認していないのは、選択するソースそのものが初めは定義されていないから
                if (int.TryParse(this.vm.SiteImageIndex, out noimageindex))
                {
                    // The root's icon comes from vm.SiteImageIndex; when that does not parse as an
                    // integer, no index is set on the node.
                    node.ImageIndex = noimageindex;
                    node.SelectedImageIndex = noimageindex;
                }

                //画像を指定した上でrootノードの追加
                this.treeView1.Nodes.Clear();
                // A null parent clears the whole tree first, so adding a root replaces any
                // existing tree.
                this.treeView1.Nodes.Add(node);
            }
            else
            {
                //未定義イメージ
                int noimageindex = 0;

                //検索サービスより画像パスを確認する
                if (int.TryParse(imageindex, out noimageindex))
                {
                    // Icon priority for a child: a numeric imageindex from the row wins, then the
                    // leaf icon 6, then index 4 normally and 5 when selected.
                    node.ImageIndex = noimageindex;
                    node.SelectedImageIndex = noimageindex;
                }
                else if (isleaf.ToLower() == bool.TrueString.ToLower())
                {
                    //リーフアイコンの挿入
                    node.ImageIndex = imageindex_leaf;
                    node.SelectedImageIndex = imageindex_leaf;
                }
                else
                {
                    node.ImageIndex = imageindex_folder_col;
                    node.SelectedImageIndex = imageindex_folder_exp;
                }

                //ダミーノードを取り除く
                IEnumerable<TreeNode> dummynodes =
                    from TreeNode n
                    in parentnode.Nodes
                    where string.IsNullOrEmpty(n.Name)
                    select n;

                // Every child with an empty Name is treated as a placeholder and removed before
                // the real child is added, so real category ids must not be empty.
                foreach (TreeNode n in dummynodes)
                {
                    parentnode.Nodes.Remove(n);
                }

                //ノードの挿入
                parentnode.Nodes.Add(node);
            }

            return node;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the tree fills the control without a border, and its expand and select
        /// events are wired to the handlers above; SetLayout may later override the font, colors,
        /// FullRowSelect, HideSelection and ShowLines.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowLines = false;
            this.treeView1.Size = new System.Drawing.Size(150, 150);
            this.treeView1.TabIndex = 0;
            this.treeView1.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeExpand);
            this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeSelect);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // ucsearchcategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.treeView1);
            this.Name = "ucsearchcategory";
            this.Load += new System.EventHandler(this.ucsearchcategory_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
