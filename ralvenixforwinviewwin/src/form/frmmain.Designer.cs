namespace ralvenix.forwin.view.win.form
{
    partial class frmmain
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchAmazonJpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchYahooToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchRakutenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchFavoriteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCloseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.itemCascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemTileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemTileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolOptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ucsearchkeyword1 = new ralvenix.forwin.view.win.usercontrol.ucsearchkeyword();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ucsearchcategory1 = new ralvenix.forwin.view.win.usercontrol.ucsearchcategory();
            this.label2 = new System.Windows.Forms.Label();
            this.ucsearchfilter1 = new ralvenix.forwin.view.win.usercontrol.ucsearchfilteramazonjp();
            this.panel7 = new System.Windows.Forms.Panel();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.label3 = new System.Windows.Forms.Label();
            this.ucsearchlist1 = new ralvenix.forwin.view.win.usercontrol.ucsearchlistamazonjp();
            this.ucsearchpage1 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchsort1 = new ralvenix.forwin.view.win.usercontrol.ucsearchsort();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.ucsearchlist2 = new ralvenix.forwin.view.win.usercontrol.ucsearchlistyahoo();
            this.ucsearchpage2 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchsort2 = new ralvenix.forwin.view.win.usercontrol.ucsearchsort();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.splitter5 = new System.Windows.Forms.Splitter();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ucsearchcategory2 = new ralvenix.forwin.view.win.usercontrol.ucsearchcategory();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.panel11 = new System.Windows.Forms.Panel();
            this.ucsearchfilter2 = new ralvenix.forwin.view.win.usercontrol.ucsearchfilteryahoo();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.ucsearchlist3 = new ralvenix.forwin.view.win.usercontrol.ucsearchlistrakuten();
            this.ucsearchpage3 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchsort3 = new ralvenix.forwin.view.win.usercontrol.ucsearchsort();
            this.panel24 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.splitter7 = new System.Windows.Forms.Splitter();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.ucsearchcategory3 = new ralvenix.forwin.view.win.usercontrol.ucsearchcategory();
            this.panel17 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.splitter6 = new System.Windows.Forms.Splitter();
            this.panel18 = new System.Windows.Forms.Panel();
            this.ucsearchfilter3 = new ralvenix.forwin.view.win.usercontrol.ucsearchfilterrakuten();
            this.panel19 = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.ucsearchlist4 = new ralvenix.forwin.view.win.usercontrol.ucsearchlistfavorite();
            this.ucsearchpage4 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchsort4 = new ralvenix.forwin.view.win.usercontrol.ucsearchsort();
            this.panel31 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.splitter9 = new System.Windows.Forms.Splitter();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.ucsearchcategory4 = new ralvenix.forwin.view.win.usercontrol.ucsearchcategory();
            this.panel27 = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.splitter8 = new System.Windows.Forms.Splitter();
            this.panel28 = new System.Windows.Forms.Panel();
            this.ucsearchfilter4 = new ralvenix.forwin.view.win.usercontrol.ucsearchfilterfavorite();
            this.panel29 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ucsearchcount1 = new ralvenix.forwin.view.win.usercontrol.ucsearchcount();
            this.ucsearchcount2 = new ralvenix.forwin.view.win.usercontrol.ucsearchcount();
            this.ucsearchcount3 = new ralvenix.forwin.view.win.usercontrol.ucsearchcount();
            this.ucsearchcount4 = new ralvenix.forwin.view.win.usercontrol.ucsearchcount();
            this.helpSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionCheckToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.contactSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel37 = new System.Windows.Forms.Panel();
            this.ucsearchlist5 = new ralvenix.forwin.view.win.usercontrol.ucsearchlistyahooauction();
            this.ucsearchpage5 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchcount5 = new ralvenix.forwin.view.win.usercontrol.ucsearchcount();
            this.ucsearchsort5 = new ralvenix.forwin.view.win.usercontrol.ucsearchsort();
            this.panel38 = new System.Windows.Forms.Panel();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.splitter11 = new System.Windows.Forms.Splitter();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.ucsearchcategory5 = new ralvenix.forwin.view.win.usercontrol.ucsearchcategory();
            this.panel34 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.splitter10 = new System.Windows.Forms.Splitter();
            this.panel35 = new System.Windows.Forms.Panel();
            this.ucsearchfilter5 = new ralvenix.forwin.view.win.usercontrol.ucsearchfilteryahooauction();
            this.panel36 = new System.Windows.Forms.Panel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.searchYahooAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel39 = new System.Windows.Forms.Panel();
            this.ucsearchlog1 = new ralvenix.forwin.view.win.usercontrol.ucsearchlog();
            this.splitter12 = new System.Windows.Forms.Splitter();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel45 = new System.Windows.Forms.Panel();
            this.ucsearchlist6 = new ralvenix.forwin.view.win.usercontrol.ucsearchlistrakutenauction();
            this.ucsearchpage6 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchcount6 = new ralvenix.forwin.view.win.usercontrol.ucsearchcount();
            this.ucsearchsort6 = new ralvenix.forwin.view.win.usercontrol.ucsearchsort();
            this.panel46 = new System.Windows.Forms.Panel();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.splitter14 = new System.Windows.Forms.Splitter();
            this.panel40 = new System.Windows.Forms.Panel();
            this.panel41 = new System.Windows.Forms.Panel();
            this.ucsearchcategory6 = new ralvenix.forwin.view.win.usercontrol.ucsearchcategory();
            this.panel42 = new System.Windows.Forms.Panel();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.splitter13 = new System.Windows.Forms.Splitter();
            this.panel43 = new System.Windows.Forms.Panel();
            this.ucsearchfilter6 = new ralvenix.forwin.view.win.usercontrol.ucsearchfilterrakutenauction();
            this.panel44 = new System.Windows.Forms.Panel();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.searchRakutenAuctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ucsearchpage7 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchpage8 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchpage9 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchpage10 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchpage11 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchpage12 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.versionSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.panel47 = new System.Windows.Forms.Panel();
            this.panel48 = new System.Windows.Forms.Panel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.splitter15 = new System.Windows.Forms.Splitter();
            this.panel50 = new System.Windows.Forms.Panel();
            this.panel51 = new System.Windows.Forms.Panel();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.splitter16 = new System.Windows.Forms.Splitter();
            this.panel52 = new System.Windows.Forms.Panel();
            this.panel53 = new System.Windows.Forms.Panel();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ucsearchcategory7 = new ralvenix.forwin.view.win.usercontrol.ucsearchcategory();
            this.ucsearchfilter7 = new ralvenix.forwin.view.win.usercontrol.ucsearchfilterhistory();
            this.ucsearchpage14 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchpage13 = new ralvenix.forwin.view.win.usercontrol.ucsearchpage();
            this.ucsearchcount7 = new ralvenix.forwin.view.win.usercontrol.ucsearchcount();
            this.ucsearchsort7 = new ralvenix.forwin.view.win.usercontrol.ucsearchsort();
            this.ucsearchlist7 = new ralvenix.forwin.view.win.usercontrol.ucsearchlisthistory();
            this.searchHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.fileExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel39.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel44.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel47.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panel51.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel53.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.itemToolStripMenuItem,
            this.toolToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MdiWindowListItem = this.itemToolStripMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileExportToolStripMenuItem,
            this.fileImportToolStripMenuItem,
            this.toolStripSeparator3,
            this.fileCloseToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // fileExportToolStripMenuItem
            // 
            this.fileExportToolStripMenuItem.Name = "fileExportToolStripMenuItem";
            this.fileExportToolStripMenuItem.Text = "エクスポート(&E)...";
            this.fileExportToolStripMenuItem.Click += new System.EventHandler(this.fileExportToolStripMenuItem_Click);
            // 
            // fileImportToolStripMenuItem
            // 
            this.fileImportToolStripMenuItem.Name = "fileImportToolStripMenuItem";
            this.fileImportToolStripMenuItem.Text = "インポート(&I)...";
            this.fileImportToolStripMenuItem.Click += new System.EventHandler(this.fileImportToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // fileCloseToolStripMenuItem
            // 
            this.fileCloseToolStripMenuItem.Name = "fileCloseToolStripMenuItem";
            this.fileCloseToolStripMenuItem.Text = "終了(&X)";
            this.fileCloseToolStripMenuItem.Click += new System.EventHandler(this.fileCloseToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchAmazonJpToolStripMenuItem,
            this.searchYahooToolStripMenuItem,
            this.searchRakutenToolStripMenuItem,
            this.searchYahooAuctionToolStripMenuItem,
            this.searchRakutenAuctionToolStripMenuItem,
            this.searchFavoriteToolStripMenuItem,
            this.searchHistoryToolStripMenuItem});
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Text = "検索(&S)";
            this.searchToolStripMenuItem.DropDownOpening += new System.EventHandler(this.searchToolStripMenuItem_DropDownOpening);
            this.searchToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.searchToolStripMenuItem_DropDownItemClicked);
            // 
            // searchAmazonJpToolStripMenuItem
            // 
            this.searchAmazonJpToolStripMenuItem.Name = "searchAmazonJpToolStripMenuItem";
            this.searchAmazonJpToolStripMenuItem.Text = "Amazon";
            // 
            // searchYahooToolStripMenuItem
            // 
            this.searchYahooToolStripMenuItem.Name = "searchYahooToolStripMenuItem";
            this.searchYahooToolStripMenuItem.Text = "Yahoo!ショッピング";
            // 
            // searchRakutenToolStripMenuItem
            // 
            this.searchRakutenToolStripMenuItem.Name = "searchRakutenToolStripMenuItem";
            this.searchRakutenToolStripMenuItem.Text = "楽天市場";
            // 
            // searchYahooAuctionToolStripMenuItem
            // 
            this.searchYahooAuctionToolStripMenuItem.Name = "searchYahooAuctionToolStripMenuItem";
            this.searchYahooAuctionToolStripMenuItem.Text = "Yahoo!オークション";
            // 
            // searchRakutenAuctionToolStripMenuItem
            // 
            this.searchRakutenAuctionToolStripMenuItem.Name = "searchRakutenAuctionToolStripMenuItem";
            this.searchRakutenAuctionToolStripMenuItem.Text = "楽天オークション";
            // 
            // searchFavoriteToolStripMenuItem
            // 
            this.searchFavoriteToolStripMenuItem.Name = "searchFavoriteToolStripMenuItem";
            this.searchFavoriteToolStripMenuItem.Text = "お気に入り";
            // 
            // searchHistoryToolStripMenuItem
            // 
            this.searchHistoryToolStripMenuItem.Name = "searchHistoryToolStripMenuItem";
            this.searchHistoryToolStripMenuItem.Text = "閲覧履歴";
            // 
            // itemToolStripMenuItem
            // 
            this.itemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemCloseToolStripMenuItem,
            this.itemCloseAllToolStripMenuItem,
            this.toolStripSeparator1,
            this.itemCascadeToolStripMenuItem,
            this.itemTileHorizontalToolStripMenuItem,
            this.itemTileVerticalToolStripMenuItem});
            this.itemToolStripMenuItem.Name = "itemToolStripMenuItem";
            this.itemToolStripMenuItem.Text = "ウィンドウ(&W)";
            this.itemToolStripMenuItem.DropDownOpening += new System.EventHandler(this.itemToolStripMenuItem_DropDownOpening);
            this.itemToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.itemToolStripMenuItem_DropDownItemClicked);
            // 
            // itemCloseToolStripMenuItem
            // 
            this.itemCloseToolStripMenuItem.Name = "itemCloseToolStripMenuItem";
            this.itemCloseToolStripMenuItem.Text = "閉じる(&C)";
            // 
            // itemCloseAllToolStripMenuItem
            // 
            this.itemCloseAllToolStripMenuItem.Name = "itemCloseAllToolStripMenuItem";
            this.itemCloseAllToolStripMenuItem.Text = "すべて閉じる(&A)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // itemCascadeToolStripMenuItem
            // 
            this.itemCascadeToolStripMenuItem.Name = "itemCascadeToolStripMenuItem";
            this.itemCascadeToolStripMenuItem.Text = "重ねて表示(&D)";
            // 
            // itemTileHorizontalToolStripMenuItem
            // 
            this.itemTileHorizontalToolStripMenuItem.Name = "itemTileHorizontalToolStripMenuItem";
            this.itemTileHorizontalToolStripMenuItem.Text = "上下に並べて表示(&H)";
            // 
            // itemTileVerticalToolStripMenuItem
            // 
            this.itemTileVerticalToolStripMenuItem.Name = "itemTileVerticalToolStripMenuItem";
            this.itemTileVerticalToolStripMenuItem.Text = "左右に並べて表示(&V)";
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolOptionToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Text = "ツール(&T)";
            // 
            // toolOptionToolStripMenuItem
            // 
            this.toolOptionToolStripMenuItem.Name = "toolOptionToolStripMenuItem";
            this.toolOptionToolStripMenuItem.Text = "オプション(&O)...";
            this.toolOptionToolStripMenuItem.Click += new System.EventHandler(this.toolOptionToolStripMenuItem_Click);
            this.toolOptionToolStripMenuItem.Image = global::ralvenix.forwin.view.win.Properties.Resources.option;
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpVersionToolStripMenuItem,
            this.toolStripSeparator2,
            this.helpSiteToolStripMenuItem,
            this.contactSiteToolStripMenuItem,
            this.toolStripSeparator4,
            this.versionSiteToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // helpVersionToolStripMenuItem
            // 
            this.helpVersionToolStripMenuItem.Name = "helpVersionToolStripMenuItem";
            this.helpVersionToolStripMenuItem.Text = "バージョン情報(&A)";
            this.helpVersionToolStripMenuItem.Click += new System.EventHandler(this.helpVersionToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // helpSiteToolStripMenuItem
            // 
            this.helpSiteToolStripMenuItem.Name = "helpSiteToolStripMenuItem";
            this.helpSiteToolStripMenuItem.Text = "公式サイト(&S)";
            this.helpSiteToolStripMenuItem.Click += new System.EventHandler(this.helpSiteToolStripMenuItem_Click);
            // 
            // contactSiteToolStripMenuItem
            // 
            this.contactSiteToolStripMenuItem.Name = "contactSiteToolStripMenuItem";
            this.contactSiteToolStripMenuItem.Text = "お問い合わせ(&C)";
            this.contactSiteToolStripMenuItem.Click += new System.EventHandler(this.contactSiteToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // versionSiteToolStripMenuItem
            // 
            this.versionSiteToolStripMenuItem.Name = "versionSiteToolStripMenuItem";
            this.versionSiteToolStripMenuItem.Text = "最新版のダウンロード(&D)";
            this.versionSiteToolStripMenuItem.Click += new System.EventHandler(this.versionSiteToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionCheckToolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.TabIndex = 1;
            this.versionCheckToolStripStatusLabel1.Name = "versionCheckToolStripStatusLabel1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ucsearchkeyword1);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 30);
            this.panel3.TabIndex = 2;
            this.ucsearchkeyword1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchkeyword1.Name = "ucsearchkeyword1";
            this.ucsearchkeyword1.TabIndex = 0;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabStop = false;
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.ucsearchlog1);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(1008, 80);
            this.panel39.TabIndex = 3;
            this.ucsearchlog1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchlog1.Name = "ucsearchlog1";
            this.ucsearchlog1.TabIndex = 0;
            this.splitter12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter12.Name = "splitter12";
            this.splitter12.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 600);
            this.panel1.TabIndex = 4;
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Controls.Add(this.splitter3);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Amazon";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.splitter2);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 560);
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter3.Name = "splitter3";
            this.splitter3.TabStop = false;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ucsearchcategory1);
            this.panel6.Controls.Add(this.panel20);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Name = "panel6";
            this.panel20.Controls.Add(this.label1);
            this.panel20.Controls.Add(this.pictureBox2);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(200, 20);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Text = "カテゴリ";
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ucsearchfilter1);
            this.panel5.Controls.Add(this.panel21);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(200, 300);
            this.panel21.Controls.Add(this.label2);
            this.panel21.Controls.Add(this.pictureBox3);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(200, 20);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Text = "検索条件";
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox3.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ucsearchlist1);
            this.panel7.Controls.Add(this.ucsearchcount1);
            this.panel7.Controls.Add(this.ucsearchpage7);
            this.panel7.Controls.Add(this.ucsearchsort1);
            this.panel7.Controls.Add(this.ucsearchpage1);
            this.panel7.Controls.Add(this.panel22);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel22.Controls.Add(this.label3);
            this.panel22.Controls.Add(this.pictureBox4);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(200, 20);
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Name = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Text = "検索結果";
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox4.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabStop = false;
            this.ucsearchcategory1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchcategory1.Name = "ucsearchcategory1";
            this.ucsearchfilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchfilter1.Name = "ucsearchfilter1";
            this.ucsearchlist1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchlist1.Name = "ucsearchlist1";
            this.ucsearchpage1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchpage1.Name = "ucsearchpage1";
            this.ucsearchsort1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchsort1.Name = "ucsearchsort1";
            this.ucsearchpage7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchpage7.Name = "ucsearchpage7";
            this.ucsearchcount1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchcount1.Name = "ucsearchcount1";
            this.ucsearchlist1.ClickItem += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ClickEventHandler(this.ucsearchlist_ClickItem);
            this.ucsearchlist1.ChangeFavorite += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ChangeEventHandler(this.uc_ChangeFavorite);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel13);
            this.tabPage2.Controls.Add(this.splitter5);
            this.tabPage2.Controls.Add(this.panel8);
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Yahoo!ショッピング";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.splitter4);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(200, 560);
            this.splitter5.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter5.Name = "splitter5";
            this.splitter5.TabStop = false;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter4.Name = "splitter4";
            this.splitter4.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.ucsearchcategory2);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Name = "panel9";
            this.panel10.Controls.Add(this.label4);
            this.panel10.Controls.Add(this.pictureBox5);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(200, 20);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Name = "label4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Text = "カテゴリ";
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox5.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabStop = false;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.ucsearchfilter2);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(200, 300);
            this.panel12.Controls.Add(this.label5);
            this.panel12.Controls.Add(this.pictureBox6);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(200, 20);
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Name = "label5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Text = "検索条件";
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox6.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabStop = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.ucsearchlist2);
            this.panel13.Controls.Add(this.ucsearchcount2);
            this.panel13.Controls.Add(this.ucsearchpage8);
            this.panel13.Controls.Add(this.ucsearchsort2);
            this.panel13.Controls.Add(this.ucsearchpage2);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Name = "panel13";
            this.panel14.Controls.Add(this.label6);
            this.panel14.Controls.Add(this.pictureBox7);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(200, 20);
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Name = "label6";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Text = "検索結果";
            this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox7.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabStop = false;
            this.ucsearchcategory2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchcategory2.Name = "ucsearchcategory2";
            this.ucsearchfilter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchfilter2.Name = "ucsearchfilter2";
            this.ucsearchlist2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchlist2.Name = "ucsearchlist2";
            this.ucsearchpage2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchpage2.Name = "ucsearchpage2";
            this.ucsearchsort2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchsort2.Name = "ucsearchsort2";
            this.ucsearchpage8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchpage8.Name = "ucsearchpage8";
            this.ucsearchcount2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchcount2.Name = "ucsearchcount2";
            this.ucsearchlist2.ClickItem += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ClickEventHandler(this.ucsearchlist_ClickItem);
            this.ucsearchlist2.ChangeFavorite += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ChangeEventHandler(this.uc_ChangeFavorite);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel23);
            this.tabPage3.Controls.Add(this.splitter7);
            this.tabPage3.Controls.Add(this.panel15);
            this.tabPage3.ImageIndex = 2;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "楽天市場";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Controls.Add(this.splitter6);
            this.panel15.Controls.Add(this.panel18);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(200, 560);
            this.splitter7.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter7.Name = "splitter7";
            this.splitter7.TabStop = false;
            this.splitter6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter6.Name = "splitter6";
            this.splitter6.TabStop = false;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.ucsearchcategory3);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Name = "panel16";
            this.panel17.Controls.Add(this.label7);
            this.panel17.Controls.Add(this.pictureBox8);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(200, 20);
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Name = "label7";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Text = "カテゴリ";
            this.pictureBox8.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox8.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(20, 20);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabStop = false;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.ucsearchfilter3);
            this.panel18.Controls.Add(this.panel19);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(200, 300);
            this.panel19.Controls.Add(this.label8);
            this.panel19.Controls.Add(this.pictureBox9);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(200, 20);
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Name = "label8";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Text = "検索条件";
            this.pictureBox9.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox9.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(20, 20);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabStop = false;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.ucsearchlist3);
            this.panel23.Controls.Add(this.ucsearchcount3);
            this.panel23.Controls.Add(this.ucsearchpage9);
            this.panel23.Controls.Add(this.ucsearchsort3);
            this.panel23.Controls.Add(this.ucsearchpage3);
            this.panel23.Controls.Add(this.panel24);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Name = "panel23";
            this.panel24.Controls.Add(this.label9);
            this.panel24.Controls.Add(this.pictureBox10);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(200, 20);
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Name = "label9";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Text = "検索結果";
            this.pictureBox10.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox10.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(20, 20);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox10.TabStop = false;
            this.ucsearchcategory3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchcategory3.Name = "ucsearchcategory3";
            this.ucsearchfilter3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchfilter3.Name = "ucsearchfilter3";
            this.ucsearchlist3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchlist3.Name = "ucsearchlist3";
            this.ucsearchpage3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchpage3.Name = "ucsearchpage3";
            this.ucsearchsort3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchsort3.Name = "ucsearchsort3";
            this.ucsearchpage9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchpage9.Name = "ucsearchpage9";
            this.ucsearchcount3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchcount3.Name = "ucsearchcount3";
            this.ucsearchlist3.ClickItem += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ClickEventHandler(this.ucsearchlist_ClickItem);
            this.ucsearchlist3.ChangeFavorite += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ChangeEventHandler(this.uc_ChangeFavorite);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel30);
            this.tabPage4.Controls.Add(this.splitter9);
            this.tabPage4.Controls.Add(this.panel25);
            this.tabPage4.ImageIndex = 8;
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "お気に入り";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.panel26);
            this.panel25.Controls.Add(this.splitter8);
            this.panel25.Controls.Add(this.panel28);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(200, 560);
            this.splitter9.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter9.Name = "splitter9";
            this.splitter9.TabStop = false;
            this.splitter8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter8.Name = "splitter8";
            this.splitter8.TabStop = false;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.ucsearchcategory4);
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Name = "panel26";
            this.panel27.Controls.Add(this.label10);
            this.panel27.Controls.Add(this.pictureBox11);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(200, 20);
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Name = "label10";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Text = "カテゴリ";
            this.pictureBox11.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox11.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 20);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox11.TabStop = false;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.ucsearchfilter4);
            this.panel28.Controls.Add(this.panel29);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(200, 300);
            this.panel29.Controls.Add(this.label11);
            this.panel29.Controls.Add(this.pictureBox12);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(200, 20);
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Name = "label11";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Text = "検索条件";
            this.pictureBox12.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox12.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(20, 20);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox12.TabStop = false;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.ucsearchlist4);
            this.panel30.Controls.Add(this.ucsearchcount4);
            this.panel30.Controls.Add(this.ucsearchpage10);
            this.panel30.Controls.Add(this.ucsearchsort4);
            this.panel30.Controls.Add(this.ucsearchpage4);
            this.panel30.Controls.Add(this.panel31);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Name = "panel30";
            this.panel31.Controls.Add(this.label12);
            this.panel31.Controls.Add(this.pictureBox13);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(200, 20);
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Name = "label12";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Text = "検索結果";
            this.pictureBox13.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox13.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(20, 20);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox13.TabStop = false;
            this.ucsearchcategory4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchcategory4.Name = "ucsearchcategory4";
            this.ucsearchfilter4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchfilter4.Name = "ucsearchfilter4";
            this.ucsearchlist4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchlist4.Name = "ucsearchlist4";
            this.ucsearchpage4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchpage4.Name = "ucsearchpage4";
            this.ucsearchsort4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchsort4.Name = "ucsearchsort4";
            this.ucsearchpage10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchpage10.Name = "ucsearchpage10";
            this.ucsearchcount4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchcount4.Name = "ucsearchcount4";
            this.ucsearchlist4.ClickItem += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ClickEventHandler(this.ucsearchlist_ClickItem);
            this.ucsearchlist4.ChangeFavorite += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ChangeEventHandler(this.uc_ChangeFavorite);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel37);
            this.tabPage5.Controls.Add(this.splitter11);
            this.tabPage5.Controls.Add(this.panel32);
            this.tabPage5.ImageIndex = 3;
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Yahoo!オークション";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.panel33);
            this.panel32.Controls.Add(this.splitter10);
            this.panel32.Controls.Add(this.panel35);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(200, 560);
            this.splitter11.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter11.Name = "splitter11";
            this.splitter11.TabStop = false;
            this.splitter10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter10.Name = "splitter10";
            this.splitter10.TabStop = false;
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.ucsearchcategory5);
            this.panel33.Controls.Add(this.panel34);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel33.Name = "panel33";
            this.panel34.Controls.Add(this.label13);
            this.panel34.Controls.Add(this.pictureBox14);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(200, 20);
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Name = "label13";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Text = "カテゴリ";
            this.pictureBox14.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox14.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(20, 20);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox14.TabStop = false;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.ucsearchfilter5);
            this.panel35.Controls.Add(this.panel36);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(200, 300);
            this.panel36.Controls.Add(this.label14);
            this.panel36.Controls.Add(this.pictureBox15);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(200, 20);
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Name = "label14";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Text = "検索条件";
            this.pictureBox15.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox15.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(20, 20);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox15.TabStop = false;
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.ucsearchlist5);
            this.panel37.Controls.Add(this.ucsearchcount5);
            this.panel37.Controls.Add(this.ucsearchpage11);
            this.panel37.Controls.Add(this.ucsearchsort5);
            this.panel37.Controls.Add(this.ucsearchpage5);
            this.panel37.Controls.Add(this.panel38);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel37.Name = "panel37";
            this.panel38.Controls.Add(this.label15);
            this.panel38.Controls.Add(this.pictureBox16);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(200, 20);
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Name = "label15";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Text = "検索結果";
            this.pictureBox16.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox16.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(20, 20);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox16.TabStop = false;
            this.ucsearchcategory5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchcategory5.Name = "ucsearchcategory5";
            this.ucsearchfilter5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchfilter5.Name = "ucsearchfilter5";
            this.ucsearchlist5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchlist5.Name = "ucsearchlist5";
            this.ucsearchpage5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchpage5.Name = "ucsearchpage5";
            this.ucsearchsort5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchsort5.Name = "ucsearchsort5";
            this.ucsearchpage11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchpage11.Name = "ucsearchpage11";
            this.ucsearchcount5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchcount5.Name = "ucsearchcount5";
            this.ucsearchlist5.ClickItem += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ClickEventHandler(this.ucsearchlist_ClickItem);
            this.ucsearchlist5.ChangeFavorite += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ChangeEventHandler(this.uc_ChangeFavorite);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panel45);
            this.tabPage6.Controls.Add(this.splitter14);
            this.tabPage6.Controls.Add(this.panel40);
            this.tabPage6.ImageIndex = 7;
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "楽天オークション";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.panel41);
            this.panel40.Controls.Add(this.splitter13);
            this.panel40.Controls.Add(this.panel43);
            this.panel40.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(200, 560);
            this.splitter14.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter14.Name = "splitter14";
            this.splitter14.TabStop = false;
            this.splitter13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter13.Name = "splitter13";
            this.splitter13.TabStop = false;
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.ucsearchcategory6);
            this.panel41.Controls.Add(this.panel42);
            this.panel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel41.Name = "panel41";
            this.panel42.Controls.Add(this.label16);
            this.panel42.Controls.Add(this.pictureBox17);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(200, 20);
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Name = "label16";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Text = "カテゴリ";
            this.pictureBox17.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox17.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(20, 20);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox17.TabStop = false;
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.ucsearchfilter6);
            this.panel43.Controls.Add(this.panel44);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(200, 300);
            this.panel44.Controls.Add(this.label17);
            this.panel44.Controls.Add(this.pictureBox18);
            this.panel44.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(200, 20);
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Name = "label17";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Text = "検索条件";
            this.pictureBox18.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox18.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(20, 20);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox18.TabStop = false;
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.ucsearchlist6);
            this.panel45.Controls.Add(this.ucsearchcount6);
            this.panel45.Controls.Add(this.ucsearchpage12);
            this.panel45.Controls.Add(this.ucsearchsort6);
            this.panel45.Controls.Add(this.ucsearchpage6);
            this.panel45.Controls.Add(this.panel46);
            this.panel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel45.Name = "panel45";
            this.panel46.Controls.Add(this.label18);
            this.panel46.Controls.Add(this.pictureBox19);
            this.panel46.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(200, 20);
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Name = "label18";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Text = "検索結果";
            this.pictureBox19.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox19.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(20, 20);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox19.TabStop = false;
            this.ucsearchcategory6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchcategory6.Name = "ucsearchcategory6";
            this.ucsearchfilter6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchfilter6.Name = "ucsearchfilter6";
            this.ucsearchlist6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchlist6.Name = "ucsearchlist6";
            this.ucsearchpage6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchpage6.Name = "ucsearchpage6";
            this.ucsearchsort6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchsort6.Name = "ucsearchsort6";
            this.ucsearchpage12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchpage12.Name = "ucsearchpage12";
            this.ucsearchcount6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchcount6.Name = "ucsearchcount6";
            this.ucsearchlist6.ClickItem += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ClickEventHandler(this.ucsearchlist_ClickItem);
            this.ucsearchlist6.ChangeFavorite += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ChangeEventHandler(this.uc_ChangeFavorite);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panel52);
            this.tabPage7.Controls.Add(this.splitter16);
            this.tabPage7.Controls.Add(this.panel47);
            this.tabPage7.ImageIndex = 9;
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "閲覧履歴";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.panel48);
            this.panel47.Controls.Add(this.splitter15);
            this.panel47.Controls.Add(this.panel50);
            this.panel47.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(200, 560);
            this.splitter16.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter16.Name = "splitter16";
            this.splitter16.TabStop = false;
            this.splitter15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter15.Name = "splitter15";
            this.splitter15.TabStop = false;
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.ucsearchcategory7);
            this.panel48.Controls.Add(this.panel49);
            this.panel48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel48.Name = "panel48";
            this.panel49.Controls.Add(this.label19);
            this.panel49.Controls.Add(this.pictureBox20);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(200, 20);
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Name = "label19";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Text = "カテゴリ";
            this.pictureBox20.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox20.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(20, 20);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox20.TabStop = false;
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.ucsearchfilter7);
            this.panel50.Controls.Add(this.panel51);
            this.panel50.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(200, 300);
            this.panel51.Controls.Add(this.label20);
            this.panel51.Controls.Add(this.pictureBox21);
            this.panel51.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(200, 20);
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Name = "label20";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Text = "検索条件";
            this.pictureBox21.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox21.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(20, 20);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox21.TabStop = false;
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.ucsearchlist7);
            this.panel52.Controls.Add(this.ucsearchcount7);
            this.panel52.Controls.Add(this.ucsearchpage14);
            this.panel52.Controls.Add(this.ucsearchsort7);
            this.panel52.Controls.Add(this.ucsearchpage13);
            this.panel52.Controls.Add(this.panel53);
            this.panel52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel52.Name = "panel52";
            this.panel53.Controls.Add(this.label21);
            this.panel53.Controls.Add(this.pictureBox22);
            this.panel53.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(200, 20);
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Name = "label21";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Text = "検索結果";
            this.pictureBox22.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox22.Image = global::ralvenix.forwin.view.win.Properties.Resources.question_16;
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(20, 20);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox22.TabStop = false;
            this.ucsearchcategory7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchcategory7.Name = "ucsearchcategory7";
            this.ucsearchfilter7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchfilter7.Name = "ucsearchfilter7";
            this.ucsearchlist7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsearchlist7.Name = "ucsearchlist7";
            this.ucsearchpage13.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchpage13.Name = "ucsearchpage13";
            this.ucsearchsort7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucsearchsort7.Name = "ucsearchsort7";
            this.ucsearchpage14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchpage14.Name = "ucsearchpage14";
            this.ucsearchcount7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucsearchcount7.Name = "ucsearchcount7";
            this.ucsearchlist7.ClickItem += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ClickEventHandler(this.ucsearchlist_ClickItem);
            this.ucsearchlist7.ChangeHistory += new ralvenix.forwin.view.win.usercontrol.ucsearchlist.ChangeEventHandler(this.uc_ChangeHistory);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 24);
            this.panel2.TabIndex = 5;
            this.panel2.Visible = false;
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.ImageList = this.imageList1;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.ShowToolTips = true;
            this.tabControl2.TabIndex = 0;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            this.tabControl2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabControl2_MouseUp);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.Images.Add(global::ralvenix.forwin.view.win.Properties.Resources.favicon_amazon_16);
            this.imageList1.Images.Add(global::ralvenix.forwin.view.win.Properties.Resources.favicon_yahoo_16);
            this.imageList1.Images.Add(global::ralvenix.forwin.view.win.Properties.Resources.favicon_rakuten_16);
            this.imageList1.Images.Add(global::ralvenix.forwin.view.win.Properties.Resources.favicon_yahoo_a_16);
            this.imageList1.Images.Add(global::ralvenix.forwin.view.win.Properties.Resources.foldercol_16);
            this.imageList1.Images.Add(global::ralvenix.forwin.view.win.Properties.Resources.folderexp_16);
            this.imageList1.Images.Add(global::ralvenix.forwin.view.win.Properties.Resources.leaf_16);
            this.imageList1.Images.Add(global::ralvenix.forwin.view.win.Properties.Resources.favicon_rakuten_a_16);
            this.imageList1.Images.Add(global::ralvenix.forwin.view.win.Properties.Resources.favorite_16);
            this.imageList1.Images.Add(global::ralvenix.forwin.view.win.Properties.Resources.history_16);
            // 
            // frmmain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 702);
            this.IsMdiContainer = true;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter12);
            this.Controls.Add(this.panel39);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmmain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmmain_FormClosing);
            this.MdiChildActivate += new System.EventHandler(this.frmmain_MdiChildActivate);
            this.panel53.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            this.panel51.ResumeLayout(false);
            this.panel50.ResumeLayout(false);
            this.panel49.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            this.panel47.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel42.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            this.panel40.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.panel45.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
