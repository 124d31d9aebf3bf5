using System;
using System.Data;
using System.Threading.Tasks;

namespace ralvenix.forwin.view.win.viewmodel.sites
{
    /// <summary>
    /// モデルビューの基本クラスになる抽象クラス
    /// </summary>
    public abstract class vmsites : vmobject
    {
        /// <summary>
        /// アイテムテーブルの列：アイテムID
        /// </summary>
        protected const string Items_Col_ItemId = "itemid";

        /// <summary>
        /// アイテムテーブルの列：アイテムページ
        /// </summary>
        protected const string Items_Col_UrlItem = "urlitem";

        /// <summary>
        /// アイテムテーブルの列：お気に入り状況
        /// </summary>
        protected const string Items_Col_IsFavorite = "isfavorite";

        /// <summary>
        /// ハンドラ：サイト設定 - 前
        /// </summary>
        public event GetEventHandler GetSiteConfigBefore;

        /// <summary>
        /// ハンドラ：サイト設定 - 後
        /// </summary>
        public event GetEventHandler GetSiteConfigAfter;

        /// <summary>
        /// ハンドラ：カテゴリ子要素取得 - 前
        /// </summary>
        public event GetEventHandler GetCategoryChildrenBefore;

        /// <summary>
        /// ハンドラ：カテゴリ子要素取得 - 後
        /// </summary>
        public event GetEventHandlerAfter GetCategoryChildrenAfter;

        /// <summary>
        /// ハンドラ：アイテム取得 - 前
        /// </summary>
        public event GetEventHandlerBefore GetItemsBefore;

        /// <summary>
        /// ハンドラ：アイテム取得 - 後
        /// </summary>
        public event GetEventHandlerAfter GetItemsAfter;

        /// <summary>
        /// シングル取得処理の実行中か？
        /// </summary>
        protected bool isactivegetitems = false;

        /// <summary>
        /// シングル取得処理の実行中か？
        /// </summary>
        public bool IsActiveGetItems
        {
            // This reads the flag that GetItems and GetItemsAgain set on the calling thread and
            // clear in their continuations. It is true from just before GetItemsBefore until just
            // before GetItemsAfter.
            get { return this.isactivegetitems; }
            // Writing here overrides the flag that the fetch methods maintain. Setting it to false
            // during a fetch only changes what callers see. It does not stop the background task.
            set { this.isactivegetitems = value; }
        }

        #region ユーザ操作時のパラメータ

        
        /// <summary>
        /// サイトパラメータ：絞込カテゴリID : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Category_NodeId { get; set; }

        /// <summary>
        /// サイトパラメータ：カテゴリリスト抽出情報
        /// </summary>
        public virtual string Category_ResponseGroup { get; set; }

        /// <summary>
        /// サイトパラメータ：アダルト商品も検索結果に含めるかどうか
        /// </summary>
        public virtual bool Items_EnableAdult { get; set; }

        /// <summary>
        /// サイトパラメータ：検索キーワード : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Keyword { get; set; }

        /// <summary>
        /// サイトパラメータ：取得結果ソート順序
        /// </summary>
        public virtual string Items_Sort { get; set; }

        /// <summary>
        /// サイトパラメータ：取得結果ページ番号
        /// </summary>
        public virtual string Items_Page { get; set; }

        /// <summary>
        /// サイトパラメータ：最小在庫金額 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_MinPrice { get; set; }

        /// <summary>
        /// サイトパラメータ：最大在庫金額 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_MaxPrice { get; set; }

        /// <summary>
        /// サイトパラメータ：絞込カテゴリ番号 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_NodeId { get; set; }

        /// <summary>
        /// サイトパラメータ：検索対象アイテム種類 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_SearchIndex { get; set; }

        /// <summary>
        /// サイトパラメータ：OR/AND検索 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_AndOr { get; set; }

        /// <summary>
        /// サイトパラメータ：在庫有りのみ : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_Availability { get; set; }

        /// <summary>
        /// サイトパラメータ：店舗ID : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_ShopId { get; set; }

        /// <summary>
        /// サイトパラメータ：送料無料対象アイテムのみ : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_Shipping { get; set; }

