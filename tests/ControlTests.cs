/*
 * Drives the program's search, list, pager, option, version and detail user controls the way a
 * user would. Controls are found by their designer names, and private grid handlers are invoked by
 * reflection. Each test starts the relay through Host.Start first, so shop requests get canned
 * replies. It then waits on the view model's GetItemsAfter through Host.Fetch, and the assertions
 * rely on the row counts and ids that those replies contain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ralvenix.forwin.view.win.form;
using ralvenix.forwin.view.win.usercontrol;
using ralvenix.forwin.view.win.viewmodel.assembly;
using ralvenix.forwin.view.win.viewmodel.config;
using ralvenix.forwin.view.win.viewmodel.sites;
using Xunit;

public class ControlTests
{
    /// <summary>
    /// Searches the whole child tree, so a name that is missing or appears twice makes Single throw
    /// instead of picking the wrong control.
    /// </summary>
    static T Find<T>(Control owner, string name) where T : Control
    {
        return (T)owner.Controls.Find(name, true).Single();
    }

    [Fact]
    public void RakutenFilterHandsItsCheckedValuesToTheViewModel()
    {
        Host.Start();
        var vm = new vmrakuten();
        var filter = new ucsearchfilterrakuten() { VM = vm };
        // On the Rakuten filter, checkBox16 is expected to be hidden.
        Assert.False(Find<CheckBox>(filter, "checkBox16").Visible);
        Find<CheckBox>(filter, "checkBox2").Checked = true;
        Find<NumericUpDown>(filter, "numericUpDown1").Value = 1000;
        Find<TextBox>(filter, "textBox16").Text = "ミラーレス";
        Host.Fetch(vm, () => filter.ExecSearch("camera"));
        Assert.Equal("camera", vm.Items_Keyword);
        Assert.Equal("1000", vm.Items_MinPrice);
        // The text typed into textBox16 is expected not to reach Items_NgKeyword with these boxes
        // set.
        Assert.Equal(string.Empty, vm.Items_NgKeyword);
        Assert.True(vm.IsSuccess, vm.Msg);
    }

    [Fact]
    public void YahooFilterHandsJanAndShippingToTheViewModel()
    {
        Host.Start();
        var vm = new vmyahoo();
        var filter = new ucsearchfilteryahoo() { VM = vm };
        Find<CheckBox>(filter, "checkBox16").Checked = true;
        Find<TextBox>(filter, "textBox11").Text = "4900000000300";
        Find<CheckBox>(filter, "checkBox7").Checked = true;
        Host.Fetch(vm, () => filter.ExecSearch(string.Empty));
        Assert.Equal("4900000000300", vm.Items_Jan);
        Assert.True(vm.Items_Shipping);
    }

    [Fact]
    public void ListRaisesClickItemAndChangeFavoriteAndTheCountShowsTheTotal()
    {
        Host.Start();
        var vm = new vmyahoo() { Items_Keyword = "camera" };
        var list = new ucsearchlistyahoo() { VM = vm, Dock = DockStyle.Fill };
        var count = new ucsearchcount() { VM = vm, Dock = DockStyle.Bottom };
        var form = new Form();
        form.Controls.Add(list);
        form.Controls.Add(count);
        form.Show();
        Host.Fetch(vm, () => vm.GetItems(null));
        Assert.Equal("検索結果：2件", Find<Label>(count, "label1").Text);

        var grid = Find<DataGridView>(list, "dataGridView1");
        // OnCellContentClick is protected, so it is called through reflection to stand in for a
        // real mouse click on a cell's content.
        var click = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
        DataRow clicked = null;
        List<DataRow> changed = null;
        list.ClickItem += dr => clicked = dr;
        list.ChangeFavorite += drs => changed = drs;
        // Row index 1 is the second row of the reply, whose itemid is expected to be y013.
        click.Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["Column2"].Index, 1) });
        Assert.Equal("y013", clicked["itemid"]);

        int fav = grid.Columns["Column8"].Index;
        // To toggle the favourite checkbox, the test makes it the current cell, opens editing,
        // sets the edit value to true and marks the cell dirty. Only after that does the click
        // make the list raise ChangeFavorite with the edited row.
        grid.CurrentCell = grid.Rows[0].Cells[fav];
        grid.BeginEdit(false);
        ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
        grid.NotifyCurrentCellDirty(true);
        click.Invoke(grid, new object[] { new DataGridViewCellEventArgs(fav, 0) });
        Assert.True((bool)changed.Single()["isfavorite"]);
        form.Close();
    }

    [Fact]
    public void OptionsDialogSavesAHeaderColourAndRaisesChangeHeaderOnly()
    {
        var vm = new vmoption();
        var frm = new frmoption() { VM = vm };
        frm.Show();
        var raised = new List<string>();
        frm.ChangeHeader += () => raised.Add("header");
        frm.ChangeList += () => raised.Add("list");
        // Picks whichever colour differs from the one already saved, so the save really changes
        // the stored value whatever an earlier run left behind.
        Color colour = vm.HeaderForeColor.ToArgb() == Color.Yellow.ToArgb() ? Color.Orange : Color.Yellow;
        vm.HeaderForeColor = colour;
        Find<Button>(frm, "button1").PerformClick();
        Assert.Equal(new[] { "header" }, raised);
        // A new vmoption loads the saved settings, which shows that button1 persisted the colour
        // and did not just keep it in memory.
        Assert.Equal(colour.ToArgb(), new vmoption().HeaderForeColor.ToArgb());
    }

    [Fact]
    public void VersionDialogShowsTheAssemblyVersionAndTheLatestOne()
    {
        Host.Start();
        var frm = new frmversion() { VMASS = new vmassembly(), VMFW = new vmforwin() };
        frm.Show();
        Assert.Equal("ralvenix for win のバージョン情報", frm.Text);
        Assert.Equal("バージョン 1.0.0.0", Find<Label>(frm, "label2").Text);
        Assert.Contains("最新バージョン 1.1.0.0", Find<TextBox>(frm, "textBox1").Text);
        frm.Close();
    }

    [Fact]
    public void OneMoveOfAPagerFetchesThatPageOnceAndBothPagersFollow()
    {
        Host.Start();
        var vm = new vmamazonjp();
        var top = new ucsearchpage() { VMOpt = new vmoption(), VM = vm, Dock = DockStyle.Top };
        var bottom = new ucsearchpage() { VMOpt = new vmoption(), VM = vm, Dock = DockStyle.Bottom };
        var count = new ucsearchcount() { VM = vm, Dock = DockStyle.Fill };
        var form = new Form();
        form.Controls.AddRange(new Control[] { count, top, bottom });
        form.Show();
        Host.Fetch(vm, () => vm.GetItems(null));
        int requests = 0;
        // Subscribed only after the first fetch, so just the requests caused by the pager move are
        // counted.
        vm.GetItemsBefore += (s, c) => requests++;
        Host.Fetch(vm, () => Find<BindingNavigator>(top, "bindingNavigator1").MoveNextItem.PerformClick());
        // Waits until no fetch is running. If the second pager fired a fetch of its own, requests
        // would reach 2 here.
        Host.Pump(() => !vm.IsActiveGetItems);
        Assert.Equal(1, requests);
        Assert.True(vm.IsSuccess, vm.Msg);
        Assert.Equal("検索結果：14件", Find<Label>(count, "label1").Text);
        // Both pagers must show page 2 of 2 after one move on the top one.
        Assert.All(new[] { top, bottom }, p => Assert.Equal(new[] { "2", "of 2" },
            new[] { "bindingNavigatorPositionItem", "bindingNavigatorCountItem" }.Select(n => Find<BindingNavigator>(p, "bindingNavigator1").Items[n].Text)));
        form.Close();
    }

    [Fact]
    public void AmazonFilterSendsNoFieldThatTheSearchIndexHides()
    {
        Host.Start();
        var vm = new vmamazonjp() { Items_SearchIndex = "Books" };
        var filter = new ucsearchfilteramazonjp() { VM = vm };
        Find<CheckBox>(filter, "checkBox10").Checked = true;
        Find<TextBox>(filter, "textBox5").Text = "person1";
        // With the Books index, the author filter is expected to be sent, and the reply holds 2
        // rows.
        Assert.Equal(2, Host.Fetch(vm, () => filter.ExecSearch(string.Empty)).Rows.Count);

        vm.Items_SearchIndex = "Electronics";
        Host.Fetch(vm, () => filter.ExecSearch(string.Empty));
        // Electronics hides the author field, so the same typed author must not reach the view
        // model; the reply then totals 8.
        Assert.Equal(string.Empty, vm.Items_Author);
        Assert.Equal(8, vm.Items_TotalCount);
    }

    [Fact]
    public void SortAndCategoryTakeTheAttachedModelAtOnceAndOnlyOnce()
    {
        Host.Start();
        var vm = new vmamazonjp() { Items_SearchIndex = "Books", SiteConfig_SearchIndex = "Books" };
        var sort = new ucsearchsort() { VM = vm };
        var tree = new ucsearchcategory();
        var form = new Form();
        form.Controls.AddRange(new Control[] { sort, tree });
        form.Show();
        Assert.NotEqual(0, Find<ComboBox>(sort, "comboBox1").Items.Count);
        tree.VM = vm;
        // Assigning the same model twice must not add the category root twice; Assert.Single
        // checks that.
        tree.VM = vm;
        var roots = Find<TreeView>(tree, "treeView1").Nodes;
        Assert.Single(roots);
        Assert.Equal(2, roots[0].Nodes.Count);
        form.Close();
    }

    [Fact]
    public void ItemPageRecordsHistoryAndItsMenuTogglesTheFavourite()
    {
        Host.Start();
        var vm = new vmamazonjp() { Items_Keyword = "camera" };
        Host.Fetch(vm, () => vm.GetItems(null));
        string url = null;
        vm.GetItemAfter += (s, u) => url = u;
        vm.Item_ItemId = "a002";
        // GetItem is expected to raise GetItemAfter with the item page URL captured above.
        vm.GetItem();

        var detail = new ucdetail() { VM = vm, ItemId = "a002" };
        List<DataRow> history = null, favorite = null;
        detail.ChangeHistory += drs => history = drs;
        detail.ChangeFavorite += drs => favorite = drs;
        // Setting the URL is what records the visit; the history row arrives through
        // ChangeHistory.
        detail.NavigateUrl = url;
        Assert.Equal("a002", history.Single()["itemid"]);
        Assert.True((bool)history.Single()["ishistory"]);

        // Reads the current state first, so the test holds whether or not a favourite was already
        // stored.
        bool before = vm.IsFavorite(url);
        detail.Menu.Items[0].PerformClick();
        Assert.Equal("a002", favorite.Single()["itemid"]);
        Assert.Equal(!before, (bool)favorite.Single()["isfavorite"]);
    }
}
