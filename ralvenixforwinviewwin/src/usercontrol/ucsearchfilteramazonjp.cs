/*
 * Adapts a search-filter user control to a vmamazonjp view model by choosing which Amazon field
 * rows appear for the active search index, and by moving those fields to and from a vmfrmstate
 * snapshot. When a view model is attached (initvm), and again before each fetch (getitemsbefore),
 * initvmamazon reads vm.Items_SearchIndex and sets Visible and Tag on nine checkbox and text box
 * pairs plus the checkBox29 option. execserialize copies every field's checked state and text into
 * vmfrmstate, and execdeserialize copies them back, both only while vm is exactly a vmamazonjp.
 * The controls are the state these methods share, so the layout step and the two copy steps must
 * keep the same pair-to-property mapping.
 */
using System.Windows.Forms;
using ralvenix.forwin.view.win.usercontrol;
using ralvenix.forwin.view.win.viewmodel;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.sites;

namespace ralvenix.forwin.view.win.usercontrol
{
    public partial class ucsearchfilteramazonjp : ucsearchfilter
    {
        #region 定数

        // 検索インデックス（SearchIndex）
        protected const string SearchIndex_Apparel = "Apparel";
        /// <summary>
        /// These strings are matched in initvmamazon with C# string ==, an ordinal, case-sensitive
        /// comparison, so "books" or "Books " with a trailing space does not reach the Books branch
        /// and falls to the final else. Each of the 28 values in this region has its own branch
        /// there. A new index added here without a matching branch gets the fallback layout, which
        /// shows only the keyword pair and checkBox29.
        /// </summary>
        protected const string SearchIndex_Appliances = "Appliances";
        protected const string SearchIndex_Automotive = "Automotive";
        protected const string SearchIndex_Baby = "Baby";
        protected const string SearchIndex_Beauty = "Beauty";
        protected const string SearchIndex_Books = "Books";
        protected const string SearchIndex_DVD = "DVD";
        protected const string SearchIndex_Electronics = "Electronics";
        protected const string SearchIndex_ForeignBooks = "ForeignBooks";
        protected const string SearchIndex_Grocery = "Grocery";
        protected const string SearchIndex_HealthPersonalCare = "HealthPersonalCare";
        protected const string SearchIndex_Hobbies = "Hobbies";
        protected const string SearchIndex_HomeImprovement = "HomeImprovement";
        protected const string SearchIndex_Jewelry = "Jewelry";
        protected const string SearchIndex_Kitchen = "Kitchen";
        protected const string SearchIndex_MP3Downloads = "MP3Downloads";
        protected const string SearchIndex_Music = "Music";
        protected const string SearchIndex_MusicalInstruments = "MusicalInstruments";
        protected const string SearchIndex_OfficeProducts = "OfficeProducts";
        protected const string SearchIndex_PCHardware = "PCHardware";
        protected const string SearchIndex_PetSupplies = "PetSupplies";
        protected const string SearchIndex_Shoes = "Shoes";
        protected const string SearchIndex_Software = "Software";
        protected const string SearchIndex_SportingGoods = "SportingGoods";
        protected const string SearchIndex_Toys = "Toys";
        protected const string SearchIndex_VHS = "VHS";
        protected const string SearchIndex_VideoGames = "VideoGames";
        protected const string SearchIndex_Watches = "Watches";

        #endregion


