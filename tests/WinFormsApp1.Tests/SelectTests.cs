/*
 * Loads one CSV file of 28 channels into a fresh Form1 and works the UHF, BS and CS channel
 * selectors through their private buttons, check boxes and limit. After each step it checks which
 * channels are checked, which are still offered and whether the summary button is enabled. Each
 * test builds its own form with Read and disposes it at the end.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class SelectTests
{
    /// <summary>A folder's worth of channels: UHF 13 to 30, BS 1 to 5 and CS 1 to 5.</summary>
    static Form1Fixture Read()
    {
        // Range(13, 18) yields 13 to 30, so UHF gets 18 rows, and BS and CS get 1 to 5; level, MER
        // and BER are the same in every row, since only the channels matter here.
        var rows = new[] { "Date,Time,Band,Ch,Level,MER,BER" }
            .Concat(Enumerable.Range(13, 18).Select(ch => "2023/04/01,12:00:00,UHF," + ch + ",60,30,0"))
            .Concat(Enumerable.Range(1, 5).Select(ch => "2023/04/01,12:00:00,BS," + ch + ",50,20,0"))
            .Concat(Enumerable.Range(1, 5).Select(ch => "2023/04/01,12:00:00,CS," + ch + ",50,20,0"));
        var form = Ui.NewForm();
        // After the drop only channels present in the file are offered, as the later counts of 18
        // UHF and five BS channels show.
        Ui.Drop(form, Ui.Csv(Ui.NewFolder(), "lcv2.csv", rows.ToArray()));
        return new Form1Fixture(form);
    }

    class Form1Fixture
    {
        public readonly WinFormsApp1.Form1 Form;
        public Form1Fixture(WinFormsApp1.Form1 form) { Form = form; }
        /// <summary>
        /// Finds the selector control by field name on the form, then the button by field name
        /// inside that control, and clicks it.
        /// </summary>
        public void Press(string selector, string button) => Ui.Get<Button>(Ui.Get<UserControl>(Form, selector), button).PerformClick();
        /// <summary>
        /// The tests expect this button disabled whenever no channel is checked and enabled once
        /// one is.
        /// </summary>
        public bool CanRun => Ui.Get<Button>(Form, "button集計表作成").Enabled;
    }

    [Fact]
    public void ChecksStopAtTheLimitMaxFillsUpToItAndClearEmpties()
    {
        var f = Read();
        Assert.False(f.CanRun);

        f.Press("userControlUHF", "buttonchAll");
        // With the default layout the max button stops at 12 of the 18 UHF channels, 13 to 24, and
        // the other six stop being offered, so offered equals checked.
        Assert.Equal("13,14,15,16,17,18,19,20,21,22,23,24", Ui.Checked(f.Form, "userControlUHF"));
        Assert.Equal(Ui.Checked(f.Form, "userControlUHF"), Ui.Offered(f.Form, "userControlUHF"));
        Assert.True(f.CanRun);
        f.Press("userControlUHF", "buttonclear");
        Assert.Equal("", Ui.Checked(f.Form, "userControlUHF"));
        // Clearing offers all 18 channels from the file again.
        Assert.Equal(18, Ui.Offered(f.Form, "userControlUHF").Split(',').Length);
        Assert.False(f.CanRun);

        // BS and CS list the right-hand channels before the left-hand ones.
        Ui.Check(f.Form, "userControlBS", "3", "5", "2");
        // With three BS boxes checked, the limit shown as 最大３チャンネル in the last test is reached, so
        // only those three stay offered and the max button is disabled.
        Assert.Equal("3,5,2", Ui.Offered(f.Form, "userControlBS"));
        Assert.False(Ui.Get<Button>(Ui.Get<UserControl>(f.Form, "userControlBS"), "buttonchAll").Enabled);
        f.Press("userControlCS", "buttonchAll");
        // The max button fills CS up to three boxes, taking them in the selector's own list order.
        Assert.Equal("2,4,1", Ui.Checked(f.Form, "userControlCS"));
        f.Press("userControlCS", "buttonclear");
        f.Press("userControlBS", "buttonclear");
        Assert.Equal("", Ui.Checked(f.Form, "userControlBS") + Ui.Checked(f.Form, "userControlCS"));
        // After clearing, all five BS channels are offered again, odd ones first as the list order
        // puts them.
        Assert.Equal("1,3,5,2,4", Ui.Offered(f.Form, "userControlBS"));
        Assert.False(f.CanRun);
        f.Form.Dispose();
    }

    [Fact]
    public void UncheckingTheOnlyBoxAtALimitOfOneOffersTheOthersAndMode2DisablesEveryBox()
    {
        var f = Read();
        foreach (var selector in new[] { "userControlUHF", "userControlBS", "userControlCS" })
        {
            var control = Ui.Get<UserControl>(f.Form, selector);
            // MaxCount is set by reflection to force a limit of one on each selector in turn.
            control.GetType().GetProperty("MaxCount").SetValue(control, 1);
            var offered = Ui.Offered(f.Form, selector);
            var first = offered.Split(',')[0];
            Ui.Check(f.Form, selector, first);
            Assert.Equal(first, Ui.Offered(f.Form, selector));
            // Unchecking through the box itself, not a button, must still lift the limit and offer
            // every channel that was offered before.
            Ui.Boxes(f.Form, selector).Single(b => b.Text == first).Checked = false;
            Assert.Equal(offered, Ui.Offered(f.Form, selector));
        }

        var cs = Ui.Get<UserControl>(f.Form, "userControlCS");
        cs.GetType().GetProperty("MaxCount").SetValue(cs, 3);
        Ui.Check(f.Form, "userControlCS", "1", "2");
        // ClearCheckBoxes with argument 2 unchecks the boxes and leaves none of them offered, and
        // the summary button goes back to disabled.
        Ui.Call(cs, "ClearCheckBoxes", 2);
        Assert.Equal("", Ui.Offered(f.Form, "userControlCS") + Ui.Checked(f.Form, "userControlCS"));
        Assert.False(f.CanRun);
        f.Form.Dispose();
    }

    [Fact]
    public void ChangingTheLayoutClearsTheChoiceAndAppliesItsLimit()
    {
        var f = Read();
        Ui.Check(f.Form, "userControlUHF", "13");
        // The channel-count label sits in the BS control's first child control and is found there
        // by name.
        var label = Ui.Get<UserControl>(f.Form, "userControlBS").Controls[0].Controls["labelch数"];
        Assert.Equal("最大３チャンネル", label.Text);

        // Choosing the second layout unchecks the UHF 13 chosen above and raises the limit, so the
        // max button now checks all 18 UHF channels.
        Ui.Get<RadioButton>(f.Form, "radioButton2").Checked = true;
        Assert.Equal("", Ui.Checked(f.Form, "userControlUHF"));
        Assert.Equal("最大１８チャンネル", label.Text);
        f.Press("userControlUHF", "buttonchAll");
        Assert.Equal(18, Ui.Checked(f.Form, "userControlUHF").Split(',').Length);

        // The third layout clears again and lifts the limit, so all five BS channels are offered
        // and checked by the max button.
        Ui.Get<RadioButton>(f.Form, "radioButton3").Checked = true;
        Assert.Equal("", Ui.Checked(f.Form, "userControlUHF"));
        Assert.Equal("チャンネル数に制限はありません", label.Text);
        Assert.Equal("1,3,5,2,4", Ui.Offered(f.Form, "userControlBS"));
        f.Press("userControlBS", "buttonchAll");
        Assert.Equal("1,3,5,2,4", Ui.Checked(f.Form, "userControlBS"));
        f.Form.Dispose();
    }
}
