using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using WinFormsApp1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives Form1 as a user would: private handlers and controls are reached by name, and the
/// dialogs that open meanwhile are answered from a timer.
/// </summary>
static class Ui
{
    public static readonly string SettingsFile = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "maspro", "レベルチェッカーのデータ集計設定.xml");
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

    public static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, Any).Invoke(o, args);

    public static void Click(Form form, string button) => Get<Button>(form, button).PerformClick();

    /// <summary>A shown Form1 that starts from no settings file, in the folder of the templates.</summary>
    public static Form1 NewForm()
    {
        File.Delete(SettingsFile);
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        var form = new Form1();
        form.Show();
        return form;
    }

    public static string NewFolder()
    {
        var dir = Path.Combine(Path.GetTempPath(), "lc-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>Writes a Shift_JIS CSV file, making its folder; returns its path.</summary>
    public static string Csv(string dir, string name, params string[] lines)
    {
        var path = Path.Combine(dir, name);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", Encoding.GetEncoding("Shift_JIS"));
        return path;
    }

    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

    /// <summary>
    /// Runs act; every message box that opens meanwhile is closed after onMessage and its text
    /// returned, and any other window is handed once to answer, outside the timer's tick so that
    /// the message boxes it opens are closed too.
    /// </summary>
    public static List<string> Dialogs(Action act, Action<Form> answer = null, Action onMessage = null)
    {
        var messages = new List<string>();
        var handled = new HashSet<Form>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1) && handled.Add(f)).ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(string.Join("|", f.GetType().GetFields(Any).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                    onMessage?.Invoke();
                    f.Close();
                }
                else
                {
                    f.BeginInvoke((Action)(() => answer(f)));
                }
            }
        };
        timer.Start();
        try
        {
            act();
        }
        finally
        {
            timer.Dispose();
        }
        return messages;
    }

    /// <summary>「測定ファイル(CSVファイル)の読込み」 with folder typed into Form2 and OK pressed.</summary>
    public static List<string> ReadFolder(Form1 form, string folder) =>
        Dialogs(() => Click(form, "buttonCSVread"), f =>
        {
            Get<TextBox>(f, "textBoxFolder").Text = folder;
            f.AcceptButton.PerformClick();
        });

    /// <summary>Drops the paths on the window as Explorer would.</summary>
    public static List<string> Drop(Form1 form, params string[] paths) =>
        Dialogs(() => Call(form, "Form1_DragDrop", form,
            new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy)));

    public static CheckBox[] Boxes(Form1 form, string selector) =>
        (CheckBox[])Get<UserControl>(form, selector).GetType().GetProperty("getCheckBoxes").GetValue(Get<UserControl>(form, selector));

    /// <summary>The channels a selector offers: visible, enabled boxes, in checkBoxes() order.</summary>
    public static string Offered(Form1 form, string selector) =>
        string.Join(",", Boxes(form, selector).Where(b => b.Visible && b.Enabled).Select(b => b.Text));

    public static string Checked(Form1 form, string selector) =>
        string.Join(",", Boxes(form, selector).Where(b => b.Checked).Select(b => b.Text));

    public static void Check(Form1 form, string selector, params string[] channels)
    {
        foreach (var ch in channels)
        {
            Boxes(form, selector).Single(b => b.Text == ch).Checked = true;
        }
    }

    /// <summary>データ集計実行, saving as path in the save dialog; returns the written workbook.</summary>
    public static IWorkbook Summarize(Form1 form, string path)
    {
        Dialogs(() => Click(form, "button集計表作成"), f =>
        {
            All(f).OfType<ComboBox>().First(c => c.Text.EndsWith(".xlsx")).Text = path;
            f.AcceptButton.PerformClick();
        });
        using (var fs = File.OpenRead(path))
        {
            return new XSSFWorkbook(fs);
        }
    }

    /// <summary>The text of a cell given as "E7", or "" when it is empty.</summary>
    public static string Cell(IWorkbook book, string sheet, string address)
    {
        var a = new NPOI.SS.Util.CellReference(address);
        return book.GetSheet(sheet).GetRow(a.Row)?.GetCell(a.Col)?.ToString() ?? "";
    }
}

/// <summary>Small files in each format the program reads.</summary>
static class Formats
{
    public static readonly string[] Lcv3Multi =
    {
        "データ名,画面ID,測定時刻,バンド名,チャンネル,周波数(MHz),放送局",
        "D1,多チャンネル測定 VU・CATV レベルBERMERリスト,2023/04/01 10:00,UHF,13,473.142857,A",
        "バンド名,チャンネルor周波数,レベル(dBμV),MER(dB),BER(dB)",
        "UHF,13,60.5,30.1,0.0E+00",
        "UHF,21,62.0,31.5,2.0E-04",
    };
    public static readonly string[] Lcv3MultiCS =
    {
        "データ名,画面ID,測定時刻,バンド名,チャンネル,周波数(MHz),放送局",
        "D2,多チャンネル測定 BS・CS (V/L偏波) レベル・BER・MERリスト,2023/04/01 10:10,110°CS,2,1613.00,C",
        "バンド名,チャンネルor周波数,レベル(dBμV),MER(dB),BER(dB)",
        "110°CS,2,55.0,14.0,0.0E+00",
        "110°CS,4,56.0,15.0,0.0E+00",
    };
    public static string[] Lcv3Single(string band, string ch, string freq) => new[]
    {
        "データ名,画面ID,測定時刻,バンド名,チャンネル,周波数(MHz),放送局",
        "D3,単チャンネル測定 BS・110°CS,2023/04/01 10:20," + band + "," + ch + "," + freq + ",B",
        "時刻,レベル(dBμV),MER(dB),BER(dB)",
        "10:20:01,50.0,12.0,1.0E-05",
    };
    public static readonly string[] Logger =
    {
        "保存時刻,放送種別,バンド/衛星,チャンネル,周波数(MHz),放送局名,レベル,MER(C/N),BER",
        "2023/04/01 10:59:50,BS,BS,5,1126.20,C,52.0,14.0,0.0E+00",
        "2023/04/01 11:00:00,地デジ,UHF,13,473.142857,A,61.0,30.0,0.0E+00",
        "2023/04/01 11:00:10,地デジ,UHF,13,473.142857,A,61.5,30.2,0.0E+00",
        "2023/04/01 11:00:20,BS,BS,1,1049.48,B,55.0,20.0,1.0E-05",
    };
    public static readonly string[] Lcv2 =
    {
        "Date,Time,Band,Ch,Level,MER,BER",
        "2023/04/01,12:00:00,UHF,14,59.0,28.0,0.0E+00",
        "2023/04/01,12:00:05,BS,1,52.0,13.0,1.0E-06",
        "2023/04/01,12:00:10,CS,6,50.0,12.0,0.0E+00",
    };
    public static readonly string[] TypeB =
    {
        "No.,データ名,バンド名,チャンネル,周波数(MHz),レベル(dBμV),C/N(dB)",
        "1,D1,UHF,21,515.142857,63.0,32.0",
        "2,D2,BS,5,1126.20,51.0,13.5",
    };
    public static readonly string[] Lct5 =
    {
        "日付,2023/04/02",
        "機器情報,LCT5",
        "測定放送,一括測定(UHF)",
        "測定項目,LEVEL/MER/BER",
        "保存ファイル名,F001",
        "給電,OFF",
        "チャンネル,周波数(MHz),LEVEL(dBuV),MER(dB),BER,受信判定",
        "13,473.142857,60.0,30.0,0.0E+00,OK",
        "14,479.142857,40.0,15.0,1.0E-03,NG",
    };
}
