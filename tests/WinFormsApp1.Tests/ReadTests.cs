/*
 * Drives the main form through the Ui helpers to check how level-checker CSV files reach the file
 * list, either by scanning a folder tree through the folder dialog or by dropping paths, and how
 * unknown, repeated or non-CSV inputs are turned away. Each test builds a fresh form, usually over
 * a new temporary folder, acts on it, and asserts on the list view's item texts, the channels each
 * band control offers and the message boxes captured meanwhile, disposing the form at the end. The
 * last test maps sample frequencies to band names at each band's edges.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ReadTests
{
    /// <summary>
    /// Joins the Text of every listView1 item with commas, so an empty list compares equal to ""
    /// and item order is part of every check.
    /// </summary>
    static string Listed(Form form) =>
        string.Join(",", Ui.Get<ListView>(form, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text));

    [Fact]
    public void ReadingAFolderListsItsCsvFilesAndOffersTheirChannels()
    {
        var root = Ui.NewFolder();
        Ui.Csv(root, "a/lct5.csv", Formats.Lct5);
        Ui.Csv(root, "a/b/lcv2.csv", Formats.Lcv2);
        Ui.Csv(root, "c/lct5.csv", Formats.Lct5);
        // This file sits under a dot-named folder and is absent from the expected list, so the
        // scan is expected to pass over it.
        Ui.Csv(root, ".hidden/typeb.csv", Formats.TypeB);
        File.WriteAllText(Path.Combine(root, "notes.txt"), "");
        var form = Ui.NewForm();

        var messages = Ui.ReadFolder(form, root);

        Assert.Equal("lct5.csv,lcv2.csv", Listed(form));
        // The second lct5.csv, under c, is reported as already present; the list keeps one entry
        // per file name.
        Assert.Contains(messages, m => m.Contains("lct5.csvは、既に存在します"));
        Assert.Equal("13,14", Ui.Offered(form, "userControlUHF"));
        Assert.Equal("1", Ui.Offered(form, "userControlBS"));
        Assert.Equal("6", Ui.Offered(form, "userControlCS"));
        Assert.Equal("最大１２チャンネル", Ui.Get<UserControl>(form, "userControlUHF").Controls[0].Controls["labelch数"].Text);
        // The scanned root is expected to be written into the settings file.
        Assert.Contains(root, File.ReadAllText(Ui.SettingsFile));
        form.Dispose();
    }

    [Fact]
    public void Form2RefusesAnEmptyOrMissingFolderAndCancelKeepsTheList()
    {
        var root = Ui.NewFolder();
        Ui.Csv(root, "lct5.csv", Formats.Lct5);
        var form = Ui.NewForm();
        Ui.ReadFolder(form, root);

        // The empty path and the missing path each raise one message, giving the count of 2, and
        // Form2 stays open after both; Cancel then leaves the earlier list and selectedFolder
        // unchanged.
        var messages = Ui.Dialogs(() => Ui.Click(form, "buttonCSVread"), f =>
        {
            var box = Ui.Get<TextBox>(f, "textBoxFolder");
            box.Text = "";
            f.AcceptButton.PerformClick();
            box.Text = Path.Combine(root, "missing");
            f.AcceptButton.PerformClick();
            Assert.True(f.Visible);
            f.CancelButton.PerformClick();
        });

        Assert.Equal(2, messages.Count);
        Assert.Equal("lct5.csv", Listed(form));
        Assert.Equal(root, Ui.Get<string>(form, "selectedFolder"));
        form.Dispose();
    }

    [Fact]
    public void AFolderWithoutLevelCheckerFilesSaysSo()
    {
        var root = Ui.NewFolder();
        Ui.Csv(root, "other.csv", "a,b,c", "1,2,3");
        var form = Ui.NewForm();

        var messages = Ui.ReadFolder(form, root);

        Assert.Equal("", Listed(form));
        Assert.Contains(messages, m => m.Contains("レベルチェッカーのデータファイルを見つけられませんでした。"));
        form.Dispose();
    }

    [Fact]
    public void EachFormatIsRecognisedAndAnUnknownFileIsDroppedEvenAfterAKnownOne()
    {
        var dir = Ui.NewFolder();
        var form = Ui.NewForm();
        Ui.Get<RadioButton>(form, "radioButton3").Checked = true;

        Ui.Drop(form,
            Ui.Csv(dir, "1_multi.csv", Formats.Lcv3Multi),
            Ui.Csv(dir, "2_cs.csv", Formats.Lcv3MultiCS),
            Ui.Csv(dir, "3_single.csv", Formats.Lcv3Single("BS", "3", "1087.84")),
            Ui.Csv(dir, "4_logger.csv", Formats.Logger),
            Ui.Csv(dir, "5_lcv2.csv", Formats.Lcv2),
            Ui.Csv(dir, "6_typeb.csv", Formats.TypeB),
            Ui.Csv(dir, "7_lct5.csv", Formats.Lct5),
            Ui.Csv(dir, "8_other.csv", "a,b,c", "1,2,3"));

        // 8_other.csv is left out although seven recognised files precede it, and the rest keep
        // their drop order.
        Assert.Equal("1_multi.csv,2_cs.csv,3_single.csv,4_logger.csv,5_lcv2.csv,6_typeb.csv,7_lct5.csv", Listed(form));
        // Offers are the union of channels over all listed files, for example UHF 13 and 14 plus
        // 21.
        Assert.Equal("13,14,21", Ui.Offered(form, "userControlUHF"));
        Assert.Equal("1,3,5", Ui.Offered(form, "userControlBS"));
        Assert.Equal("2,4,6", Ui.Offered(form, "userControlCS"));
        form.Dispose();
    }

    [Fact]
    public void DroppedCsvFilesAreAddedOnceAndAFolderIsRefused()
    {
        var dir = Ui.NewFolder();
        var form = Ui.NewForm();

        // Dropping a directory path gives this request for CSV files.
        Assert.Contains(Ui.Drop(form, dir), m => m.Contains("CSVファイルをDropしてください"));

        var first = Ui.Csv(dir, "lct5.csv", Formats.Lct5);
        // A non-CSV path beside a CSV is skipped silently, and dropping the same full path again
        // adds nothing and shows nothing.
        Assert.Empty(Ui.Drop(form, first, Path.Combine(dir, "readme.txt")));
        Assert.Empty(Ui.Drop(form, first));
        var messages = Ui.Drop(form, Ui.Csv(dir, "sub/lct5.csv", Formats.Lct5), Ui.Csv(dir, "lcv2.csv", Formats.Lcv2));

        // Same file name from another folder is refused, so the first path stays in SubItems[1].
        Assert.Contains(messages, m => m.Contains("同じファイル名がすでに存在します"));
        Assert.Equal("lct5.csv,lcv2.csv", Listed(form));
        Assert.Equal(first, Ui.Get<ListView>(form, "listView1").Items[0].SubItems[1].Text);
        Assert.Equal("13,14", Ui.Offered(form, "userControlUHF"));
        // selectedFolder follows the folder of the first path in the latest drop, here sub.
        Assert.Equal(Path.Combine(dir, "sub"), Ui.Get<string>(form, "selectedFolder"));
        form.Dispose();
    }

    [Fact]
    public void StopEndsTheScanAndClearsThePartialList()
    {
        var root = Ui.NewFolder();
        Ui.Csv(root, "sub/lct5.csv", Formats.Lct5);
        Ui.Csv(root, "lct5.csv", Formats.Lct5);
        var form = Ui.NewForm();

        // The repeated name's message box opens while the search runs; 中止 is pressed once it is
        // closed, as the scan goes on.
        Ui.Dialogs(() => Ui.Click(form, "buttonCSVread"), f =>
        {
            Ui.Get<TextBox>(f, "textBoxFolder").Text = root;
            f.AcceptButton.PerformClick();
        }, () => form.BeginInvoke((Action)(() => Ui.Click(form, "buttonStop"))));

        // After Stop the partial list is emptied, its three columns survive, and no channels are
        // offered.
        Assert.Equal("", Listed(form));
        Assert.Equal(3, Ui.Get<ListView>(form, "listView1").Columns.Count);
        Assert.Equal("", Ui.Offered(form, "userControlUHF"));
        form.Dispose();
    }

    [Fact]
    public void DeletingSelectedFilesRescansAndTheClearButtonsEmptyTheirParts()
    {
        var dir = Ui.NewFolder();
        var form = Ui.NewForm();
        Ui.Drop(form, Ui.Csv(dir, "lcv2.csv", Formats.Lcv2), Ui.Csv(dir, "typeb.csv", Formats.TypeB));
        Ui.Check(form, "userControlUHF", "14");
        var list = Ui.Get<ListView>(form, "listView1");

        list.Items[1].Selected = true;
        // Deleting the typeb row rescans the rest: lcv2 still offers 14, yet the earlier check on
        // 14 is dropped.
        Ui.Click(form, "buttonSelectedDelete");
        Assert.Equal("lcv2.csv", Listed(form));
        Assert.Equal("14", Ui.Offered(form, "userControlUHF"));
        Assert.Equal("", Ui.Checked(form, "userControlUHF"));

        Ui.Click(form, "buttonCsvListClear");
        Assert.Equal("", Listed(form));
        Assert.Equal("", Ui.Offered(form, "userControlUHF"));

        var texts = new[] { "textBox物件名", "textBox測定日", "textBox天候", "textBox作成者" }.Select(n => Ui.Get<TextBox>(form, n)).ToArray();
        foreach (var t in texts) t.Text = "x";
        Ui.Click(form, "buttonClearSubTitle");
        Assert.All(texts, t => Assert.Equal("", t.Text));

        Ui.Drop(form, Ui.Csv(dir, "lcv2.csv", Formats.Lcv2));
        Ui.Check(form, "userControlBS", "1");
        foreach (var t in texts) t.Text = "x";
        // All-clear empties the list, band checks and subtitle boxes together and disables the
        // summary button.
        Ui.Click(form, "buttonAllClear");
        Assert.Equal("", Listed(form));
        Assert.Equal("", Ui.Checked(form, "userControlBS"));
        Assert.All(texts, t => Assert.Equal("", t.Text));
        Assert.False(Ui.Get<Button>(form, "button集計表作成").Enabled);
        form.Dispose();
    }

    /// <summary>
    /// Pairs sit on each side of a band edge: 470 is UHF but 469.9 is not, 770 is already outside
    /// UHF, and text such as the column header gives "".
    /// </summary>
    [Theory]
    [InlineData("469.9", "")]
    [InlineData("470", "UHF")]
    [InlineData("769.9", "UHF")]
    [InlineData("770", "")]
    [InlineData("1000", "BS")]
    [InlineData("1490", "110°CS")]
    [InlineData("2080", "BSL")]
    [InlineData("2690", "CSL")]
    [InlineData("3230", "")]
    [InlineData("周波数", "")]
    public void FrequenciesMapToBandsAtTheirLowerEdges(string freq, string band)
    {
        var form = Ui.NewForm();
        // Calls getBandOfFreq on the form by name with the raw string.
        Assert.Equal(band, Ui.Call(form, "getBandOfFreq", freq));
        form.Dispose();
    }
}