        /// <summary>
        /// サイトパラメータ：購買実績 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Hits { get; set; }

        /// <summary>
        /// サイトパラメータ：アクター : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Actor { get; set; }

        /// <summary>
        /// サイトパラメータ：アーティスト : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Artist { get; set; }

        /// <summary>
        /// サイトパラメータ：作者 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Author { get; set; }

        /// <summary>
        /// サイトパラメータ：ブランド名 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Brand { get; set; }

        /// <summary>
        /// サイトパラメータ：監督 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Director { get; set; }

        /// <summary>
        /// サイトパラメータ：メーカー名 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Manufacturer { get; set; }

        /// <summary>
        /// サイトパラメータ：出版社名 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Publisher { get; set; }

        /// <summary>
        /// サイトパラメータ：タイトル : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Title { get; set; }

        /// <summary>
        /// サイトパラメータ：JAN取得 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Jan { get; set; }

        /// <summary>
        /// サイトパラメータ：ISBN取得 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_ISBN { get; set; }

        /// <summary>
        /// サイトパラメータ：カタログ型番 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_ProductId { get; set; }

        /// <summary>
        /// サイトパラメータ：訳者ID : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_PersonId { get; set; }

        /// <summary>
        /// サイトパラメータ：ブランドID : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_BrandId { get; set; }

        /// <summary>
        /// サイトパラメータ：値引き情報 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_Discount { get; set; }

        /// <summary>
        /// サイトパラメータ：画像つき : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_Image { get; set; }

        /// <summary>
        /// サイトパラメータ：除外キーワード : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_NgKeyword { get; set; }

        /// <summary>
        /// サイトパラメータ：購入手続き方法 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_PurchaseType { get; set; }

        /// <summary>
        /// サイトパラメータ：海外配送の可否 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_ShipOverseasFlag { get; set; }

        /// <summary>
        /// サイトパラメータ：海外配送地域 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_ShipOverseasArea { get; set; }

        /// <summary>
        /// サイトパラメータ：あす楽の可否 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_AsurakuFlag { get; set; }

        /// <summary>
        /// サイトパラメータ：あす楽地域 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_AsurakuArea { get; set; }

        /// <summary>
        /// サイトパラメータ：ポイント倍数の可否 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_PointRateFlag { get; set; }

        /// <summary>
        /// サイトパラメータ：ポイント倍数 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_PointRate { get; set; }

        /// <summary>
        /// サイトパラメータ：クレジットカードの可否 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_CreditCardFlag { get; set; }

        /// <summary>
        /// サイトパラメータ：レビューを含む : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Comment { get; set; }

        /// <summary>
        /// サイトパラメータ：アイテム抽出情報
        /// </summary>
        public virtual string Items_ResponseGroup { get; set; }

        /// <summary>
        /// サイトパラメータ：閲覧数上限 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_ViewCountMax { get; set; }
        /// <summary>
        /// サイトパラメータ：閲覧数下限 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_ViewCountMin { get; set; }

        /// <summary>
        /// サイトパラメータ：最下層カテゴリに属するアイテムで絞込 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_IsLeaf { get; set; }

        /// <summary>
        /// サイトパラメータ：ストア : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_Store { get; set; }

        /// <summary>
        /// サイトパラメータ：最低即決価格 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_AucMinBidorbuyPrice { get; set; }

        /// <summary>
        /// サイトパラメータ：最高即決価格 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_AucMaxBidorbuyPrice { get; set; }

        /// <summary>
        /// サイトパラメータ：都道府県 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_LocCd { get; set; }

        /// <summary>
        /// サイトパラメータ：かんたん決済対応でしぼり込む場合はtrueを指定 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_EasyPayment { get; set; }

        /// <summary>
        /// サイトパラメータ：ワイジツ支払い対応でしぼり込む場合はtrueを指定 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_YBank { get; set; }

        /// <summary>
        /// サイトパラメータ：新着商品のみかどうか : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_New { get; set; }

        /// <summary>
        /// サイトパラメータ：のし対応 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_WrappingIcon { get; set; }