        /// <summary>
        /// Only builds the designer part, which creates the components container and sets
        /// font-based autoscaling. No field layout is chosen here, because initvmamazon needs a
        /// view model and is reached only from initvm and getitemsbefore.
        /// </summary>
        public ucsearchfilteramazonjp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when a view model is attached. The test on vm comes after base.initvm returns, so
        /// it sees any change the base call makes to vm.
        /// </summary>
        protected override void initvm()
        {
            base.initvm();
            // GetType() == typeof(vmamazonjp) is an exact match, so a subclass of vmamazonjp or
            // another site's view model skips the Amazon layout and keeps whatever Visible and Tag
            // values the controls already have. The null test comes first and short-circuits, so a
            // missing view model never reaches GetType().
            if (vm != null && vm.GetType() == typeof(vmamazonjp))
            {
                // Lays out the fields for the view model's current index when it is attached.
                // getitemsbefore replaces this layout with the one for the chosen index before
                // each fetch.
                initvmamazon(vm.Items_SearchIndex);
            }
        }
        /// <summary>
        /// Restores the Amazon fields from a saved vmfrmstate onto the controls. It only writes
        /// control properties and does not call initvmamazon, so which rows are shown still follows
        /// the view model's index, not the restored values.
        /// </summary>
        protected override void execdeserialize(vmfrmstate vmfrm)
        {

            // Without a view model the site cannot be told, so every control is left exactly as it
            // is.
            if (this.vm == null)
            {
                return;
            }

            // Exact type match again: with any other view model type, including a subclass, the
            // Amazon properties of vmfrm are not read and the Amazon controls keep their current
            // values.
            if (typeof(vmamazonjp) == vm.GetType())
            {
                // Amazonキーワード/カテゴリ
                this.checkBox1.Checked = vmfrm.AmazonJpKeywordEnable;
                // Each pair takes one Enable flag into a checkbox and one string into a text box.
                // Values are written whatever the pair's Visible state, so a field hidden for the
                // current index still receives its saved text and shows up filled in if a later
                // index makes it visible.
                this.textBox1.Text = vmfrm.AmazonJpKeyword;


                // Amazonアイテム名
                this.checkBox14.Checked = vmfrm.AmazonJpItemNameEnable;
                // checkBox14 and textBox9 map to AmazonJpItemNameEnable and AmazonJpItemName.
                // initvmamazon shows this pair for all 28 named indexes and hides it only in its
                // fallback branch.
                this.textBox9.Text = vmfrm.AmazonJpItemName;

                // Amazon俳優名
                this.checkBox8.Checked = vmfrm.AmazonJpActorEnable;
                // checkBox8 and textBox3 map to the actor properties. Of all layouts only DVD
                // shows them, so for any other index the restored actor text sits in a hidden box.
                this.textBox3.Text = vmfrm.AmazonJpActor;

                // Amazonアーティスト名
                this.checkBox9.Checked = vmfrm.AmazonJpArtistEnable;
                // checkBox9 and textBox4 carry the artist properties and are shown only for the
                // Music index.
                this.textBox4.Text = vmfrm.AmazonJpArtist;

                // Amazon著者名
                this.checkBox10.Checked = vmfrm.AmazonJpAuthorEnable;
                // checkBox10 and textBox5 carry the author properties; they are shown for Apparel,
                // Books, ForeignBooks and PetSupplies and hidden for every other index.
                this.textBox5.Text = vmfrm.AmazonJpAuthor;

                // Amazonブランド名
                this.checkBox11.Checked = vmfrm.AmazonJpBrandEnable;
                // checkBox11 and textBox6 carry the brand properties; 16 of the 28 named layouts
                // show them, while Books, DVD, Music and the fallback are among those that hide
                // them.
                this.textBox6.Text = vmfrm.AmazonJpBrand;

                // Amazon監督名
                this.checkBox12.Checked = vmfrm.AmazonJpDirectorEnable;
                // checkBox12 and textBox7 carry the director properties and are shown only for DVD
                // and VHS.
                this.textBox7.Text = vmfrm.AmazonJpDirector;

                // Amazonメーカー名
                this.checkBox13.Checked = vmfrm.AmazonJpManufacturerEnable;
                // checkBox13 and textBox8 carry the manufacturer properties; 17 of the 28 named
                // layouts show them, and the fallback hides them.
                this.textBox8.Text = vmfrm.AmazonJpManufacturer;

                // Amazon出版社名
                this.checkBox15.Checked = vmfrm.AmazonJpPublisherEnable;
                // checkBox15 and textBox10 carry the publisher properties and are shown only for
                // Books, DVD and ForeignBooks. The checkBox29 flag that follows has no text box
                // and is shown in every layout.
                this.textBox10.Text = vmfrm.AmazonJpPublisher;

                // Amazonアダルトコンテンツを表示
                this.checkBox29.Checked = vmfrm.AmazonJpAdult;
            }
        }
        /// <summary>
        /// Copies the Amazon fields from the controls into vmfrm, the reverse of execdeserialize.
        /// It changes the given state object in place and returns nothing, so the result lives only
        /// in the vmfrm the caller passed in.
        /// </summary>
        protected override void execserialize(vmfrmstate vmfrm)
        {
            // No view model means no site to save for. vmfrm is left untouched, so any Amazon
            // values already in it are kept.
            if (this.vm == null)
            {
                return;
            }

            // Only an exact vmamazonjp writes these properties. With another view model the Amazon
            // properties of vmfrm keep whatever values they held before.
            if (typeof(vmamazonjp) == vm.GetType())
            {
                // Amazonキーワード/カテゴリ
                vmfrm.AmazonJpKeywordEnable = this.checkBox1.Checked;
                // Text is stored as typed, with no trimming and no check for empty text. An
                // unchecked pair still stores its text, so the entry comes back on the next load
                // with its checkbox off. Hidden pairs are saved too: actor text typed under DVD
                // stays in vmfrm while the index is Books.
                vmfrm.AmazonJpKeyword = this.textBox1.Text;

                // Amazonアイテム名
                vmfrm.AmazonJpItemNameEnable = this.checkBox14.Checked;
                // The pairs here match execdeserialize one for one. A new field has to be added to
                // both methods, or its value will be saved but never restored, or restored from a
                // property that is never written.
                vmfrm.AmazonJpItemName = this.textBox9.Text;

                // Amazon俳優名
                vmfrm.AmazonJpActorEnable = this.checkBox8.Checked;
                vmfrm.AmazonJpActor = this.textBox3.Text;

                // Amazonアーティスト名
                vmfrm.AmazonJpArtistEnable = this.checkBox9.Checked;
                vmfrm.AmazonJpArtist = this.textBox4.Text;

                // Amazon著者名
                vmfrm.AmazonJpAuthorEnable = this.checkBox10.Checked;
                vmfrm.AmazonJpAuthor = this.textBox5.Text;

                // Amazonブランド名
                vmfrm.AmazonJpBrandEnable = this.checkBox11.Checked;
                vmfrm.AmazonJpBrand = this.textBox6.Text;

                // Amazon監督名
                vmfrm.AmazonJpDirectorEnable = this.checkBox12.Checked;
                vmfrm.AmazonJpDirector = this.textBox7.Text;

                // Amazonメーカー名
                vmfrm.AmazonJpManufacturerEnable = this.checkBox13.Checked;
                vmfrm.AmazonJpManufacturer = this.textBox8.Text;

                // Amazon出版社名
                vmfrm.AmazonJpPublisherEnable = this.checkBox15.Checked;
                vmfrm.AmazonJpPublisher = this.textBox10.Text;

                // Amazonアダルトコンテンツを表示
                vmfrm.AmazonJpAdult = this.checkBox29.Checked;
            }
        }

