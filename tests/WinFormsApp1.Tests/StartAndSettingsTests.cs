/*
 * Checks the program's start-up and its settings file. Main is run through reflection and the
 * opened Form1 is inspected from a timer; a group box's painting is checked pixel by pixel on a
 * bitmap; option values are written on closing one form and read back by the next. The settings
 * file sits at Ui.SettingsFile and is shared by every test, so each test writes or deletes it
 * before building a form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using WinFormsApp1;
using Xunit;

public class StartAndSettingsTests
{
    /// <summary>
    /// Writes a whole, well-formed settings file whose level check box, layout sheet and property
    /// name come from the arguments; the other elements are fixed.
    /// </summary>
    static void WriteSettings(string level, string sheet, string name)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Ui.SettingsFile));
        new XElement("LevelChecker", new XElement("settings",
            new XElement("LoadDir", "/tmp"), new XElement("propertyName", name), new XElement("weather", "晴れ"),
            new XElement("writer", "山田"), new XElement("checkBoxLevel", level), new XElement("checkBoxNG", "False"),
            new XElement("checkBoxExcelSubTitle", "True"), new XElement("sheetSelect", sheet))).Save(Ui.SettingsFile);
    }

    [Fact]
    public void ProgramOpensForm1WithTheThreeSelectorsAndTheSavedOptions()
    {
        WriteSettings("True", "3", "ビル");
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        string seen = null;
        var timer = new Timer { Interval = 100 };
        // A Windows Forms timer ticks on the message loop of this thread, so the tick can read the
        // form's controls directly; seen keeps a second tick from recording again before the form
        // has gone.
        timer.Tick += (s, e) =>
        {
            var form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
            if (form == null || seen != null) return;
            seen = string.Join(";",
                Ui.Boxes(form, "userControlUHF").First().Text + "-" + Ui.Boxes(form, "userControlUHF").Last().Text,
                Ui.Boxes(form, "userControlBS").Length, Ui.Boxes(form, "userControlCS").Length,
                Ui.Get<CheckBox>(form, "checkBoxLevel").Checked, Ui.Get<RadioButton>(form, "radioButton3").Checked,
                Ui.Get<TextBox>(form, "textBox物件名").Text);
            // The Main call below is expected to return once this form closes.
            form.Close();
        };
        timer.Start();
        // Main is non-public and static, so it is found and invoked by reflection with no
        // arguments.
        typeof(Form1).Assembly.GetType("WinFormsApp1.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        timer.Dispose();
        // Expected: UHF boxes run from 13 to 52, BS has 24 boxes and CS 26, the level box and the
        // third layout come from the saved True and 3, and the property name from ビル.
        Assert.Equal("13-52;24;26;True;True;ビル", seen);
    }

    [Fact]
    public void GroupBoxesFrameTheWholeControlOnAPartialRepaintAndKeepARightCaptionInside()
    {
        var form = Ui.NewForm();
        foreach (var box in new[] { Ui.Get<GroupBox>(form, "groupBox1"), Ui.Get<GroupBox>(Ui.Get<UserControl>(form, "userControlCS"), "groupBox") })
        {
            // BorderColor, TextVerticalOffset and TextAlignment belong to the box's own type, not
            // GroupBox, so they are reached by reflection.
            var border = (Color)box.GetType().GetProperty("BorderColor").GetValue(box);
            // The last pixel row of the caption text: its vertical offset plus the measured text
            // height, minus one.
            var captionBottom = (int)box.GetType().GetProperty("TextVerticalOffset").GetValue(box) + TextRenderer.MeasureText(box.Text, box.Font).Height - 1;
            using (var bitmap = new Bitmap(box.Width, box.Height))
            using (var g = Graphics.FromImage(bitmap))
            {
                // Only a 40 by 40 area starting at the centre is given as the clip rectangle.
                Ui.Call(box, "OnPaint", new PaintEventArgs(g, new Rectangle(box.Width / 2, box.Height / 2, 40, 40)));
                // A pixel inside that area stays transparent, so painting does not fill the inside
                // of the box.
                Assert.Equal(0, bitmap.GetPixel(box.Width / 2, box.Height / 2 + 20).A);
                // The bottom border lies outside the clip rectangle yet is drawn, so a partial
                // repaint still draws the whole frame.
                Assert.Equal(border.ToArgb(), bitmap.GetPixel(0, box.Height - 2).ToArgb());

                box.GetType().GetProperty("TextAlignment").SetValue(box, "right");
                Ui.Call(box, "OnPaint", new PaintEventArgs(g, box.ClientRectangle));
                // With the caption on the right, the right border is still drawn at the caption's
                // bottom row, so the caption stays inside the frame rather than covering that
                // edge.
                Assert.Equal(border.ToArgb(), bitmap.GetPixel(box.Width - 1, captionBottom).ToArgb());
            }
        }
        form.Dispose();
    }

    [Fact]
    public void OptionsAreSavedOnClosingAndReadAtTheNextStart()
    {
        var form = Ui.NewForm();
        Ui.Get<TextBox>(form, "textBox物件名").Text = "物件A";
        Ui.Get<TextBox>(form, "textBox天候").Text = "曇り";
        Ui.Get<TextBox>(form, "textBox作成者").Text = "佐藤";
        Ui.Get<CheckBox>(form, "checkBoxNG").Checked = true;
        Ui.Get<CheckBox>(form, "checkBoxExcelSubTitle").Checked = true;
        Ui.Get<RadioButton>(form, "radioButton2").Checked = true;
        // Dropping a file sets the selected folder, which is saved with the other options.
        Ui.Drop(form, Ui.Csv(Ui.NewFolder(), "lct5.csv", Formats.Lct5));
        var folder = Ui.Get<string>(form, "selectedFolder");
        // Close, not Dispose, is what must save the options the next form reads.
        form.Close();

        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        var next = new Form1();
        Assert.Equal("物件A/曇り/佐藤", Ui.Get<TextBox>(next, "textBox物件名").Text + "/" + Ui.Get<TextBox>(next, "textBox天候").Text + "/" + Ui.Get<TextBox>(next, "textBox作成者").Text);
        Assert.True(Ui.Get<CheckBox>(next, "checkBoxNG").Checked);
        Assert.True(Ui.Get<CheckBox>(next, "checkBoxExcelSubTitle").Checked);
        Assert.False(Ui.Get<CheckBox>(next, "checkBoxLevel").Checked);
        Assert.True(Ui.Get<RadioButton>(next, "radioButton2").Checked);
        // The folder read by the new form matches the one the drop set.
        Assert.Equal(folder, Ui.Get<string>(next, "selectedFolder"));
        next.Dispose();
    }

    [Fact]
    public void AMissingOrBrokenSettingsFileGivesTheDefaults()
    {
        WriteSettings("True", "2", "ビル");
        // The file is cut off after its opening tags so it cannot be parsed.
        File.WriteAllText(Ui.SettingsFile, "<LevelChecker><settings>");
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        var form = new Form1();
        Assert.True(Ui.Get<RadioButton>(form, "radioButton1").Checked);
        Assert.False(Ui.Get<CheckBox>(form, "checkBoxLevel").Checked);
        Assert.Equal("", Ui.Get<TextBox>(form, "textBox物件名").Text);
        // Building the form over the broken file rewrites it, with sheetSelect back at 1.
        Assert.Equal("1", XElement.Load(Ui.SettingsFile).Element("settings").Element("sheetSelect").Value);
        form.Dispose();

        // NewForm deletes the file, so this form starts with none.
        form = Ui.NewForm();
        Assert.True(File.Exists(Ui.SettingsFile));
        // With no file, the file is created and the selected folder defaults to the settings
        // file's own folder.
        Assert.Equal(Path.GetDirectoryName(Ui.SettingsFile), Ui.Get<string>(form, "selectedFolder").Replace('\\', '/'));
        form.Dispose();
    }
}