        /// <summary>
        /// サイトパラメータ：即決(Buy Now)アイテムのみかどうか : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_BuyNow { get; set; }

        /// <summary>
        /// サイトパラメータ：要注意アイテムが検索結果に含まれるようになります : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_Attn { get; set; }

        /// <summary>
        /// サイトパラメータ：英語で記載されたアイテムの検索をする場合はtrue : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_English { get; set; }

        /// <summary>
        /// サイトパラメータ：ポイント倍数アイテムのみ : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_Point { get; set; }

        /// <summary>
        /// サイトパラメータ：ギフト対応 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_GiftIcon { get; set; }

        /// <summary>
        /// サイトパラメータ：アイテム状態 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_ItemStatus { get; set; }

        /// <summary>
        /// サイトパラメータ：2点以上の購入者が対象 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_Offer { get; set; }

        /// <summary>
        /// サイトパラメータ：匿名配送 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_AnonymityFlag { get; set; }

        /// <summary>
        /// サイトパラメータ：アイテムステータス : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_BidStatus { get; set; }

        /// <summary>
        /// サイトパラメータ：終了アイテムを含む : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_ClosedFlag { get; set; }

        /// <summary>
        /// サイトパラメータ：検索をするアイテムタイプ : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Items_ItemType { get; set; }

        /// <summary>
        /// サイトパラメータ：Aランク出品者 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_ItemType1 { get; set; }

        /// <summary>
        /// サイトパラメータ：Bランク出品者 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_ItemType2 { get; set; }

        /// <summary>
        /// サイトパラメータ：Cランク出品者 : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_ItemType3 { get; set; }

        /// <summary>
        /// サイトパラメータ：Yahoo!オークション入門ガイドで出品可能になったアイテムに絞って表示する : アイテム取得条件文字列生成前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual bool Items_Y1StartFlag { get; set; }

        /// <summary>
        /// サイトパラメータ：アイテムID : アイテムの削除処理を実行する前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Item_ItemId { get; set; }

        /// <summary>
        /// サイトパラメータ：アイテム名 : アイテムの削除処理を実行する前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Item_ItemName { get; set; }

        /// <summary>
        /// サイトパラメータ：検索対象アイテム種類 : サイト依存処理に使うせて変更したいような場合など
        /// </summary>
        public virtual string SiteConfig_SearchIndex { get; set; }

        /// <summary>
        /// サイトパラメータ：お気に入りID : お気に入りの追加・削除を行う前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Favorite_Id { get; set; }

        /// <summary>
        /// サイトパラメータ：アイテムID : お気に入りの追加・削除を行う前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Favorite_ItemId { get; set; }

        /// <summary>
        /// サイトパラメータ：サイト : お気に入りの追加・削除を行う前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Favorite_ItemSite { get; set; }

        /// <summary>
        /// サイトパラメータ：アイテム名 : お気に入りの追加・削除を行う前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Favorite_ItemName { get; set; }

        /// <summary>
        /// サイトパラメータ：コメント : お気に入りの追加・削除を行う前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string Favorite_Comment { get; set; }

        /// <summary>
        /// サイトパラメータ：閲覧履歴ID : 閲覧履歴の追加・削除を行う前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string History_Id { get; set; }

        /// <summary>
        /// サイトパラメータ：アイテムID : 閲覧履歴の追加・削除を行う前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string History_ItemId { get; set; }

        /// <summary>
        /// サイトパラメータ：サイト : 閲覧履歴の追加・削除を行う前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string History_ItemSite { get; set; }

        /// <summary>
        /// サイトパラメータ：アイテム名 : 閲覧履歴の追加・削除を行う前のタイミングで色変化させたい場合などに使う
        /// </summary>
        public virtual string History_ItemName { get; set; }


        #endregion

        #region サイトの情報

        /// <summary>
        /// 現在のサイドプログラムのバージョン
        /// </summary>
        public virtual string Version { get { return string.Empty; } }

        /// <summary>
        /// 現在のサイドプログラムのバージョン更新履歴
        /// </summary>
        public virtual string VersionUpText { get { return string.Empty; } }

