/*
 * Opens the main window end to end. It checks the tabs, the category root and the version status,
 * searches every shop list at once, and opens an item in a child window. It then reopens the
 * window to check that the selected tab and keyword were restored. The second test saves list
 * options before opening and restores the defaults afterwards. Both tests share the database
 * collection, because the window reads and writes db.sdf.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ralvenix.forwin.view.win.form;
using ralvenix.forwin.view.win.usercontrol;
using ralvenix.forwin.view.win.viewmodel.config;
using Xunit;

[Collection("database")]
public class MainTests
{
    static T Field<T>(object owner, string name)
    {
        // Reads a private designer field by reflection; a wrong name gives null from GetField, and
        // GetValue then throws.
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    static frmmain Open()
    {
        Host.Start();
        var frm = new frmmain();
        frm.Show();
        // Waits for the window's start-up loading to finish before any control is read.
        Host.Pump(() => !frm.IsLoading);
        return frm;
    }

    [Fact]
    public void MainWindowSearchesAllShopsOpensAnItemAndRestoresItsStateOnTheNextStart()
    {
        var frm = Open();
        var tabs = Field<TabControl>(frm, "tabControl1");
        Assert.Equal(new[] { "Amazon", "Yahoo!ショッピング", "楽天市場", "お気に入り", "Yahoo!オークション", "楽天オークション", "閲覧履歴" },
            tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
        Assert.Equal("Amazon", Field<ucsearchcategory>(frm, "ucsearchcategory1").Controls.Find("treeView1", true).OfType<TreeView>().Single().Nodes[0].Text);
        Assert.Contains("1.1.0.0", Field<ToolStripStatusLabel>(frm, "versionCheckToolStripStatusLabel1").Text);

        Field<ucsearchkeyword>(frm, "ucsearchkeyword1").ExecSearch("camera");
        // The five shop list grids are expected to fill from one keyword search.
        var grids = new[] { "ucsearchlist1", "ucsearchlist2", "ucsearchlist3", "ucsearchlist5", "ucsearchlist6" }
            .Select(n => Field<Control>(frm, n).Controls.Find("dataGridView1", true).OfType<DataGridView>().Single()).ToArray();
        Host.Pump(() => grids.All(g => g.Rows.Count > 0));
        Assert.All(grids, g => Assert.Equal(2, g.Rows.Count));

        var click = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
        click.Invoke(grids[0], new object[] { new DataGridViewCellEventArgs(grids[0].Columns["Column2"].Index, 0) });
        // Clicking a title is expected to open one frmchild and one tab in tabControl2.
        Host.Pump(() => frm.MdiChildren.Length == 1);
        Assert.IsType<frmchild>(frm.MdiChildren.Single());
        Assert.Single(Field<TabControl>(frm, "tabControl2").TabPages);

        // The tab index and keyword are saved on close and restored by the next Open.
        tabs.SelectedIndex = 2;
        frm.Close();
        Application.DoEvents();

        var next = Open();
        Assert.Equal(2, Field<TabControl>(next, "tabControl1").SelectedIndex);
        Assert.Equal("camera", Field<ucsearchkeyword>(next, "ucsearchkeyword1").Controls.Find("comboBox1", true).Single().Text);
        next.Close();
    }

    [Fact]
    public void SavedListOptionsAreAppliedToTheListsAtStart()
    {
        var opt = new vmoption() { ListBackgroundColor = Color.Yellow, ListRowTemplateHeight = 40 };
        // SaveConfig persists the options, so the new window reads them at start. The finally
        // block writes the defaults back, so later tests see untouched lists.
        opt.SaveConfig();
        try
        {
            var frm = Open();
            var grid = Field<Control>(frm, "ucsearchlist1").Controls.Find("dataGridView1", true).OfType<DataGridView>().Single();
            Assert.Equal(Color.Yellow.ToArgb(), grid.BackgroundColor.ToArgb());
            Assert.Equal(40, grid.RowTemplate.Height);
            frm.Close();
        }
        finally
        {
            opt.ListBackgroundColor = opt.ListBackgroundColorDefault;
            opt.ListRowTemplateHeight = opt.ListRowTemplateHeightDefault;
            opt.SaveConfig();
        }
    }
}
