/*
 * Runs favourites and history through a fresh database: adding, listing, keyword and site
 * filtering, editing, and removing. It also checks that a shop search marks stored favourites.
 * Each test deletes db.sdf first and expects the program to create an empty one on its next open.
 * Listing always goes through GetItemsAgain, so results reflect the view model's current filter
 * properties.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ralvenix.forwin.view.win.usercontrol;
using ralvenix.forwin.view.win.viewmodel.sites;
using Xunit;

/// <summary>
/// Every class in this collection writes the same db.sdf, so they must never run at the same time.
/// </summary>
[Collection("database")]
public class DatabaseTests
{
    static DataTable List(vmsites vm)
    {
        return Host.Fetch(vm, () => vm.GetItemsAgain(null));
    }

    static void Fresh()
    {
        Host.Start();
        File.Delete(Path.Combine(Application.StartupPath, "db.sdf"));
    }

    static void AddFavorite(vmfavorite fav, string id, string site, string name)
    {
        // An empty Favorite_Id makes AddFavorite store a new row; the helper reuses one view model
        // for several adds.
        fav.Favorite_Id = string.Empty;
        fav.Favorite_ItemId = id;
        fav.Favorite_ItemSite = site;
        fav.Favorite_ItemName = name;
        fav.AddFavorite();
        Assert.True(fav.IsSuccess, fav.Msg);
    }

    [Fact]
    public void FavouritesAreAddedListedEditedSearchedAndRemoved()
    {
        Fresh();
        var fav = new vmfavorite();
        AddFavorite(fav, "a001", "1", "軽量 ノートパソコン pc 1");
        AddFavorite(fav, "y002", "2", "高性能 デジタルカメラ camera 2");
        fav.Items_Sort = "item_name";
        var dt = List(fav);
        Assert.Equal(2, dt.Rows.Count);

        DataRow camera = dt.Rows.Cast<DataRow>().Single(r => r["itemid"].ToString() == "y002");
        fav.Favorite_Id = camera["favoriteid"].ToString();
        fav.Favorite_Comment = "gift for dad";
        fav.UpFavorite();
        Assert.True(fav.IsSuccess, fav.Msg);

        // Or matches both favourites (one has dad in its comment, the other pc in its name); and
        // matches neither, since no favourite holds both words.
        fav.Items_Keyword = "dad pc";
        fav.Items_AndOr = "or";
        Assert.Equal(2, List(fav).Rows.Count);
        fav.Items_AndOr = "and";
        Assert.Equal(0, List(fav).Rows.Count);
        fav.Items_Keyword = "dad";
        dt = List(fav);
        Assert.Equal("y002", dt.Rows[0]["itemid"]);
        Assert.Equal("gift for dad", dt.Rows[0]["comment"]);

        fav.Items_Keyword = string.Empty;
        // Node 1 limits the list to site 1, so only a001 remains; node 0 lifts the filter again.
        fav.Items_NodeId = "1";
        Assert.Equal("a001", List(fav).Rows.Cast<DataRow>().Single()["itemid"]);
        fav.Items_NodeId = "0";

        // With no Favorite_Id, removal goes by item id and site. An unknown id removes nothing, so
        // 2 rows stay.
        fav.Favorite_Id = string.Empty;
        fav.Favorite_ItemId = "zzz";
        fav.Favorite_ItemSite = "1";
        fav.RemoveFavorite();
        Assert.Equal(2, List(fav).Rows.Count);
        fav.Favorite_ItemId = "a001";
        fav.Favorite_ItemSite = "1";
        fav.RemoveFavorite();
        Assert.Equal("y002", List(fav).Rows.Cast<DataRow>().Single()["itemid"]);
        // With Favorite_Id set, removal goes by that id; this removes the last row.
        fav.Favorite_Id = camera["favoriteid"].ToString();
        fav.RemoveFavorite();
        Assert.Equal(0, List(fav).Rows.Count);
    }

    [Fact]
    public void ACommentEditedInTheSortedFavouritesListGoesToThatFavourite()
    {
        Fresh();
        var fav = new vmfavorite();
        AddFavorite(fav, "a001", "1", "a pc");
        AddFavorite(fav, "y002", "2", "b camera");
        var list = new ucsearchlistfavorite() { VM = fav, Dock = DockStyle.Fill };
        var form = new Form();
        form.Controls.Add(list);
        form.Show();
        List(fav);
        var grid = (DataGridView)list.Controls.Find("dataGridView1", true).Single();
        // Sorting descending puts b camera first, so grid row 0 is not table row 0. The edit must
        // still reach y002 and not the row at the same table index.
        grid.Sort(grid.Columns["Column2"], System.ComponentModel.ListSortDirection.Descending);
        grid.Rows[0].Cells["Column9"].Value = "for dad";
        form.Close();

        fav.Items_Keyword = "dad";
        Assert.Equal("y002", List(fav).Rows.Cast<DataRow>().Single()["itemid"]);
    }

    [Fact]
    public void HistoryCountsViewsAndIsListedFilteredAndRemoved()
    {
        Fresh();
        var his = new vmhistory();
        // r001 is added twice, so its view count becomes 2 and it sorts first under view_count
        // desc.
        foreach (var item in new[] { "r001", "r002", "r001" })
        {
            his.History_Id = string.Empty;
            his.History_ItemId = item;
            his.History_ItemSite = "3";
            his.History_ItemName = "商品 " + item;
            his.AddHistory();
            Assert.True(his.IsSuccess, his.Msg);
        }
        his.Items_Sort = "view_count desc";
        var dt = List(his);
        Assert.Equal(new[] { "r001", "r002" }, dt.Rows.Cast<DataRow>().Select(r => r["itemid"].ToString()).ToArray());
        // The count column is expected to read "2回" for two views.
        Assert.Equal("2回", dt.Rows[0]["viewcount"].ToString());

        his.Items_ViewCountMin = "2";
        Assert.Single(List(his).Rows);
        his.Items_ViewCountMin = string.Empty;
        // A keyword made only of a full-width space and an ASCII space is expected to act as no
        // keyword, so both rows come back.
        his.Items_Keyword = "\u3000 ";
        Assert.Equal(2, List(his).Rows.Count);
        his.Items_Keyword = string.Empty;

        his.History_Id = string.Empty;
        his.History_ItemId = "r001";
        his.History_ItemSite = "3";
        his.RemoveHistory();
        Assert.Equal("r002", List(his).Rows.Cast<DataRow>().Single()["itemid"]);
    }

    [Fact]
    public void AShopSearchMarksTheItemsThatAreFavourites()
    {
        Fresh();
        var fav = new vmfavorite();
        AddFavorite(fav, "a002", "1", "高性能 デジタルカメラ camera 2");
        var dt = SiteTests.Fetch(new vmamazonjp() { Items_Keyword = "camera" });
        // The rows are expected in reply order: a002, the stored favourite, is marked, and the
        // other row is not.
        Assert.Equal(new[] { true, false }, dt.Rows.Cast<DataRow>().Select(r => (bool)r["isfavorite"]).ToArray());
    }
}

[CollectionDefinition("database")]
public class DatabaseCollection { }