        /// <summary>
        /// サイトIDを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual string SiteId { get { return string.Empty; } }

        /// <summary>
        /// サイト名を取得する継承先クラス用プロパティ
        /// </summary>
        public virtual string SiteName { get { return string.Empty; } }

        /// <summary>
        /// サイトのURLを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual string SiteURL { get { return string.Empty; } }

        /// <summary>
        /// サイトのルートカテゴリを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual string SiteCategoryRootId { get { return string.Empty; } }

        /// <summary>
        /// サイトのイメージをインデックスから取得する継承先クラス用プロパティ
        /// </summary>
        public virtual string SiteImageIndex { get { return string.Empty; } }

        /// <summary>
        /// サイトのカテゴリグループのToolTipのテキストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual string TooltipCategory { get { return string.Empty; } }

        /// <summary>
        /// サイトのフィルタグループのToolTipのテキストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual string TooltipFilter { get { return string.Empty; } }

        /// <summary>
        /// サイトのアイテムグループのToolTipのテキストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual string TooltipList { get { return string.Empty; } }

        /// <summary>
        /// サイトのアイテムブラウザのToolTipのテキストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual string TooltipDetail { get { return string.Empty; } }

        /// <summary>
        /// サイトのキーワード入力のToolTipのテキストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual string TooltipKeyword { get { return string.Empty; } }

        /// <summary>
        /// 対象サイトの「OR」「AND」リストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual DataTable SiteAndOr { get { return null; } }

        /// <summary>
        /// 対象サイトの「ストア」リストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual DataTable SiteStore { get { return null; } }

        /// <summary>
        /// 対象サイトの「配送地域」リストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual DataTable SiteLocCd { get { return null; } }

        /// <summary>
        /// 対象サイトの「アイテム状態」リストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual DataTable SiteItemStatus { get { return null; } }

        /// <summary>
        /// 対象サイトの「ギフト対応」リストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual DataTable SiteGiftIcon { get { return null; } }

        /// <summary>
        /// 対象サイトの「購入手続き方法」リストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual DataTable SitePurchaseType { get { return null; } }

        /// <summary>
        /// 対象サイトの「あす楽地域」リストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual DataTable SiteAsurakuArea { get { return null; } }

        /// <summary>
        /// 対象サイトの「ポイント倍数」リストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual DataTable SitePointRate { get { return null; } }

        /// <summary>
        /// 対象サイトの「海外配送地域」リストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual DataTable SiteShipOverseasArea { get { return null; } }

        /// <summary>
        /// 対象サイトの「ソート順序」リストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual DataTable SiteSort { get { return null; } }

        /// <summary>
        /// 対象サイトの「アイテムステータス」リストを取得する継承先クラス用プロパティ
        /// </summary>
        public virtual DataTable SiteBidStatus { get { return null; } }

        /// <summary>
        /// 対象サイトの「総ページ数」を取得する継承先クラス用プロパティ
        /// </summary>
        public virtual int Items_TotalPages { get { return 0; } }

        /// <summary>
        /// 対象サイトの「アイテム総数」を取得する継承先クラス用プロパティ
        /// </summary>
        public virtual int Items_TotalCount { get { return 0; } }

        #endregion

        /// <summary>
        /// 対象サイトのデフォルトのサイト設定初期化メソッド　
        /// </summary>
        public void GetSiteConfig()
        {
            // Every public operation starts by calling initresult. This runs before any Before
            // handler, so handlers never see a previous call's result.
            this.initresult();

            // GetSiteConfigBefore メソッドを呼び出し
            if (this.GetSiteConfigBefore != null) this.GetSiteConfigBefore(this);

            // The base getsiteconfig is empty. Without an override, both events still fire, with
            // nothing loaded between them.
            this.getsiteconfig();

            // GetSiteConfigAfter メソッドを呼び出し
            if (this.GetSiteConfigAfter != null) this.GetSiteConfigAfter(this);
        }

