/*
 * Round-trips the option and window-state view models through one shared XML file and checks that
 * import rejects a missing file or a foreign format. It also checks that the program's logger tags
 * its lines by level. Each view model reports through IsSuccess and Msg rather than by throwing,
 * so every step is followed by an assertion on those two.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ralvenix.forwin.view.win.util;
using ralvenix.forwin.view.win.viewmodel.config;
using Xunit;

public class ConfigTests
{
    [Fact]
    public void OptionsAndWindowStateExportToXmlAndImportBack()
    {
        // A random name in the temp folder keeps test runs from reading each other's exports.
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
        var opt = new vmoption();
        var frm = new vmfrmstate();
        opt.HeaderBackColor = Color.DarkGreen;
        frm.YahooKeyword = "camera";
        opt.FilePath = file;
        opt.ExportConfig();
        frm.FilePath = file;
        frm.ExportConfig();
        Assert.True(opt.IsSuccess, opt.Msg);
        Assert.True(frm.IsSuccess, frm.Msg);

        // Both values are changed before importing, so the assertions below can only pass if the
        // import overwrote them.
        opt.HeaderBackColor = Color.Red;
        frm.YahooKeyword = "other";
        opt.FilePath = file;
        opt.ImportConfig();
        frm.FilePath = file;
        frm.ImportConfig();
        Assert.True(opt.IsSuccess, opt.Msg);
        Assert.Equal(Color.DarkGreen.ToArgb(), opt.HeaderBackColor.ToArgb());
        Assert.Equal("camera", frm.YahooKeyword);

        var xd = XDocument.Load(file);
        // Strips the value elements of two items. The test then expects the import to still
        // succeed, the colour to stay at DarkGreen (the value it already held) and the font to be
        // non-null.
        foreach (var item in xd.Descendants("item").Where(x => (string)x.Attribute("name") == "HeaderBackColor" || (string)x.Attribute("name") == "CategoryTreeFont"))
        {
            item.Elements("value").Remove();
        }
        xd.Save(file);
        opt.FilePath = file;
        opt.ImportConfig();
        Assert.True(opt.IsSuccess, opt.Msg);
        Assert.Equal(Color.DarkGreen.ToArgb(), opt.HeaderBackColor.ToArgb());
        Assert.NotNull(opt.CategoryTreeFont);
    }

    [Fact]
    public void ImportRefusesAMissingFileAndAFileOfAnotherFormat()
    {
        var opt = new vmoption() { FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml") };
        opt.ImportConfig();
        Assert.False(opt.IsSuccess);

        string other = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllText(other, "<other/>");
        opt.FilePath = other;
        opt.ImportConfig();
        Assert.False(opt.IsSuccess);
        // A file that exists but has the wrong root is expected to fail with a message that names
        // the format.
        Assert.Contains("フォーマット", opt.Msg);
    }

    [Fact]
    public void UtilLogWritesNormalWarnAndErrorLines()
    {
        string run = Guid.NewGuid().ToString("N");
        new utillog().WriteNormalLog("n-line " + run);
        new utillog().WriteWarnLog("w-line " + run);
        new utillog().WriteErrLog("e-line " + run);
        // The log is expected beside the executable, named after the process and today's date, for
        // example testhost_20240101.log. Each line carries a tab, the level word, a tab and the
        // text.
        string file = Path.Combine(System.Windows.Forms.Application.StartupPath,
            System.Diagnostics.Process.GetCurrentProcess().ProcessName + "_" + DateTime.Today.ToString("yyyyMMdd") + ".log");
        string text = File.ReadAllText(file);
        Assert.Contains("\tnormal\tn-line " + run, text);
        Assert.Contains("\twarn\tw-line " + run, text);
        Assert.Contains("\terror\te-line " + run, text);
    }
}
