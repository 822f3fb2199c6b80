/*
 * Runs the summary through Form1 on small files of each input format and reads the written
 * workbook back with NPOI. It checks cell texts, fill colours, number formats and merged regions.
 * Each test drops files, checks channels in the three selectors, then calls Ui.Summarize, which
 * answers the save dialog with a fresh path from NewBook.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using Xunit;

public class SummaryTests
{
    /// <summary>
    /// A new temporary folder per call keeps one test's workbook apart from another's.
    /// </summary>
    static string NewBook() => Path.Combine(Ui.NewFolder(), "summary.xlsx");

    /// <summary>Asserts cells given as "E7=60 F10=59 F11=", the last one empty.</summary>
    static void Cells(IWorkbook book, string sheet, string expected)
    {
        // Each pair is an address and its expected text; an entry such as F11= splits into F11 and
        // an empty string, which matches the empty text Cell returns.
        foreach (var pair in expected.Split(' ').Select(p => p.Split('=')))
        {
            // Both sides carry the sheet and address, so a failure names the cell that differs.
            Assert.Equal(sheet + "!" + pair[0] + "=" + pair[1], sheet + "!" + pair[0] + "=" + Ui.Cell(book, sheet, pair[0]));
        }
    }

    /// <summary>
    /// In the first row each file takes three rows, level, MER and BER: lct5.csv starts at row 7
    /// and lcv2.csv at row 10, whose channel 14 values 59, 28 and 0 land in F10 to F12 under the F4
    /// heading. With the level box checked each file takes one row, so lcv2.csv moves to row 8 and
    /// F9 is empty.
    /// </summary>
    [Theory]
    [InlineData("radioButton1", false, "集計表1", "E4=13 F4=14 Q4=1 T4=6 B7=lct5.csv E7=60 F7=40 B10=lcv2.csv F10=59 F11=28 F12=0 Q10=52 Q12=1E-06 T10=50 A10=2 D12=BER")]
    [InlineData("radioButton1", true, "集計表1", "E4=13 F4=14 Q4=1 T4=6 B7=lct5.csv E7=60 B8=lcv2.csv F8=59 F9= Q8=52 T8=50 A8=2 D8=レベル")]
    [InlineData("radioButton2", false, "集計表UHF", "E3=UHF E4=13 F4=14 E7=60 B10=lcv2.csv F10=59 F11=28")]
    [InlineData("radioButton2", false, "集計表BS", "E3=BS E4=1 B10=lcv2.csv E10=52 E11=13")]
    [InlineData("radioButton2", true, "集計表CS", "E3=110°CS E4=6 B8=lcv2.csv E8=50 E9=")]
    [InlineData("radioButton3", false, "集計表3", "E3=UHF E4=13 F4=14 G3=BS G4=1 H3=CS H4=6 A7=1 D7=レベル B10=lcv2.csv F10=59 G10=52 H10=50 H11=12 A10=2 D12=BER")]
    [InlineData("radioButton3", true, "集計表3", "E4=13 G4=1 H4=6 A7=1 D7=レベル E7=60 B8=lcv2.csv F8=59 G8=52 H8=50 A8=2 D8=レベル")]
    public void TheCheckedChannelsAreWrittenInEachLayout(string layout, bool levelOnly, string sheet, string expected)
    {
        var dir = Ui.NewFolder();
        var form = Ui.NewForm();
        // The layout is chosen before the drop and the checks, since changing it clears the
        // checked channels.
        Ui.Get<RadioButton>(form, layout).Checked = true;
        Ui.Get<CheckBox>(form, "checkBoxLevel").Checked = levelOnly;
        Ui.Drop(form, Ui.Csv(dir, "lct5.csv", Formats.Lct5), Ui.Csv(dir, "lcv2.csv", Formats.Lcv2));
        // UHF 13 and 14 head columns E and F; BS 1 and CS 6 head their own columns, which move
        // with the layout: Q and T in the first, G and H in the third.
        Ui.Check(form, "userControlUHF", "13", "14");
        Ui.Check(form, "userControlBS", "1");
        Ui.Check(form, "userControlCS", "6");

        var book = Ui.Summarize(form, NewBook());

        Cells(book, sheet, expected);
        // The second layout writes one sheet per band, UHF, BS and CS; the others write a single
        // sheet.
        Assert.Equal(layout == "radioButton2" ? 3 : 1, book.NumberOfSheets);
        form.Dispose();
    }

    [Fact]
    public void HeaderTextsAndNgShadingAreWrittenOnlyWhenAsked()
    {
        var form = Ui.NewForm();
        Ui.Drop(form, Ui.Csv(Ui.NewFolder(), "lct5.csv", Formats.Lct5));
        // Dropping the file fills the measurement date from its first line.
        Assert.Equal("2023/04/02", Ui.Get<TextBox>(form, "textBox測定日").Text);
        Ui.Get<TextBox>(form, "textBox物件名").Text = "物件A";
        Ui.Get<TextBox>(form, "textBox天候").Text = "晴れ";
        Ui.Get<TextBox>(form, "textBox作成者").Text = "佐藤";
        Ui.Check(form, "userControlUHF", "13", "14");

        var plain = Ui.Summarize(form, NewBook());
        // Without the subtitle box the name and date cells stay empty, while S1 still gets the
        // LCT5 value from the file's second line.
        Cells(plain, "集計表1", "C1= I1= S1=LCT5");
        // Without NG shading, the channel 14 cell, whose row the file marks NG, has the same fill
        // as channel 13.
        Assert.Equal(plain.GetSheet("集計表1").GetRow(6).GetCell(4).CellStyle.FillForegroundColor, plain.GetSheet("集計表1").GetRow(6).GetCell(5).CellStyle.FillForegroundColor);

        Ui.Get<CheckBox>(form, "checkBoxExcelSubTitle").Checked = true;
        Ui.Get<CheckBox>(form, "checkBoxNG").Checked = true;
        var book = Ui.Summarize(form, NewBook());
        Cells(book, "集計表1", "C1=物件A I1=2023/04/02 M1=晴れ O1=佐藤 S1=LCT5");
        // Row indexes 6 to 8 are zero-based, so they are sheet rows 7 to 9, the level, MER and BER
        // of lct5.csv.
        var rows = Enumerable.Range(6, 3).Select(r => book.GetSheet("集計表1").GetRow(r)).ToArray();
        // Cell index 5 is column F, channel 14, whose row the file marks NG; column E, channel 13,
        // marked OK, stays unshaded.
        Assert.All(rows, r => Assert.Equal(NPOI.HSSF.Util.HSSFColor.Rose.Index, r.GetCell(5).CellStyle.FillForegroundColor));
        Assert.All(rows, r => Assert.NotEqual(NPOI.HSSF.Util.HSSFColor.Rose.Index, r.GetCell(4).CellStyle.FillForegroundColor));
        form.Dispose();
    }

    [Fact]
    public void ChannelScansOfEachBandAreWritten()
    {
        var dir = Ui.NewFolder();
        var form = Ui.NewForm();
        Ui.Drop(form, Ui.Csv(dir, "1_multi.csv", Formats.Lcv3Multi), Ui.Csv(dir, "2_cs.csv", Formats.Lcv3MultiCS),
            Ui.Csv(dir, "3_single.csv", Formats.Lcv3Single("BS", "3", "1087.84")));
        Ui.Check(form, "userControlUHF", "13", "21");
        Ui.Check(form, "userControlBS", "3");
        Ui.Check(form, "userControlCS", "2", "4");

        var book = Ui.Summarize(form, NewBook());

        // Multi-channel files put each measured channel under its heading, three rows per file:
        // the UHF file fills E and F from row 7, the CS file T and U from row 10, and the single
        // BS 3 file fills Q from row 13.
        Cells(book, "集計表1", "B7=1_multi.csv E7=60.5 F7=62 F8=31.5 F9=0.0002 B10=2_cs.csv T10=55 U10=56 U11=15 B13=3_single.csv Q13=50 Q15=1E-05");
        // Row index 8, column F holds the BER 2.0E-04: the cell keeps the number, which reads as
        // 0.0002, and shows it with an exponent display format.
        Assert.Equal("0.0E+0", book.GetSheet("集計表1").GetRow(8).GetCell(5).CellStyle.GetDataFormatString());
        form.Dispose();
    }

    [Fact]
    public void TypeBWritesNoBerWhereItHasNoneAfterASingleChannelFile()
    {
        var dir = Ui.NewFolder();
        var form = Ui.NewForm();
        Ui.Drop(form, Ui.Csv(dir, "1_single.csv", Formats.Lcv3Single("UHF", "27", "551.142857")), Ui.Csv(dir, "2_typeb.csv", Formats.TypeB));
        Ui.Check(form, "userControlUHF", "21", "27");
        Ui.Check(form, "userControlBS", "5");

        var book = Ui.Summarize(form, NewBook());

        // The single-channel file gives channel 27, column F, its level 50 and BER 1E-05. The next
        // file has level and C/N only, so E10 and E11 get 63 and 32, while the BER cells E12 and
        // Q12 stay empty.
        Cells(book, "集計表1", "F7=50 F9=1E-05 B10=2_typeb.csv E10=63 E11=32 E12= Q10=51 Q12=");
        form.Dispose();
    }

    [Fact]
    public void AllInOneTakesEveryBandOfLoggerAndSingleChannelFilesUnderMergedHeaders()
    {
        var dir = Ui.NewFolder();
        var form = Ui.NewForm();
        Ui.Get<RadioButton>(form, "radioButton3").Checked = true;
        Ui.Drop(form, Ui.Csv(dir, "1_logger.csv", Formats.Logger), Ui.Csv(dir, "2_single.csv", Formats.Lcv3Single("BS", "3", "1087.84")));
        Ui.Check(form, "userControlUHF", "13");
        Ui.Check(form, "userControlBS", "1", "3", "5");

        var book = Ui.Summarize(form, NewBook());

        // The logger file holds UHF 13 twice, and E7 takes 61.5 from the later row. BS 1 and 5
        // come from the logger into F and H, and BS 3 comes from the single-channel file into G on
        // row 10.
        Cells(book, "集計表3", "E4=13 F4=1 G4=3 H4=5 B7=1_logger.csv E7=61.5 F7=55 H7=52 H8=14 B10=2_single.csv G10=50");
        var merged = book.GetSheet("集計表3").MergedRegions.Select(r => r.FormatAsString()).ToList();
        // E5:E6 merges rows 5 and 6 in column E; F3:H3 spans one band heading over the three BS
        // columns.
        Assert.Contains("E5:E6", merged);
        Assert.Contains("F3:H3", merged);
        form.Dispose();
    }
}