        /// <summary>
        /// Runs before each item fetch. The layout is rebuilt from vm.Items_SearchIndex first and
        /// base.getitemsbefore runs second, so by the time the base step runs, Visible and Tag
        /// reflect the index chosen now rather than those left from the previous fetch or from
        /// initvm.
        /// </summary>
        protected override void getitemsbefore(object sender, object caller)
        {
            // Same exact-type test as initvm; with any other view model the method goes straight
            // to the base call and leaves the controls as they are.
            if (vm.GetType() == typeof(vmamazonjp))
            {
                initvmamazon(vm.Items_SearchIndex);
            }
            base.getitemsbefore(sender, caller);
        }
         /// <summary>
         /// Chooses the field layout for one search index. The string is compared with each
         /// constant in turn: the first match runs its branch, and an unknown, differently cased or
         /// null value reaches the final else. Every branch assigns all nine checkbox and text box
         /// pairs plus checkBox29, so the result never depends on the layout set before. Example:
         /// "DVD" shows the keyword, item name, actor, director and publisher pairs and checkBox29,
         /// and hides the artist, author, brand and manufacturer pairs.
         /// </summary>
         protected void initvmamazon(string searchindex)
        {
            if (searchindex == SearchIndex_Apparel)
            {//SearchIndex=Apparel
                //Amazonキーワード/カテゴリ KeywordsParameter50 rfc3986	半角英数スペース 	スペース区切り。または、検索クエリをキャッシュしてキャッシュ済み結果を返すためのユニークトークンを使用してください。
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Apparel: besides the keyword and item name pairs, the author
                // (checkBox10/textBox5), brand (checkBox11/textBox6) and manufacturer
                // (checkBox13/textBox8) pairs are shown, five text boxes in all; actor, artist,
                // director and publisher are hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Tag gets the same bool as Visible in every branch. Unlike Visible, whose
                // WinForms getter reads false while a parent control is hidden, Tag keeps the
                // value set here, so it records whether the field belongs to this index even while
                // the whole filter is off screen.
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　KeywordsParameter50 rfc3986	半角英数スペース Lamborghini Diablo 	スペース区切り。または、検索クエリをキャッシュしてキャッシュ済み結果を返すためのユニークトークンを使用してください。
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし KeywordsParameter50 rfc3986	半角英数スペース Robin Williams
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                // Hiding sets both Visible and Tag to false. Text already in textBox3 is not
                // cleared, so it reappears when an index that shows the actor pair is selected,
                // and execserialize still saves it.
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし KeywordsParameter50 rfc3986	半角英数スペース Fox, Alan
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                //Author Book, Digital-music,  KeywordsParameter50 rfc3986	半角英数スペース Carver, Raymond
                this.checkBox10.Visible = true;//	Amazon著者名
                this.textBox5.Visible = true;//	Amazon著者名
                this.checkBox10.Tag = true;
                this.textBox5.Tag = true;
                //Brand Apparel, Music KeywordsParameter50 rfc3986	半角英数スペース Dell
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし KeywordsParameter50 rfc3986	半角英数スペース Cameron, James
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer  KeywordsParameter50 rfc3986	半角英数スペース   Konami
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                //Publisher なし KeywordsParameter50 rfc3986	半角英数スペース HarperCollins
                this.checkBox15.Visible = false;//	Amazon出版社名
                this.textBox10.Visible = false;//	Amazon出版社名
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                //Adult Product なし KeywordsParameter50 rfc3986	半角英数スペース 	Robin Williams, Copying Beethoven
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                // checkBox29 has no paired text box and is set to true in every branch, including
                // the fallback.
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Appliances)
            {//SearchIndex=Appliances
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Appliances shows brand and manufacturer alongside the keyword and item name
                // pairs and hides author, which Apparel shows; apart from that one pair the two
                // layouts match, four text boxes here against five there.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                // The author pair is switched off without a label comment of its own. All four
                // assignments run whether or not the pair was visible before, which is what keeps
                // each branch independent of the previous layout.
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand  Keywords
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer Keywords
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Automotive)
            {//SearchIndex=Automotive
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Automotive uses the same layout as Appliances: keyword, item name, brand and
                // manufacturer shown, the other five pairs hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                //Author なし
                this.checkBox10.Visible = false;//	Amazon著者名
                this.textBox5.Visible = false;//	Amazon著者名
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director　なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer Keywords
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                // The publisher pair is hidden, as in every layout except Books, DVD and
                // ForeignBooks.
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Baby)
            {//SearchIndex=Baby
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Baby repeats the Appliances layout: keyword, item name, brand and manufacturer
                // shown; actor, artist, author, director and publisher hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand Keywords
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer Keywords
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Beauty)
            {//SearchIndex=Beauty
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Beauty repeats the Appliances layout as well: four text boxes visible, namely
                // keyword, item name, brand and manufacturer.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand  Keywords
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer Keywords
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Books)
            {//SearchIndex=Books
                //Amazonキーワード/カテゴリ
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Books shows the keyword, item name, author and publisher pairs; actor, artist,
                // brand, director and manufacturer are hidden. It is the first branch in this
                // chain where the publisher pair is visible.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                //Author Carver, Raymond
                this.checkBox10.Visible = true;//	Amazon著者名
                this.textBox5.Visible = true;//	Amazon著者名
                this.checkBox10.Tag = true;
                this.textBox5.Tag = true;
                // Brand, director and manufacturer are switched off here without label comments.
                // By the mapping in execserialize these are checkBox11/textBox6,
                // checkBox12/textBox7 and checkBox13/textBox8.
                this.checkBox11.Visible = false;
                this.textBox6.Visible = false;
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                this.checkBox12.Visible = false;
                this.textBox7.Visible = false;
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                this.checkBox13.Visible = false;
                this.textBox8.Visible = false;
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                // The publisher pair is shown; together with author it gives the Books layout its
                // two extra fields.
                this.checkBox15.Visible = true;//	Amazon出版社名
                this.textBox10.Visible = true;//	Amazon出版社名
                this.checkBox15.Tag = true;
                this.textBox10.Tag = true;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_DVD)
            {//SearchIndex=DVD
                //Amazonキーワード/カテゴリ
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // DVD is the only layout that shows the actor pair and one of the two, with VHS,
                // that shows the director pair. It also shows publisher, while artist, author,
                // brand and manufacturer stay hidden, five text boxes visible in all.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor Williams, Robin
                this.checkBox8.Visible = true;//	Amazon俳優名
                this.textBox3.Visible = true;//	Amazon俳優名
                this.checkBox8.Tag = true;
                this.textBox3.Tag = true;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                //Author なし
                this.checkBox10.Visible = false;//	Amazon著者名
                this.textBox5.Visible = false;//	Amazon著者名
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand なし
                this.checkBox11.Visible = false;//	Amazonブランド名
                this.textBox6.Visible = false;//	Amazonブランド名
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                //Director Cameron, James
                this.checkBox12.Visible = true;//	Amazon監督名
                this.textBox7.Visible = true;//	Amazon監督名
                this.checkBox12.Tag = true;
                this.textBox7.Tag = true;
                // Manufacturer is hidden for DVD, unlike the Appliances-style layouts where it is
                // shown.
                this.checkBox13.Visible = false;
                this.textBox8.Visible = false;
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                this.checkBox15.Visible = true;//	Amazon出版社名
                this.textBox10.Visible = true;//	Amazon出版社名
                this.checkBox15.Tag = true;
                this.textBox10.Tag = true;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Electronics)
            {//SearchIndex=Electronics
                //Amazonキーワード/カテゴリ
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Electronics shows only the keyword and item name pairs plus checkBox29; all
                // seven other pairs are hidden. Jewelry, MP3Downloads and Watches use this same
                // minimal named layout.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                //Author なし
                this.checkBox10.Visible = false;//	Amazon著者名
                this.textBox5.Visible = false;//	Amazon著者名
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand なし
                this.checkBox11.Visible = false;//	Amazonブランド名
                this.textBox6.Visible = false;//	Amazonブランド名
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer なし
                this.checkBox13.Visible = false;//	Amazonメーカー名
                this.textBox8.Visible = false;//	Amazonメーカー名
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_ForeignBooks)
            {//SearchIndex=ForeignBooks
                //Amazonキーワード/カテゴリ
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // ForeignBooks matches the Books layout exactly: keyword, item name, author and
                // publisher shown, the other five pairs hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                // The artist pair is hidden here without a label comment of its own, the same as
                // in Books.
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                //Author Williams, Robin
                this.checkBox10.Visible = true;//	Amazon著者名
                this.textBox5.Visible = true;//	Amazon著者名
                this.checkBox10.Tag = true;
                this.textBox5.Tag = true;
                this.checkBox11.Visible = false;
                this.textBox6.Visible = false;
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                this.checkBox12.Visible = false;
                this.textBox7.Visible = false;
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                this.checkBox13.Visible = false;
                this.textBox8.Visible = false;
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                this.checkBox15.Visible = true;//	Amazon出版社名
                this.textBox10.Visible = true;//	Amazon出版社名
                this.checkBox15.Tag = true;
                this.textBox10.Tag = true;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Grocery)
            {//SearchIndex=Grocery
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Grocery repeats the Appliances layout: keyword, item name, brand and
                // manufacturer shown, the rest hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand Keywords
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer Keywords
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_HealthPersonalCare)
            {//SearchIndex=HealthPersonalCare
                //Amazonキーワード/カテゴリ Title
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // HealthPersonalCare shows manufacturer but not brand, so apart from keyword and
                // item name only checkBox13/textBox8 is visible, three text boxes in all.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand なし
                this.checkBox11.Visible = false;//	Amazonブランド名
                this.textBox6.Visible = false;//	Amazonブランド名
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer Keywords
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Hobbies)
            {//SearchIndex=Hobbies
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Hobbies uses the HealthPersonalCare layout: keyword, item name and manufacturer
                // shown, brand and the other pairs hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand なし
                this.checkBox11.Visible = false;//	Amazonブランド名
                this.textBox6.Visible = false;//	Amazonブランド名
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer Keywords
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_HomeImprovement)
            {//SearchIndex=HomeImprovement
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // HomeImprovement repeats the Appliances layout: keyword, item name, brand and
                // manufacturer shown.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;

                //Brand Keywords
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer Keywords
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Jewelry)
            {//SearchIndex=Jewelry
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Jewelry uses the Electronics layout: only the keyword and item name pairs and
                // checkBox29 are visible.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand なし
                this.checkBox11.Visible = false;//	Amazonブランド名
                this.textBox6.Visible = false;//	Amazonブランド名
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer なし
                this.checkBox13.Visible = false;//	Amazonメーカー名
                this.textBox8.Visible = false;//	Amazonメーカー名
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Kitchen)
            {//SearchIndex=Kitchen
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Kitchen repeats the Appliances layout: keyword, item name, brand and
                // manufacturer shown, author and the rest hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand Keywords
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer Keywords
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_MP3Downloads)
            {//SearchIndex=MP3Downloads
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // MP3Downloads uses the Electronics layout, so the artist pair stays hidden here
                // even though Music shows it.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand なし
                this.checkBox11.Visible = false;//	Amazonブランド名
                this.textBox6.Visible = false;//	Amazonブランド名
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer なし
                this.checkBox13.Visible = false;//	Amazonメーカー名
                this.textBox8.Visible = false;//	Amazonメーカー名
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Music)
            {//SearchIndex=Music
                //Amazonキーワード/カテゴリ
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Music is the only layout that shows the artist pair; author, brand, director,
                // manufacturer and publisher are hidden, leaving keyword, item name and artist as
                // the three visible text boxes.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist Fox, Alan
                this.checkBox9.Visible = true;//	Amazonアーティスト名
                this.textBox4.Visible = true;//	Amazonアーティスト名
                this.checkBox9.Tag = true;
                this.textBox4.Tag = true;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand なし
                this.checkBox11.Visible = false;//	Amazonブランド名
                this.textBox6.Visible = false;//	Amazonブランド名
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                // Director and manufacturer are switched off here without label comments, together
                // with publisher below.
                this.checkBox12.Visible = false;
                this.textBox7.Visible = false;
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                this.checkBox13.Visible = false;
                this.textBox8.Visible = false;
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_MusicalInstruments)
            {//SearchIndex=MusicalInstruments
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // MusicalInstruments shows brand but hides manufacturer, the reverse of Hobbies;
                // the keyword and item name pairs are shown as in every named layout.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                // The brand pair is shown here without a label comment above it; it is the only
                // pair beyond keyword and item name in this layout.
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer なし
                this.checkBox13.Visible = false;//	Amazonメーカー名
                this.textBox8.Visible = false;//	Amazonメーカー名
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_OfficeProducts)
            {//SearchIndex=OfficeProducts
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // OfficeProducts uses the MusicalInstruments layout: keyword, item name and brand
                // shown, manufacturer hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand Keywords
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer なし
                this.checkBox13.Visible = false;//	Amazonメーカー名
                this.textBox8.Visible = false;//	Amazonメーカー名
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_PCHardware)
            {//SearchIndex=PCHardware
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // PCHardware repeats the Appliances layout: keyword, item name, brand and
                // manufacturer shown.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                // checkBox13 and textBox8 are the manufacturer pair by the execserialize mapping,
                // which is what makes this layout match Appliances.
                this.checkBox13.Visible = true;
                this.textBox8.Visible = true;
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_PetSupplies)
            {//SearchIndex=PetSupplies
                //Amazonキーワード/カテゴリ Title
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // PetSupplies shows author, brand and manufacturer besides keyword and item name,
                // the same five-field set as Apparel.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                // checkBox10 and textBox5 are the author pair; PetSupplies and Apparel are the
                // only layouts other than Books and ForeignBooks that show it.
                this.checkBox10.Visible = true;
                this.textBox5.Visible = true;
                this.checkBox10.Tag = true;
                this.textBox5.Tag = true;
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                this.checkBox13.Visible = true;
                this.textBox8.Visible = true;
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Shoes)
            {//SearchIndex=Shoes
                //Amazonキーワード/カテゴリ KeywordsParameter50 rfc3986	半角英数スペース 	スペース区切り。または、検索クエリをキャッシュしてキャッシュ済み結果を返すためのユニークトークンを使用してください。
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Shoes follows the Appliances layout rather than Apparel's, despite sharing its
                // label comments: brand and manufacturer are shown and the author pair is hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　KeywordsParameter50 rfc3986	半角英数スペース Lamborghini Diablo 	スペース区切り。または、検索クエリをキャッシュしてキャッシュ済み結果を返すためのユニークトークンを使用してください。
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし KeywordsParameter50 rfc3986	半角英数スペース Robin Williams
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし KeywordsParameter50 rfc3986	半角英数スペース Fox, Alan
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                //Author なし KeywordsParameter50 rfc3986	半角英数スペース Carver, Raymond
                this.checkBox10.Visible = false;//	Amazon著者名
                this.textBox5.Visible = false;//	Amazon著者名
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし KeywordsParameter50 rfc3986	半角英数スペース Cameron, James
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                //Publisher なし KeywordsParameter50 rfc3986	半角英数スペース HarperCollins
                this.checkBox15.Visible = false;//	Amazon出版社名
                this.textBox10.Visible = false;//	Amazon出版社名
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                //Adult Product なし KeywordsParameter50 rfc3986	半角英数スペース 	Robin Williams, Copying Beethoven
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Software)
            {//SearchIndex=Software
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Software uses the MusicalInstruments layout: keyword, item name and brand shown,
                // manufacturer hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer なし
                this.checkBox13.Visible = false;//	Amazonメーカー名
                this.textBox8.Visible = false;//	Amazonメーカー名
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_SportingGoods)
            {//SearchIndex=SportingGoods
                //Amazonキーワード/カテゴリ Title
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // SportingGoods uses the HealthPersonalCare layout: keyword, item name and
                // manufacturer shown, brand hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand なし
                this.checkBox11.Visible = false;//	Amazonブランド名
                this.textBox6.Visible = false;//	Amazonブランド名
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                // Manufacturer is the only extra pair shown for SportingGoods; brand, author and
                // the media-related pairs all stay off.
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Toys)
            {//SearchIndex=Toys
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Toys uses the HealthPersonalCare layout as well: three text boxes visible,
                // namely keyword, item name and manufacturer.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand なし
                this.checkBox11.Visible = false;//	Amazonブランド名
                this.textBox6.Visible = false;//	Amazonブランド名
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer Keywords
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_VHS)
            {//SearchIndex=VHS
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // VHS shows brand, director and manufacturer with keyword and item name. It and
                // DVD are the only layouts that show the director pair, but VHS hides the actor
                // and publisher pairs that DVD shows.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand Keywords
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director Williams, Robin
                this.checkBox12.Visible = true;//	Amazon監督名
                this.textBox7.Visible = true;//	Amazon監督名
                this.checkBox12.Tag = true;
                this.textBox7.Tag = true;
                // The manufacturer pair is shown for VHS, which DVD hides; that and brand are the
                // other differences from the DVD layout.
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_VideoGames)
            {//SearchIndex=VideoGames
                //Amazonキーワード/カテゴリ Title
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // VideoGames repeats the Appliances layout: keyword, item name, brand and
                // manufacturer shown, the other five pairs hidden.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                this.checkBox11.Visible = true;//	Amazonブランド名
                this.textBox6.Visible = true;//	Amazonブランド名
                this.checkBox11.Tag = true;
                this.textBox6.Tag = true;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer Keywords
                this.checkBox13.Visible = true;//	Amazonメーカー名
                this.textBox8.Visible = true;//	Amazonメーカー名
                this.checkBox13.Tag = true;
                this.textBox8.Tag = true;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else if (searchindex == SearchIndex_Watches)
            {//SearchIndex=Watches
                //Amazonキーワード/カテゴリ Keywords
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Watches uses the Electronics layout: only the keyword and item name pairs and
                // checkBox29 remain visible.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = true;//	Amazonアイテム名
                this.textBox9.Visible = true;//	Amazonアイテム名
                this.checkBox14.Tag = true;
                this.textBox9.Tag = true;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand なし
                this.checkBox11.Visible = false;//	Amazonブランド名
                this.textBox6.Visible = false;//	Amazonブランド名
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer なし
                this.checkBox13.Visible = false;//	Amazonメーカー名
                this.textBox8.Visible = false;//	Amazonメーカー名
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
            else
            {
                //Amazonキーワード/カテゴリ 
                this.checkBox1.Visible = true;//	Amazonキーワード/カテゴリ
                // Fallback for any value not listed, including null and a different case: only the
                // keyword pair and checkBox29 stay visible. For example, "books" in lower case
                // shows one text box here, against the four the Books branch would show.
                this.textBox1.Visible = true;//	Amazonキーワード/カテゴリ
                this.checkBox1.Tag = true;
                this.textBox1.Tag = true;
                //Title　Title
                this.checkBox14.Visible = false;//	Amazonアイテム名
                // The item name pair is hidden only in this branch; every named branch above shows
                // checkBox14/textBox9.
                this.textBox9.Visible = false;//	Amazonアイテム名
                this.checkBox14.Tag = false;
                this.textBox9.Tag = false;
                //Actor なし
                this.checkBox8.Visible = false;//	Amazon俳優名
                this.textBox3.Visible = false;//	Amazon俳優名
                this.checkBox8.Tag = false;
                this.textBox3.Tag = false;
                //Artist なし
                this.checkBox9.Visible = false;//	Amazonアーティスト名
                this.textBox4.Visible = false;//	Amazonアーティスト名
                this.checkBox9.Tag = false;
                this.textBox4.Tag = false;
                this.checkBox10.Visible = false;
                this.textBox5.Visible = false;
                this.checkBox10.Tag = false;
                this.textBox5.Tag = false;
                //Brand なし
                this.checkBox11.Visible = false;//	Amazonブランド名
                this.textBox6.Visible = false;//	Amazonブランド名
                this.checkBox11.Tag = false;
                this.textBox6.Tag = false;
                //Director なし
                this.checkBox12.Visible = false;//	Amazon監督名
                this.textBox7.Visible = false;//	Amazon監督名
                this.checkBox12.Tag = false;
                this.textBox7.Tag = false;
                //Manufacturer なし
                this.checkBox13.Visible = false;//	Amazonメーカー名
                this.textBox8.Visible = false;//	Amazonメーカー名
                this.checkBox13.Tag = false;
                this.textBox8.Tag = false;
                this.checkBox15.Visible = false;
                this.textBox10.Visible = false;
                this.checkBox15.Tag = false;
                this.textBox10.Tag = false;
                this.checkBox29.Visible = true;//	Amazonアダルトコンテンツを表示
                this.checkBox29.Tag = true;
            }
        }
    }
}
