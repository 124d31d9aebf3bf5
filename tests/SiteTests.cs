/*
 * Exercises each shopping-site view model end to end. A test starts the host, sets search
 * properties on a view model, fetches through Host.Fetch, then checks the returned rows together
 * with the IsSuccess, Msg and paging values the fetch leaves behind. Each test reuses one view
 * model, so filters set earlier are cleared before paging.
 */
using System.Data;
using System.Linq;
using ralvenix.forwin.view.win.viewmodel.sites;
using Xunit;

public class SiteTests
{
    /// <summary>
    /// Runs the view model's GetItems inside Host.Fetch and returns the table it yields.
    /// </summary>
    public static DataTable Fetch(vmsites vm)
    {
        return Host.Fetch(vm, () => vm.GetItems(null));
    }

    /// <summary>
    /// Takes every row's name column, in order, so whole result lists can be compared.
    /// </summary>
    static string[] Names(DataTable dt)
    {
        return dt.Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToArray();
    }

    [Fact]
    public void AmazonSearchesByKeywordAndPriceAndPages()
    {
        Host.Start();
        var vm = new vmamazonjp() { Items_Keyword = "camera", Items_MaxPrice = "5000" };
        var dt = Fetch(vm);
        Assert.True(vm.IsSuccess, vm.Msg);
        Assert.Equal(new[] { "高性能 デジタルカメラ camera 2" }, Names(dt));
        Assert.IsAssignableFrom<System.Drawing.Image>(dt.Rows[0]["image"]);

        // With the filters cleared, page 2 reads from all 14 items and gets 4 rows.
        vm.Items_Keyword = string.Empty;
        vm.Items_MaxPrice = string.Empty;
        vm.Items_Page = "2";
        dt = Fetch(vm);
        Assert.Equal(4, dt.Rows.Count);
        Assert.Equal(14, vm.Items_TotalCount);
    }

    [Fact]
    public void YahooTurnsPageIntoOffsetAndFiltersByDiscount()
    {
        Host.Start();
        var vm = new vmyahoo() { Items_Keyword = "camera", Items_Discount = true };
        var dt = Fetch(vm);
        Assert.True(vm.IsSuccess, vm.Msg);
        Assert.Equal(new[] { "おしゃれ ミラーレスカメラ camera 11" }, Names(dt));

        vm.Items_Keyword = string.Empty;
        vm.Items_Discount = false;
        // With 14 items at 5 per page, page 3 holds items 11 to 14. That gives 4 rows and 3 pages,
        // and the page value must stay "3".
        vm.Items_Hits = "5";
        vm.Items_Page = "3";
        dt = Fetch(vm);
        Assert.Equal("3", vm.Items_Page);
        Assert.Equal(4, dt.Rows.Count);
        Assert.Equal(14, vm.Items_TotalCount);
        Assert.Equal(3, vm.Items_TotalPages);
    }

    [Fact]
    public void RakutenSearchesWithOrAndNgKeywordAndPages()
    {
        Host.Start();
        // Per the assertions below, AndOr "1" lets either keyword match, and names containing the
        // NG keyword are dropped.
        var vm = new vmrakuten() { Items_Keyword = "camera audio", Items_AndOr = "1", Items_NgKeyword = "ミラーレス" };
        var dt = Fetch(vm);
        Assert.True(vm.IsSuccess, vm.Msg);
        Assert.True(dt.Rows.Count >= 2);
        Assert.DoesNotContain(Names(dt), n => n.Contains("ミラーレス"));
        Assert.All(Names(dt), n => Assert.True(n.Contains("camera") || n.Contains("audio")));

        // Both keyword fields are cleared, so the NG filter no longer limits page 2.
        vm.Items_Keyword = vm.Items_NgKeyword = string.Empty;
        vm.Items_Page = "2";
        Assert.Equal(4, Fetch(vm).Rows.Count);
    }

    [Fact]
    public void RakutenAuctionSearchesByKeywordAndBuyNowAndPages()
    {
        Host.Start();
        var vm = new vmrakutenauction() { Items_Keyword = "camera", Items_BuyNow = true };
        var dt = Fetch(vm);
        Assert.True(vm.IsSuccess, vm.Msg);
        Assert.Equal(new[] { "おしゃれ ミラーレスカメラ camera 5" }, Names(dt));
        Assert.Equal(1, vm.Items_TotalCount);

        vm.Items_Keyword = string.Empty;
        vm.Items_BuyNow = false;
        vm.Items_Page = "2";
        Assert.Equal(4, Fetch(vm).Rows.Count);
    }

    [Fact]
    public void YahooAuctionSearchesBySellerAndShowsTheRelayMessageWhenNothingMatches()
    {
        Host.Start();
        var vm = new vmyahooauction() { Items_PersonId = "seller1" };
        var dt = Fetch(vm);
        Assert.True(vm.IsSuccess, vm.Msg);
        Assert.Equal(4, dt.Rows.Count);

        vm.Items_PersonId = string.Empty;
        // A keyword that matches nothing ends as a failure with the fixed message, not as an empty
        // success.
        vm.Items_Keyword = "nothing-like-this";
        Fetch(vm);
        Assert.False(vm.IsSuccess);
        Assert.Equal("該当する商品がありません。", vm.Msg);
    }

    /// <summary>
    /// Its getitems always throws, which drives the failure path.
    /// </summary>
    class BrokenYahooAuction : vmyahooauction
    {
        protected override DataTable getitems() { throw new System.Net.WebException("relay down"); }
    }

    [Fact]
    public void AFetchThatThrowsStillEndsWithAFailedResult()
    {
        Host.Start();
        var vm = new BrokenYahooAuction();
        bool after = false;
        vm.GetItemsAfter += (s, dt) => after = true;
        // Even when getitems throws, Fetch returns null, GetItemsAfter still fires, and the
        // exception text becomes Msg.
        Assert.Null(Host.Fetch(vm, () => vm.GetItems(null)));
        Assert.True(after);
        Assert.False(vm.IsSuccess);
        Assert.Equal("relay down", vm.Msg);
    }

    [Fact]
    public void CategoryExpansionLoadsChildrenAndLeaves()
    {
        Host.Start();
        var vm = new vmyahooauction();
        DataTable got = null;
        vm.GetCategoryChildrenAfter += (s, dt) => got = dt;
        // Child rows carry the id in column 0 and the name in column 1. The first child's id then
        // expands to five rows, each with IsLeaf set to the string "true".
        vm.Category_NodeId = vm.SiteCategoryRootId;
        vm.GetCategoryChildren();
        Assert.Equal(new[] { "家電・パソコン", "本・ホビー・生活" }, got.Rows.Cast<DataRow>().Select(r => r[1].ToString()).ToArray());

        vm.Category_NodeId = got.Rows[0][0].ToString();
        vm.GetCategoryChildren();
        Assert.Equal(5, got.Rows.Count);
        Assert.All(got.Rows.Cast<DataRow>(), r => Assert.Equal("true", r["IsLeaf"]));
    }
}