        /// <summary>
        /// 対象サイトのデフォルトのカテゴリループ取得メソッド　
        /// </summary>
        public void GetCategoryChildren()
        {
            // This is reset before the Before handler, as in every other operation.
            this.initresult();

            // GetCategoryChildrenBefore メソッドを呼び出し
            if (this.GetCategoryChildrenBefore != null) this.GetCategoryChildrenBefore(this);

            // The base class returns null. GetCategoryChildrenAfter handlers must accept a null
            // table.
            DataTable dt = this.getcategorychildren();

            // GetCategoryChildrenAfter メソッドを呼び出し
            if (this.GetCategoryChildrenAfter != null) this.GetCategoryChildrenAfter(this, dt);
        }

        /// <summary>
        /// 対象サイトのデフォルトのアイテムループ取得メソッド　： 取得処理は別スレッドで実行する
        /// </summary>
        public void GetItems(object caller)
        {
            // This is reset on the calling thread before the task starts. Result state from the
            // previous fetch is gone before GetItemsBefore runs.
            this.initresult();

            // The flag is raised before GetItemsBefore so that handlers already see the fetch as
            // active. Nothing here refuses a second call while it is true. Callers that want one
            // fetch at a time must check IsActiveGetItems themselves.
            this.isactivegetitems = true;

            // GetItemsBefore メソッドを呼び出し
            if (this.GetItemsBefore != null) this.GetItemsBefore(this, caller);

            // Only the fetch runs on a pool thread. getitems must therefore not touch UI controls.
            // The continuation is scheduled on the context captured here, so GetItems must be
            // called from the UI thread. Otherwise FromCurrentSynchronizationContext throws, or
            // the continuation runs on whatever context is current. An exception from the fetch
            // becomes a failed result with a null table, so GetItemsAfter still runs.
            Task.Factory.StartNew<DataTable>(
                () => { return this.fetch(this.getitems); }
            ).ContinueWith(
                (parent) => 
                {
                    // The flag is cleared before GetItemsAfter runs, so a handler that starts
                    // another fetch sees the view-model as idle. It is cleared on the captured
                    // context, the same thread that set it.
                    this.isactivegetitems = false;

                    // GetItemsAfter メソッドを呼び出し
                    if (this.GetItemsAfter != null) this.GetItemsAfter(this, (parent as Task<DataTable>).Result);
                },
                TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        /// <summary>
        /// Runs one fetch on the pool thread for GetItems and GetItemsAgain. An exception becomes a
        /// failed result with a null table.
        /// </summary>
        private DataTable fetch(Func<DataTable> get)
        {
            try
            {
                return get();
            }
            catch (Exception e)
            {
                this.issuccess = false;
                this.msg = e.Message;
                return null;
            }
        }

        /// <summary>
        /// 対象サイトのデフォルトのアイテムループ再取得メソッド　： 取得処理は別スレッドで実行する
        /// </summary>
        public void GetItemsAgain(object caller)
        {
            // A re-fetch clears the result state just as a first fetch does.
            this.initresult();

            // This is set before the Before handler, exactly as in GetItems, so the UI sees a
            // re-fetch as an ordinary active fetch.
            this.isactivegetitems = true;

            // GetItemsBefore メソッドを呼び出し
            if (this.GetItemsBefore != null) this.GetItemsBefore(this, caller);

            // This is the same background pattern as GetItems, but it calls getitemsagain.
            // GetItemsAfter cannot tell a fresh fetch from a re-fetch, so the caller argument
            // passed to GetItemsBefore is the only way to distinguish them.
            Task.Factory.StartNew<DataTable>(
                () => { return this.fetch(this.getitemsagain); }
            ).ContinueWith(
                (parent) => 
                {
                    // This is cleared before the handler for the same reason as in GetItems. The
                    // handler may immediately start another fetch.
                    this.isactivegetitems = false;

                    // GetItemsAfter メソッドを呼び出し
                    if (this.GetItemsAfter != null) this.GetItemsAfter(this, (parent as Task<DataTable>).Result);
                },
                TaskScheduler.FromCurrentSynchronizationContext()
            );
        }

        /// <summary>
        /// ハンドラ：アイテム取得
        /// </summary>
        public event GetEventHandler GetItemBefore;

        /// <summary>
        /// ハンドラ：アイテム取得
        /// </summary>
        public event GetItemEventHandlerAfter GetItemAfter;

        /// <summary>
        /// 対象サイトのデフォルトのアイテム取得メソッド　
        /// </summary>
        public void GetItem()
        {
            // This is reset before GetItemBefore, as in the other synchronous operations.
            this.initresult();

            // GetItemBefore メソッドを呼び出し
            if (this.GetItemBefore != null) this.GetItemBefore(this);

            // The base getitem returns an empty string, not null. GetItemAfter handlers receive an
            // empty string when no site override supplies a URL.
            string itemurl = this.getitem();

            // GetItemAfter メソッドを呼び出し
            if (this.GetItemAfter != null) this.GetItemAfter(this, itemurl);
        }

        /// <summary>
        /// ハンドラ：アイテムのお気に入りからの削除
        /// </summary>
        public event GetEventHandler RemoveItemBefore;

        /// <summary>
        /// ハンドラ：アイテムのお気に入りからの削除
        /// </summary>
        public event GetEventHandler RemoveItemAfter;

        /// <summary>
        /// 対象サイトのデフォルトのアイテム削除メソッド　
        /// </summary>
        public void RemoveItem()
        {
            // This is reset before the Before handler.
            this.initresult();

            // RemoveItemBefore メソッドを呼び出し
            if (this.RemoveItemBefore != null) this.RemoveItemBefore(this);

            // This runs synchronously between the two events, unlike the favorite and history
            // operations. RemoveItemAfter is raised here regardless of what removeitem did.
            this.removeitem();

            // RemoveItemAfter メソッドを呼び出し
            if (this.RemoveItemAfter != null) this.RemoveItemAfter(this);
        }

        /// <summary>
        /// ハンドラ：お気に入りの追加
        /// </summary>
        public event AddEventHandler AddFavoriteBefore;

        /// <summary>
        /// ハンドラ：お気に入りの追加
        /// </summary>
        public event AddEventHandler AddFavoriteAfter;

        /// <summary>
        /// アイテムクリック時のお気に入りの追加メソッド　
        /// </summary>
        public void AddFavorite()
        {
            // This is reset before AddFavoriteBefore. The After event comes later from the
            // override, after the result has been set by addfavorite.
            this.initresult();

            // AddFavoriteBefore メソッドを呼び出し
            if (this.AddFavoriteBefore != null) this.AddFavoriteBefore(this);

            // Unlike GetItem or RemoveItem, this does not raise AddFavoriteAfter itself. The
            // override of addfavorite must call addfavoriteafter when it finishes. If it does not,
            // After handlers never run.
            this.addfavorite();
        }

        /// <summary>
        /// アイテムクリック時のお気に入りの追加メソッド　
        /// </summary>
        protected void addfavoriteafter()
        {
            // AddFavoriteAfter メソッドを呼び出し
            if (AddFavoriteAfter != null) this.AddFavoriteAfter(this);
        }

        /// <summary>
        /// ハンドラ：お気に入りの修正
        /// </summary>
        public event UpEventHandler UpFavoriteBefore;

        /// <summary>
        /// ハンドラ：お気に入りの修正
        /// </summary>
        public event UpEventHandler UpFavoriteAfter;

        /// <summary>
        /// アイテムクリック時のお気に入りの修正メソッド　
        /// </summary>
        public void UpFavorite()
        {
            // This is reset before the Before handler.
            this.initresult();

            // UpFavoriteBefore メソッドを呼び出し
            if (this.UpFavoriteBefore != null) this.UpFavoriteBefore();

            // The After event is left to the override. The override of upfavorite must call
            // upfavoriteafter. Both Up events take no sender, so handlers cannot tell which
            // view-model raised them.
            this.upfavorite();
        }

        /// <summary>
        /// アイテムクリック時のお気に入りの修正メソッド　
        /// </summary>
        protected void upfavoriteafter()
        {
            // UpFavoriteAfter メソッドを呼び出し
            if (this.UpFavoriteAfter != null) this.UpFavoriteAfter();
        }

        /// <summary>
        /// ハンドラ：お気に入りの削除
        /// </summary>
        public event RemoveEventHandler RemoveFavoriteBefore;

        /// <summary>
        /// ハンドラ：お気に入りの削除
        /// </summary>
        public event RemoveEventHandler RemoveFavoriteAfter;

        /// <summary>
        /// アイテムクリック時のお気に入りの削除メソッド　
        /// </summary>
        public void RemoveFavorite()
        {
            // This is reset before the Before handler.
            this.initresult();

            // RemoveFavoriteBefore メソッドを呼び出し
            if (this.RemoveFavoriteBefore != null) this.RemoveFavoriteBefore(this);

            // The override of removefavorite is responsible for calling removefavoriteafter.
            // Nothing here raises RemoveFavoriteAfter.
            this.removefavorite();
        }

        /// <summary>
        /// アイテムクリック時のお気に入りの削除メソッド　
        /// </summary>
        protected void removefavoriteafter()
        {
            // RemoveFavoriteAfter メソッドを呼び出し
            if (this.RemoveFavoriteAfter != null) this.RemoveFavoriteAfter(this);
        }

        /// <summary>
        /// ハンドラ：閲覧履歴の追加
        /// </summary>
        public event AddEventHandler AddHistoryBefore;

        /// <summary>
        /// ハンドラ：閲覧履歴の追加
        /// </summary>
        public event AddEventHandler AddHistoryAfter;

        /// <summary>
        /// アイテムクリック時の閲覧履歴の追加メソッド　
        /// </summary>
        public void AddHistory()
        {
            // This is reset before the Before handler.
            this.initresult();

            // AddHistoryBefore メソッドを呼び出し
            if (this.AddHistoryBefore != null) this.AddHistoryBefore(this);

            // The override of addhistory must call addhistoryafter. This method only raises the
            // Before event.
            this.addhistory();
        }

        /// <summary>
        /// アイテムクリック時の閲覧履歴の追加メソッド　
        /// </summary>
        protected void addhistoryafter()
        {
            // AddHistoryAfter メソッドを呼び出し
            if (this.AddHistoryAfter != null) this.AddHistoryAfter(this);
        }

        /// <summary>
        /// ハンドラ：閲覧履歴の修正
        /// </summary>
        public event UpEventHandler UpHistoryBefore;

        /// <summary>
        /// ハンドラ：閲覧履歴の修正
        /// </summary>
        public event UpEventHandler UpHistoryAfter;

        /// <summary>
        /// アイテムクリック時の閲覧履歴の修正メソッド　
        /// </summary>
        public void UpHistory()
        {
            // This is reset before the Before handler.
            this.initresult();

            // UpHistoryBefore メソッドを呼び出し
            if (this.UpHistoryBefore != null) this.UpHistoryBefore();

            // The override of uphistory must call uphistoryafter. As with the favorite Up events,
            // neither handler receives a sender.
            this.uphistory();
        }

        /// <summary>
        /// アイテムクリック時の閲覧履歴の修正メソッド　
        /// </summary>
        protected void uphistoryafter()
        {
            // UpHistoryAfter メソッドを呼び出し
            if (this.UpHistoryAfter != null) this.UpHistoryAfter();
        }

        /// <summary>
        /// ハンドラ：閲覧履歴の削除
        /// </summary>
        public event RemoveEventHandler RemoveHistoryBefore;

        /// <summary>
        /// ハンドラ：閲覧履歴の削除
        /// </summary>
        public event RemoveEventHandler RemoveHistoryAfter;

        /// <summary>
        /// アイテムクリック時の閲覧履歴の削除メソッド　
        /// </summary>
        public void RemoveHistory()
        {
            // This is reset before the Before handler.
            this.initresult();

            // RemoveHistoryBefore メソッドを呼び出し
            if (this.RemoveHistoryBefore != null) this.RemoveHistoryBefore(this);

            // The override of removehistory must call removehistoryafter. RemoveHistoryAfter is
            // not raised from here.
            this.removehistory();
        }

        /// <summary>
        /// アイテムクリック時の閲覧履歴の削除メソッド　
        /// </summary>
        protected void removehistoryafter()
        {
            // RemoveHistoryAfter メソッドを呼び出し
            if (this.RemoveHistoryAfter != null) this.RemoveHistoryAfter(this);
        }

        /// <summary>
        /// お気に入りにしているのか確認　
        /// </summary>
        public virtual bool IsFavorite(string navigateurl)
        {
            // The base class reports no item as a favorite. Sites that track favorites must
            // override this.
            return false;
        }

        /// <summary>
        /// アイテムURLからDataRowを取得する
        /// </summary>
        public virtual DataRow GetItemRow(string navigateurl)
        {
            // The base class finds no row. Callers must handle null for any URL, including on
            // sites that do not override this.
            return null;
        }

        #region for Override methods

        /// <summary>
        /// サイト設定処理
        /// </summary>
        protected virtual void getsiteconfig()
        {
        }

        /// <summary>
        /// カテゴリ配下子要素取得処理
        /// </summary>
        protected virtual DataTable getcategorychildren()
        {
            // Returning null is the base behaviour, and it reaches GetCategoryChildrenAfter
            // unchanged.
            return null;
        }

        /// <summary>
        /// アイテム取得処理
        /// </summary>
        protected virtual DataTable getitems()
        {
            // This runs on a pool thread inside GetItems. Its return value, null by default, is
            // passed to GetItemsAfter as is. An exception thrown here surfaces when the
            // continuation reads Result.
            return null;
        }

        /// <summary>
        /// アイテム再取得処理
        /// </summary>
        protected virtual DataTable getitemsagain()
        {
            // Like getitems, this runs off the UI thread. Its null default is passed straight to
            // GetItemsAfter.
            return null;
        }

        /// <summary>
        /// アイテム取得処理
        /// </summary>
        protected virtual string getitem()
        {
            // The empty string is what GetItemAfter receives when no override supplies an item
            // URL.
            return string.Empty;
        }

        /// <summary>
        /// お気に入りアイテム削除処理
        /// </summary>
        protected virtual void removeitem()
        {
        }

        /// <summary>
        /// お気に入り追加処理
        /// </summary>
        protected virtual void addfavorite()
        {
        }

        /// <summary>
        /// お気に入り修正処理
        /// </summary>
        protected virtual void upfavorite()
        {
        }

        /// <summary>
        /// お気に入り削除処理
        /// </summary>
        protected virtual void removefavorite()
        {
        }

        /// <summary>
        /// 閲覧履歴追加処理
        /// </summary>
        protected virtual void addhistory()
        {
        }

        /// <summary>
        /// 閲覧履歴修正処理
        /// </summary>
        protected virtual void uphistory()
        {
        }

        /// <summary>
        /// 閲覧履歴削除処理
        /// </summary>
        protected virtual void removehistory()
        {
        }
        #endregion

        #region ハンドラ定義

        /// <summary>
        /// リストのアイテムクリック処理　の　基本ハンドラ定義
        /// </summary>
        public delegate void GetEventHandler(object sender);
        /// <summary>
        /// リストのアイテムクリック処理　の　基本ハンドラ定義
        /// </summary>
        public delegate void GetEventHandlerBefore(object sender, object caller);

        /// <summary>
        /// リストのアイテムクリック処理　の　基本ハンドラ定義
        /// </summary>
        public delegate void GetEventHandlerAfter(object sender, DataTable dt);

        /// <summary>
        /// アイテムページを開くイベント実行時のプロパティ　
        /// </summary>
        public delegate void GetItemEventHandlerAfter(object sender, string itemurl);

        /// <summary>
        /// リストのアイテムクリック処理　の　基本ハンドラ定義
        /// </summary>
        public delegate void RemoveEventHandler(object sender);

        /// <summary>
        /// お気に入りを追加ハンドラ
        /// </summary>
        public delegate void AddEventHandler(object sender);

        /// <summary>
        /// お気に入りを修正ハンドラ
        /// </summary>
        public delegate void UpEventHandler();

        #endregion
    }
}
