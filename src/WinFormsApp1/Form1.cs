/*
 * Turns measurement CSV files into summary workbooks. A folder scan or a drop fills listView1, and
 * FileSearch then reads the listed files in one of two stages: stage1 only enables the channel
 * checkboxes found in them and drops files with an unknown header, while stage2, started from the
 * run button once getSavePath has a target, collects level, MER, BER and pass/fail text for the
 * checked channels. ExcelWrite or ExcelWriteLevel then copy a template on the first file and
 * rewrite the saved workbook once per CSV through the NPOI helpers below. The radio buttons choose
 * the layout, and bStop lets Stop end long scans.
 */
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using デジタルレベルチェッカーデータ集計;

namespace WinFormsApp1
{

    public partial class Form1 : Form
    {
        /// <summary>
        /// Stage codes for FileSearch: stage1 only discovers which channels the listed files hold
        /// and shows their checkboxes, while stage2 collects the values for the checked channels
        /// and writes the workbook.
        /// </summary>
        const int stage1 = 1, stage2 = 2;
        /// <summary>
        /// One channel's readings, kept as the text taken from the CSV fields. In the arrays
        /// FileSearch builds, slot 0 is not a channel: its band field is set to "true" once any
        /// value lands in the array, and the writers start their loops at index 1. OKNG is filled
        /// only by the 日付 key/value format, whose table has a 受信判定 column.
        /// </summary>
        public struct channel{
            public string band;
            public string ch;
            public string level;
            public string MER;
            public string BER;
            public string OKNG;
        }

        /// <summary>
        /// A listed file as read back from listView1's three columns: shown name, full path and
        /// creation time as text.
        /// </summary>
        public struct sFile
        {
            public string name;
            public string path;
            public DateTime creationTime;
        }
        /// <summary>
        /// Folder last chosen in the Form2 dialog, taken from a drop or restored from the saved
        /// settings; it seeds the dialog next time and is written back by SaveXML.
        /// </summary>
        string selectedFolder = null!;
        /// <summary>
        /// Workbook path chosen in getSavePath for the current run. ExcelWrite and ExcelWriteLevel
        /// read it for every file, and the run button resets it to empty afterwards.
        /// </summary>
        string savePath = "";
        /// <summary>
        /// Stop request set by the Stop button. Long loops call Application.DoEvents so the click
        /// can be handled, then test this flag and leave early.
        /// </summary>
        bool bStop = false;

        /// <summary>
        /// Builds the controls, fixes the window size, restores the saved options into the controls
        /// and adds the list columns that FileSearch later reads back.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // Equal maximum and minimum sizes fix the window at its designed size, so the absolute
            // control positions set in the designer stay valid.
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;

            // Overrides the designer's textcenter offset for these three group boxes; groupBox4
            // keeps it.
            groupBox1.TopLineOffset = "0";
            groupBox2.TopLineOffset = "0";
            groupBox3.TopLineOffset = "0";

            // LoadXML fills the underscore fields first; xml初期値設定 then copies them into the
            // controls, so these two calls must stay in this order.
            LoadXML();

            xml初期値設定();
            // With a null sender the handler only sets MaxCount, and only when the list has items,
            // so at start-up with an empty list it changes nothing.
            radioButton_CheckedChanged(null, null!);

            // The path and creation-date columns have width 0 so only the name shows, but
            // FileSearch reads them back as SubItems[1] and SubItems[2], so the column order must
            // not change.
            ColumnHeader header1 = new ColumnHeader();
            ColumnHeader header2 = new ColumnHeader();
            ColumnHeader header3 = new ColumnHeader();
            header1.Text = "ファイル名";
            header1.Width = 160+16;
            header2.Text = "パス";
            header2.Width = 0;
            header3.Text = "作成日";
            header3.Width = 0;
            ColumnHeader[] colHeaderRegValue = {header1, header2 ,header3};
            listView1.Columns.AddRange(colHeaderRegValue);
        }
        /// <summary>
        /// Lets the user choose a folder in Form2, collects every CSV below it, then runs stage1 so
        /// the channel checkboxes reflect the new list. The channel controls and list buttons are
        /// disabled during the scan so the list and checkboxes are not edited while FileSearch
        /// walks them; the Refresh calls repaint changed texts at once because all the work runs on
        /// the UI thread.
        /// </summary>
        private void buttonCSVread_Click(object sender, EventArgs e)
        {

            // Disabling the button keeps a second click from starting a nested scan while DoEvents
            // is pumping messages.
            buttonCSVread.Enabled = false;
            buttonCSVread.Refresh();
            // Clears any stop request left from an earlier scan so this one starts fresh.
            bStop = false;

            Form2 Form2 = new Form2();
            // Form2 opens at the last used folder.
            Form2.DefaultFolder = this.selectedFolder;
            if (Form2.ShowDialog() == DialogResult.OK)
            {
                this.selectedFolder = Form2.selectedFolder;
                labelFolderTitle.Visible = true;
                textBoxFolder.Text = this.selectedFolder;
                // Putting the caret at the end keeps the tail of a long path visible in the
                // right-aligned box.
                textBoxFolder.SelectionStart = textBoxFolder.TextLength;
                textBoxFolder.Visible = true;
                // Stop becomes visible only while a scan runs; it is hidden again below whatever
                // the outcome.
                buttonStop.Visible = true;
                buttonStop.Refresh();

                buttonCSVread.Text = "CSVデータ読み込み中・・・";
                buttonCSVread.Refresh();
                this.userControlUHF.Enabled = false;
                this.userControlBS.Enabled = false;
                this.userControlCS.Enabled = false;
                this.buttonCsvListClear.Enabled = false;
                this.buttonSelectedDelete.Enabled = false;
                // The folder scan appends to whatever is already listed; names that are already
                // present are refused inside fileListSearch.
                fileListSearch(this.selectedFolder);
                // stage1 first hides and unchecks every channel checkbox, then re-enables only the
                // channels found in the listed files, and removes files it cannot parse.
                FileSearch(stage1);
                // With a null sender this sets the per-band checkbox limits for the current layout
                // without clearing or rescanning.
                radioButton_CheckedChanged(null, null!);
                if (listView1.Items.Count == 0)
                {
                    // Shown only when nothing at all is listed after the scan and stage1, so
                    // earlier files that are still listed suppress it.
                    MessageBox.Show("レベルチェッカーのデータファイルを見つけられませんでした。", "フォルダ内のCSVファイル検索結果");
                }

                this.userControlUHF.Enabled = true;
                this.userControlBS.Enabled = true;
                this.userControlCS.Enabled = true;
                this.buttonCsvListClear.Enabled = true;
                this.buttonSelectedDelete.Enabled = true;

                // A stop during the scan leaves a partial list, so the list and all checkboxes are
                // discarded rather than kept half-filled.
                if (bStop)
                {
                    listView1.Items.Clear();
                    userControlUHF.ClearCheckBoxes(1);
                    userControlBS.ClearCheckBoxes(1);
                    userControlCS.ClearCheckBoxes(1);
                    bStop = false;
                }

            }
            // Taken from the dialog whether or not it was confirmed, then persisted with the other
            // options.
            this.selectedFolder = Form2.selectedFolder;

            // Options are saved after each folder choice as well as on close, so the chosen folder
            // survives an abnormal exit.
            SaveXML();

            buttonStop.Visible = false;
            buttonCSVread.Text = "測定ファイル(CSVファイル)\r\nの読み込み";
            buttonCSVread.Enabled = true;

            

            // With nothing listed the folder caption and path box are hidden again.
            if (listView1.Items.Count == 0)
            {
                labelFolderTitle.Visible = false;
                textBoxFolder.Text = "";
                textBoxFolder.Visible = false;
            }
        }

        
        /// <summary>
        /// Recursively adds the CSV files under myFolder to listView1, depth first: subfolders are
        /// searched before the folder's own files. Folders whose attribute text contains
        /// ReparsePoint or Hidden are not entered. A file whose name is already listed, from any
        /// folder, is skipped with a message, so two files with the same name cannot both be
        /// listed. Each item stores name, full path and creation time as text in that column order.
        /// </summary>
        private void fileListSearch(string myFolder)
        {
            buttonCSVread.Text = "CSVファイルサーチ中・・・";
            buttonCSVread.Refresh();
            // DoEvents lets a Stop click be processed between folders; once bStop is set, each
            // further recursive call returns without scanning anything.
            Application.DoEvents();
            if (bStop == false)
            {
                DirectoryInfo dir = new DirectoryInfo(myFolder);

                foreach (DirectoryInfo di in dir.GetDirectories())
                {
                    // Attributes.ToString() gives the flag names joined by commas, e.g.
                    // "Directory, Hidden", so a substring test detects either flag.
                    if (di.Attributes.ToString().IndexOf("ReparsePoint") < 0)
                    {
                        if (di.Attributes.ToString().IndexOf("Hidden") < 0)
                        {

                            fileListSearch(di.FullName);
                        }
                    }
                }

                foreach (string p in Directory.GetFiles(myFolder))
                {
                    // The extension is lower-cased first, so .CSV files are taken too.
                    if (Path.GetExtension(p).ToLower() == ".csv")
                    {
                        // The creation time is stored as text in the current culture's format;
                        // FileSearch converts it back with Convert.ToDateTime.
                        string[] row = { Path.GetFileName(p), p, File.GetCreationTime(p).ToString() };
                        if (listViewSearch(row[0]) == false)
                        {
                            listView1.Items.Add(new ListViewItem(row));
                        }
                        else
                        {
                            // The message names the skipped path, so the user can see which of two
                            // same-named files was left out.
                            MessageBox.Show(row[0] + "は、既に存在します。\n " + row[1] + "は、スキップします。");
                        }
                    }
                }

                // Repaints the list after each folder so progress is visible during a long scan.
                listView1.Refresh();
            }
                
            
        }
        /// <summary>
        /// Returns true when any listed item shows exactly fName in its first column; the
        /// comparison is case-sensitive and covers only the file name, not the folder.
        /// </summary>
        private Boolean listViewSearch(string fName)
        {
            bool f = false;
            foreach (ListViewItem item in listView1.Items)
            {
                if (item.Text == fName)
                {
                    f = true;
                }
            }

            return f;

        }
        
        /// <summary>
        /// Reads every file in listView1 and, depending on stage, either enables the checkboxes for
        /// the channels it contains or collects readings for the checked channels and writes them
        /// to the workbook. Each file's first line is matched against known header pairs to choose
        /// a parser label in s機種 and find the column indexes. band and the cell_ indexes keep their
        /// values from file to file within one call and are set again by each header.
        /// </summary>
        private void FileSearch(int stage)
        {
            // s機種 selects the parser in the switch below; chk機種 is the label passed to the
            // writers, which for the 日付 key/value format comes from its 機器情報 line.
            string s機種 = "";
            string chk機種 = "";
            string band = "";
            string sチャンネル = "";
            // Collects one measurement date across all files of this call; it is copied to the
            // date box at the end only when that box is empty.
            string s測定日 = "";
            // Column indexes found by getCol; -1 marks a column the header does not have.
            int cell_ch = 0;
            int cell_band = 0;
            int cell_freq = 0;
            int cell_bs = 0;
            int cell_day = 0;
            int cell_level = 0;
            int cell_mer = 0;
            int cell_ber = 0;
            int cell_okng = 0;


            // In stage1 every checkbox starts hidden, disabled and unchecked, so after the loop
            // only channels present in at least one file are offered.
            if (stage == stage1)
            {
                foreach (CheckBox chk in this.userControlUHF.getCheckBoxes)
                {
                    chk.Visible = false;
                    chk.Enabled = false;
                    chk.Checked = false;
                }
                foreach (CheckBox chk in this.userControlBS.getCheckBoxes)
                {
                    chk.Visible = false;
                    chk.Enabled = false;
                    chk.Checked = false;
                }
                foreach (CheckBox chk in this.userControlCS.getCheckBoxes)
                {
                    chk.Visible = false;
                    chk.Enabled = false;
                    chk.Checked = false;
                }

                // Only the BS control is refreshed here; the whole form is refreshed after the
                // loop.
                this.userControlBS.Refresh();
            }
            // listView1 sorts ascending, so files are processed in name order; in stage2 this is
            // the order in which their blocks are added to the sheets.
            foreach (ListViewItem item in listView1.Items)
            {
                // Gives the UI a chance to handle Stop before each file is opened.
                Application.DoEvents();
                if (bStop == true)
                {
                    break;
                }
                sFile file = new();
                file.name = item.SubItems[0].Text;
                file.path = item.SubItems[1].Text;
                // The creation time was stored with DateTime.ToString and is parsed back with the
                // same current culture.
                file.creationTime = Convert.ToDateTime(item.SubItems[2].Text);

                // Shift_JIS is available through Encoding.GetEncoding only after the code-pages
                // provider is registered on runtimes that do not include legacy code pages.
                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

                // FileShare.ReadWrite lets a file be read while another program still has it open
                // for writing.
                using (StreamReader sr = new StreamReader(
                    new FileStream(file.path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite),
                    Encoding.GetEncoding("Shift_JIS")))
                {

                    //１行目を読み込む
                    string[] values;
                    // An unreadable or empty first line becomes a single empty field, which
                    // matches none of the header tests below.
                    try
                    {
                        var firstLine = sr.ReadLine();
                        if (firstLine == null)
                        {
                            values = new string[] { "" };
                        }
                        else
                        {
                            // A plain comma split; fields keep their surrounding spaces, which
                            // later code trims where it needs to.
                            values = firstLine.Split(',');
                        }
                    }
                    catch
                    {
                        values = new string[] { "" };
                    }


                    //行数カウンタの初期値
                    Int32 lineCount = 0;
                    

                    //末尾まで繰り返す
                    while (!sr.EndOfStream)
                    {
                        // bGetAll ends the header search; every recognised header sets it, and so
                        // does the counter after 100 passes.
                        Boolean bGetAll = false;
                        
                        //行数カウンタ＋1
                        lineCount += 1;
                        // When no header matches, the same fields are tested again on each pass
                        // until this counter passes 100, and the search then ends with s機種 empty.
                        if (lineCount > 100)
                        {
                            bGetAll = true; //100回繰り返しても見つからなかったら終わる
                        }

                        //フォームを更新
                        Application.DoEvents();
                        if (bStop == true)
                        {
                            break;
                        }

                        // Header of the scan format: its column positions are looked up by name,
                        // so the column order in the file does not matter. The next line is a data
                        // line whose second field names the screen type.
                        if (values[0] == "データ名" && values[1] == "画面ID")
                        {
                            chk機種 = "LCV3";
                            s機種 = "LCV3";
                            cell_ch = getCol(values,"チャンネル");
                            cell_band = getCol(values, "バンド名");
                            cell_freq = getCol(values, "周波数(MHz)");
                            cell_bs = getCol(values, "放送局");
                            cell_day = getCol(values, "測定時刻");
                            bGetAll = true;
                        }
                        else if (values[0] == "保存時刻" && values[1] == "放送種別")
                        {
                            chk機種 = "LCV3";
                            s機種 = "LCV3データロガー";
                            cell_day = getCol(values, "保存時刻");
                            cell_band = getCol(values, "バンド/衛星");
                            cell_ch = getCol(values, "チャンネル");
                            cell_level = getCol(values, "レベル");
                            cell_mer = getCol(values, "MER(C/N)");
                            cell_ber = getCol(values, "BER");
                            cell_freq = getCol(values, "周波数(MHz)");
                            cell_bs = getCol(values, "放送局名");
                            bGetAll = true;
                        }
                        else if (values[0] == "Date" && values[1] == "Time")
                        {
                            chk機種 = "LCV2";
                            s機種 = "LCV2";
                            cell_day = getCol(values, "Date");
                            cell_band = getCol(values, "Band");
                            cell_ch = getCol(values, "Ch");
                            cell_level = getCol(values, "Level");
                            cell_mer = getCol(values, "MER");
                            cell_ber = getCol(values, "BER");
                            bGetAll = true;
                        }
                        else if (values[0] == "No." && values[1] == "データ名")
                        {
                            chk機種 = "LCV2";
                            s機種 = "LCV2 typeB";
                            cell_band = getCol(values, "バンド名");
                            cell_ch = getCol(values, "チャンネル");
                            cell_freq = getCol(values, "周波数(MHz)");
                            cell_level = getCol(values, "レベル(dBμV)");
                            cell_mer = getCol(values, "C/N(dB)");
                            cell_ber = getCol(values, "BER");
                            bGetAll = true;
                        }
                        else if (values[0] == "日付" && DateTime.TryParse(values[1],out _))
                        {
                            // The stop flag is tested again before the key/value block is read.
                            Application.DoEvents();
                            if (bStop == true)
                            {
                                break;
                            }
                            s機種 = "LCT5";
                            while (!sr.EndOfStream)
                            {
                                switch (values[0])
                                {
                                    case "日付":
                                        // Keeps the earliest date seen in this call: a later file
                                        // with an earlier date replaces the stored one, and a
                                        // later date is ignored.
                                        if (s測定日 == null || s測定日 == "")
                                        {
                                            s測定日 = values[1];
                                        }
                                        else
                                        {
                                            if (Convert.ToDateTime(values[1]) < Convert.ToDateTime(s測定日))
                                            {
                                                s測定日 = values[1];
                                            }
                                        }
                                        break;
                                    case "機器情報":
                                        // The device-information value becomes the label written
                                        // into the workbook, while s機種 keeps selecting the parser.
                                        chk機種 = values[1];
                                        break;
                                    case "測定放送":
                                        // Strips the 一括測定( ) wrapper so the bare band name is
                                        // left, e.g. 一括測定(UHF) becomes UHF, which the band
                                        // switches below match.
                                        band = values[1].Replace("一括測定(", "").Replace(")", "");
                                        break;
                                    case "測定項目":
                                        break;
                                    case "保存ファイル名":
                                        break;
                                }


                                // The 給電 line ends the key/value block; the next ReadLine in the
                                // per-format code then starts at the table that follows it.
                                if (values[0] == "給電")
                                {
                                    break;
                                }
                                // EndOfStream was tested just before, so ReadLine returns a line
                                // here.
                                values = sr.ReadLine()!.Split(',');
                            }
                            bGetAll = true;
                        }
                        else
                        {
                            // An unmatched first line clears chk機種 and s機種, so the file reaches
                            // the default case.
                            chk機種 = "";
                            s機種 = "";
                        }

                        if (bGetAll == true)
                        {
                            break;
                        }
                    }

                    // Each case reads the rest of the stream in its own way; in stage2 each case
                    // builds fresh per-file arrays, so each file is written as its own call into
                    // the same workbook.
                    switch (s機種)
                    {
                        //【チャンネルスキャン測定】
                        case "LCV3": 
                            {
                                // The NG option is disabled for formats without a pass/fail
                                // column; only the 日付 key/value case enables it again.
                                checkBoxNG.Enabled = false;
                                // The line after the column header is the first data line; its
                                // second field names the measurement screen and picks the
                                // sub-format below.
                                values = sr.ReadLine()!.Split(',');
                                // A screen name that matches no case produces neither checkboxes
                                // nor output for the file, but the file stays listed.
                                switch (values[1])
                                {
                                    //★多チャンネル測定ファイル
                                    case "多チャンネル測定 VU・CATV 棒グラフ":
                                    case "多チャンネル測定 VU・CATV レベルBERMERリスト":
                                    case "多チャンネル測定 BS・CS (V/L偏波) 棒グラフ":
                                    case "多チャンネル測定 BS・CS (H/R偏波) 棒グラフ":
                                    case "多チャンネル測定 BS・CS (V/L偏波) レベル・BER・MERリスト":
                                    case "多チャンネル測定 BS・CS (H/R偏波) レベル・BER・MERリスト":
                                        {
                                            // Channel, band, station and date come from this first
                                            // data line, using the columns found in the first
                                            // header.
                                            sチャンネル = values[cell_ch].Trim();
                                            string s周波数 = values[cell_freq].Trim();
                                            band = values[cell_band].Trim();
                                            // A band text not in bandCheck's list is replaced by
                                            // the band derived from the frequency, e.g. 557.143
                                            // MHz gives UHF.
                                            if (bandCheck(band)== false)
                                            {
                                                band = getBandOfFreq(values[cell_freq].Trim());
                                            }
                                            string s放送局 = values[cell_bs].Trim();
                                            // Only the first date found is kept for this format;
                                            // later files do not replace it.
                                            if (s測定日 == "" || s測定日 == null)
                                            {
                                                s測定日 = values[cell_day].Trim();
                                            }

                                            // This next line is a second header for the list
                                            // below, so the band, channel, level, MER and BER
                                            // indexes are replaced; cell_freq keeps its
                                            // first-header value.
                                            values = sr.ReadLine()!.Split(',');
                                            if (values.Length != 0)
                                            {
                                                cell_band = getCol(values, "バンド名");
                                                cell_ch = getCol(values, "チャンネルor周波数");
                                                cell_level = getCol(values, "レベル(dBμV)");
                                                cell_mer = getCol(values, "MER(dB)");
                                                cell_ber = getCol(values, "BER(dB)");
                                                //シート識別：チャンネル確認
                                                if (stage == stage1)
                                                {
                                                    // stage1 reads every remaining row, and each row's
                                                    // band and channel enable one checkbox.
                                                    while (!sr.EndOfStream)
                                                    {
                                                        values = sr.ReadLine()!.Split(',');
                                                        if (values.Length != 0)
                                                        {
                                                            // The band column is read first, and when the row
                                                            // has a field at cell_freq the frequency-derived
                                                            // band replaces it; an index outside the row leaves
                                                            // the column value.
                                                            band = values[cell_band];
                                                            try { band = getBandOfFreq(values[cell_freq]); } catch { }
                                                            sチャンネル = values[cell_ch];
                                                            checkBox表示制御(band, sチャンネル);
                                                        }
                                                    }
                                                }
                                                else if (stage == stage2)
                                                {
                                                    // Map from channel number to the 1-based output slot
                                                    // among the checked and enabled boxes, in the
                                                    // controls' checkbox order; unchecked channels map
                                                    // to 0. For example, with UHF boxes 13, 16 and 20
                                                    // checked in that order, col_uhf[13]=1,
                                                    // col_uhf[16]=2 and col_uhf[20]=3, so a reading for
                                                    // channel 16 lands in UHF[2]. The arrays are indexed
                                                    // by the number in each checkbox's text, so their
                                                    // lengths must exceed the largest channel number.
                                                    int[] col_uhf = new int[(this.userControlUHF.getCheckBoxes.Length + 13)];
                                                    int[] col_bs = new int[(this.userControlBS.getCheckBoxes.Length + 1)];
                                                    int[] col_cs = new int[(this.userControlCS.getCheckBoxes.Length + 1)];
                                                    int iIndex = 1;
                                                    foreach (CheckBox chk in this.userControlUHF.getCheckBoxes)
                                                    {
                                                        // Checkbox text must be a plain channel number;
                                                        // Convert.ToUInt16 throws on anything else.
                                                        int iChan = System.Convert.ToUInt16(chk.Text);
                                                        if (chk.Checked == true && chk.Enabled == true)
                                                        {
                                                            col_uhf[iChan] = iIndex;
                                                            iIndex++;
                                                        }
                                                        else
                                                        {
                                                            col_uhf[iChan] = 0;
                                                        }
                                                    }
                                                    iIndex = 1;
                                                    foreach (CheckBox chk in this.userControlBS.getCheckBoxes)
                                                    {
                                                        int iChan = System.Convert.ToInt16(chk.Text);
                                                        if (chk.Checked == true && chk.Enabled == true)
                                                        {
                                                            col_bs[iChan] = iIndex;
                                                            iIndex++;
                                                        }
                                                        else
                                                        {
                                                            col_bs[iChan] = 0;
                                                        }
                                                    }
                                                    iIndex = 1;
                                                    foreach (CheckBox chk in this.userControlCS.getCheckBoxes)
                                                    {
                                                        int iChan = System.Convert.ToInt16(chk.Text);
                                                        if (chk.Checked == true && chk.Enabled == true)
                                                        {
                                                            col_cs[iChan] = iIndex;
                                                            iIndex++;
                                                        }
                                                        else
                                                        {
                                                            col_cs[iChan] = 0;
                                                        }
                                                    }

                                                    // Fresh arrays for each file, so values from one
                                                    // file never carry into the next file's block.
                                                    channel[] UHF;
                                                    channel[] BS;
                                                    channel[] CS;
                                                    // For the A4 layout the lengths 13, 4 and 4 are one
                                                    // more than the limits 12, 3 and 3 set in
                                                    // radioButton_CheckedChanged, because slot 0 is the
                                                    // flag; the band layout uses 19 for its limit of 18.
                                                    if (radioButton1.Checked == true)
                                                    {
                                                        UHF = new channel[13];
                                                        BS = new channel[4];
                                                        CS = new channel[4];
                                                    }
                                                    else if (radioButton2.Checked == true)
                                                    {
                                                        UHF = new channel[19];
                                                        BS = new channel[19];
                                                        CS = new channel[19];
                                                    }
                                                    else
                                                    {
                                                        UHF = new channel[90];
                                                        BS = new channel[90];
                                                        CS = new channel[90];
                                                    }

                                                    
                                                    // Rows are read to the end of the file; a later row
                                                    // for the same channel overwrites the earlier one.
                                                    while (!sr.EndOfStream)
                                                    {
                                                        values = sr.ReadLine()!.Split(',');
                                                        Int32 ich = 0;
                                                        // Only rows whose channel field parses as an integer
                                                        // are data; header and blank rows are skipped. The
                                                        // band used is the one from the first data line, not
                                                        // a per-row value.
                                                        if ((values.Length != 0) && Int32.TryParse(values[cell_ch], out ich))
                                                        {
                                                            switch (band)
                                                            {
                                                                case "UHF":
                                                                    {
                                                                        // UHF rows are taken only below channel 53 and only
                                                                        // when the channel's slot is non-zero.
                                                                        if (System.Convert.ToInt32(values[cell_ch]) < 53 && col_uhf[System.Convert.ToInt32(values[cell_ch])] > 0)
                                                                        {
                                                                            iIndex = col_uhf[System.Convert.ToInt32(values[cell_ch])];
                                                                            // Slot 0 only flags that the array received data;
                                                                            // its other fields stay null.
                                                                            UHF[0].band = "true";
                                                                            UHF[iIndex].band = values[cell_band];
                                                                            UHF[iIndex].ch = values[cell_ch];
                                                                            UHF[iIndex].level = values[cell_level];
                                                                            UHF[iIndex].MER = values[cell_mer];
                                                                            UHF[iIndex].BER = values[cell_ber];
                                                                        }
                                                                    }
                                                                    break;
                                                                case "BS":
                                                                    {
                                                                        // BS and CS rows are filtered through the control's
                                                                        // checkbox for that channel, and the slot then comes
                                                                        // from the map.
                                                                        if (this.userControlBS.channel(values[cell_ch]).Checked == true)
                                                                        {
                                                                            iIndex = col_bs[System.Convert.ToInt32(values[cell_ch])];
                                                                            BS[0].band = "true";
                                                                            BS[iIndex].band = values[cell_band];
                                                                            BS[iIndex].ch = values[cell_ch];
                                                                            BS[iIndex].level = values[cell_level];
                                                                            BS[iIndex].MER = values[cell_mer];
                                                                            BS[iIndex].BER = values[cell_ber];
                                                                        }
                                                                    }
                                                                    break;
                                                                case "CS":
                                                                case "110°CS":
                                                                    {
                                                                        if (this.userControlCS.channel(values[cell_ch]).Checked == true)
                                                                        {
                                                                            iIndex = col_cs[System.Convert.ToInt32(values[cell_ch])];
                                                                            CS[0].band = "true";
                                                                            CS[iIndex].band = values[cell_band];
                                                                            CS[iIndex].ch = values[cell_ch];
                                                                            CS[iIndex].level = values[cell_level];
                                                                            CS[iIndex].MER = values[cell_mer];
                                                                            CS[iIndex].BER = values[cell_ber];
                                                                        }
                                                                    }
                                                                    break;
                                                            }
                                                        }
                                                    }

                                                    // A workbook write happens only when at least one
                                                    // checked channel received a value, so a file
                                                    // without any selected channel adds no block.
                                                    // checkBoxLevel chooses the level-only writer and
                                                    // its template.
                                                    if (stage == stage2 && ((UHF[0].band == "true") || (BS[0].band == "true") || (CS[0].band == "true")))
                                                    {
                                                        if (checkBoxLevel.Checked == true)
                                                        {
                                                            ExcelWriteLevel(chk機種, file.path, UHF, BS, CS);
                                                        }
                                                        else
                                                        {
                                                            ExcelWrite(chk機種, file.path, UHF, BS, CS);
                                                        }
                                                    }
                                                }


                                            }
                                            break;
                                        }
                                    //★単チャンネル測定ファイル
                                    case "単チャンネル測定 地上デジタル":
                                    case "単チャンネル測定 BS・110°CS":
                                    case "単チャンネル測定 マルチメディア放送":
                                    case "単チャンネル測定 スカパー！プレミアム":
                                    case "単チャンネル測定 ワンセグ":
                                    case "単チャンネル測定 VU・CATV":
                                    case "単チャンネル測定 その他衛星":
                                        {
                                            sチャンネル = values[cell_ch].Trim();
                                            string s周波数 = values[cell_freq].Trim();
                                            band = values[cell_band].Trim();
                                            if (bandCheck(band) == false)
                                            {
                                                band = getBandOfFreq(values[cell_freq].Trim());
                                            }
                                            string s放送局 = values[cell_bs].Trim();
                                            if (s測定日 == "" || s測定日 == null)
                                            {
                                                s測定日 = values[cell_day].Trim();
                                            }

                                            // The next line is the header of the readings table;
                                            // only level, MER and BER are looked up, since channel
                                            // and band are already known.
                                            values = sr.ReadLine()!.Split(',');
                                            if (values.Length != 0)
                                            {
                                                cell_level = getCol(values, "レベル(dBμV)");
                                                cell_mer = getCol(values, "MER(dB)");
                                                cell_ber = getCol(values, "BER(dB)");

                                                //シート識別：チャンネル確認
                                                if (stage == stage1)
                                                {
                                                    // Each remaining line repeats the same channel, so
                                                    // the same checkbox is enabled once per line.
                                                    while (!sr.EndOfStream)
                                                    {
                                                        values = sr.ReadLine()!.Split(',');
                                                        checkBox表示制御(band, sチャンネル);
                                                    }
                                                }
                                                else if (stage == stage2)
                                                {
                                                    int[] col_uhf = new int[(this.userControlUHF.getCheckBoxes.Length + 13)];
                                                    int[] col_bs = new int[(this.userControlBS.getCheckBoxes.Length + 1)];
                                                    int[] col_cs = new int[(this.userControlCS.getCheckBoxes.Length + 1)];
                                                    int iIndex = 1;
                                                    foreach (CheckBox chk in this.userControlUHF.getCheckBoxes)
                                                    {
                                                        int iChan = System.Convert.ToUInt16(chk.Text);
                                                        if (chk.Checked == true && chk.Enabled == true)
                                                        {
                                                            col_uhf[iChan] = iIndex;
                                                            iIndex++;
                                                        }
                                                        else
                                                        {
                                                            col_uhf[iChan] = 0;
                                                        }
                                                    }
                                                    iIndex = 1;
                                                    foreach (CheckBox chk in this.userControlBS.getCheckBoxes)
                                                    {
                                                        int iChan = System.Convert.ToInt16(chk.Text);
                                                        if (chk.Checked == true && chk.Enabled == true)
                                                        {
                                                            col_bs[iChan] = iIndex;
                                                            iIndex++;
                                                        }
                                                        else
                                                        {
                                                            col_bs[iChan] = 0;
                                                        }
                                                    }
                                                    iIndex = 1;
                                                    foreach (CheckBox chk in this.userControlCS.getCheckBoxes)
                                                    {
                                                        int iChan = System.Convert.ToInt16(chk.Text);
                                                        if (chk.Checked == true && chk.Enabled == true)
                                                        {
                                                            col_cs[iChan] = iIndex;
                                                            iIndex++;
                                                        }
                                                        else
                                                        {
                                                            col_cs[iChan] = 0;
                                                        }
                                                    }

                                                    channel[] UHF;
                                                    channel[] BS;
                                                    channel[] CS;
                                                    if (radioButton1.Checked == true)
                                                    {
                                                        UHF = new channel[13];
                                                        BS = new channel[4];
                                                        CS = new channel[4];
                                                    }
                                                    else if (radioButton2.Checked == true)
                                                    {
                                                        UHF = new channel[19];
                                                        BS = new channel[19];
                                                        CS = new channel[19];
                                                    }
                                                    else
                                                    {
                                                        UHF = new channel[90];
                                                        BS = new channel[90];
                                                        CS = new channel[90];
                                                    }

                                                    while (!sr.EndOfStream)
                                                    {
                                                        values = sr.ReadLine()!.Split(',');
                                                        // Only rows with exactly four fields are readings;
                                                        // because each row overwrites the same slot, the
                                                        // last such row in the file is the one kept.
                                                        if (values.Length != 0 && values.Length == 4)
                                                        {
                                                            switch (band)
                                                            {
                                                                case "UHF":
                                                                    {
                                                                        // The channel comes from the first data line, not
                                                                        // from the row, since this format holds one channel
                                                                        // per file.
                                                                        if ((System.Convert.ToInt32(sチャンネル) < 53 && col_uhf[System.Convert.ToInt32(sチャンネル)] > 0))
                                                                        {
                                                                            iIndex = col_uhf[System.Convert.ToInt32(sチャンネル)];
                                                                            UHF[0].band = "true";
                                                                            UHF[iIndex].band = band;
                                                                            UHF[iIndex].ch = sチャンネル;
                                                                            UHF[iIndex].level = values[cell_level];
                                                                            UHF[iIndex].MER = values[cell_mer];
                                                                            UHF[iIndex].BER = values[cell_ber];
                                                                        }
                                                                    }
                                                                    break;
                                                                case "BS":
                                                                    {
                                                                        if (this.userControlBS.channel(sチャンネル).Checked == true)
                                                                        {
                                                                            iIndex = col_bs[System.Convert.ToInt32(sチャンネル)];
                                                                            BS[0].band = "true";
                                                                            BS[iIndex].band = band;
                                                                            BS[iIndex].ch = sチャンネル;
                                                                            BS[iIndex].level = values[cell_level];
                                                                            BS[iIndex].MER = values[cell_mer];
                                                                            BS[iIndex].BER = values[cell_ber];
                                                                        }
                                                                    }
                                                                    break;
                                                                // The single-channel format labels 110°CS with these
                                                                // names, as bandCheck and getBandOfFreq give them.
                                                                case "N-SAT110":
                                                                case "110°CS":
                                                                case "110°CS-L":
                                                                    {
                                                                        if (this.userControlCS.channel(sチャンネル).Checked == true)
                                                                        {
                                                                            iIndex = col_cs[System.Convert.ToInt32(sチャンネル)];
                                                                            CS[0].band = "true";
                                                                            CS[iIndex].band = band;
                                                                            CS[iIndex].ch = sチャンネル;
                                                                            CS[iIndex].level = values[cell_level];
                                                                            CS[iIndex].MER = values[cell_mer];
                                                                            CS[iIndex].BER = values[cell_ber];
                                                                        }
                                                                    }
                                                                    break;
                                                            }
                                                        }
                                                    }

                                                    if (stage == stage2 && ((UHF[0].band == "true") || (BS[0].band == "true") || (CS[0].band == "true")))
                                                    {
                                                        if (checkBoxLevel.Checked == true)
                                                        {
                                                            ExcelWriteLevel(chk機種, file.path, UHF, BS, CS);
                                                        }
                                                        else
                                                        {
                                                            ExcelWrite(chk機種, file.path, UHF, BS, CS);
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                            break;

                        //★データロガーファイル
                        case "LCV3データロガー":
                            // The data logger has one reading per line. In stage2 the first pass
                            // enters the branch below, whose inner loop takes the row just read and
                            // then the rest of the file, so the outer loop then ends.
                            checkBoxNG.Enabled = false;
                            //2行目以降を読み込む
                            while (!sr.EndOfStream)
                            {
                                values = sr.ReadLine()!.Split(',');
                                // The try covers each row, so a row that fails to convert or
                                // reaches past its fields is skipped and reading goes on with the
                                // next line.
                                try
                                {
                                    if (stage == stage1)
                                    {
                                        // stage1 reads band and channel from each logged row;
                                        // bandCheck decides whether the band text is kept or
                                        // replaced by getBandOfFreq.
                                        band = values[cell_band];
                                        if (bandCheck(band) == false)
                                        {
                                            band = getBandOfFreq(values[cell_freq]);
                                        }

                                        sチャンネル = values[cell_ch];
                                        checkBox表示制御(band, sチャンネル);
                                    }
                                    else if (stage == stage2)
                                    {
                                        int[] col_uhf = new int[(this.userControlUHF.getCheckBoxes.Length + 13)];
                                        int[] col_bs = new int[(this.userControlBS.getCheckBoxes.Length + 1)];
                                        int[] col_cs = new int[(this.userControlCS.getCheckBoxes.Length + 1)];
                                        int iIndex = 1;
                                        foreach (CheckBox chk in this.userControlUHF.getCheckBoxes)
                                        {
                                            int iChan = System.Convert.ToUInt16(chk.Text);
                                            if (chk.Checked == true && chk.Enabled == true)
                                            {
                                                col_uhf[iChan] = iIndex;
                                                iIndex++;
                                            }
                                            else
                                            {
                                                col_uhf[iChan] = 0;
                                            }
                                        }
                                        iIndex = 1;
                                        foreach (CheckBox chk in this.userControlBS.getCheckBoxes)
                                        {
                                            int iChan = System.Convert.ToInt16(chk.Text);
                                            if (chk.Checked == true && chk.Enabled == true)
                                            {
                                                col_bs[iChan] = iIndex;
                                                iIndex++;
                                            }
                                            else
                                            {
                                                col_bs[iChan] = 0;
                                            }
                                        }
                                        iIndex = 1;
                                        foreach (CheckBox chk in this.userControlCS.getCheckBoxes)
                                        {
                                            int iChan = System.Convert.ToInt16(chk.Text);
                                            if (chk.Checked == true && chk.Enabled == true)
                                            {
                                                col_cs[iChan] = iIndex;
                                                iIndex++;
                                            }
                                            else
                                            {
                                                col_cs[iChan] = 0;
                                            }
                                        }
                                        channel[] UHF;
                                        channel[] BS;
                                        channel[] CS;
                                        if (radioButton1.Checked == true)
                                        {
                                            UHF = new channel[13];
                                            BS = new channel[4];
                                            CS = new channel[4];
                                        }
                                        else if (radioButton2.Checked == true)
                                        {
                                            UHF = new channel[19];
                                            BS = new channel[19];
                                            CS = new channel[19];
                                        }
                                        else
                                        {
                                            UHF = new channel[90];
                                            BS = new channel[90];
                                            CS = new channel[90];
                                        }
                                        for (bool firstRow = true; firstRow || !sr.EndOfStream; firstRow = false)
                                        {
                                            if (!firstRow) values = sr.ReadLine()!.Split(',');
                                            // Logged rows start with a parsable timestamp; other
                                            // lines, such as repeated headers, are skipped.
                                            if ((values.Length != 0) && DateTime.TryParse(values[0], out _))
                                            {
                                                // The band is taken from each row's own column here,
                                                // never from the frequency.
                                                switch (values[cell_band])
                                                {
                                                    case "UHF":
                                                        {
                                                            if (System.Convert.ToInt32(values[cell_ch]) < 53 && col_uhf[System.Convert.ToInt32(values[cell_ch])] > 0)
                                                            {
                                                                iIndex = col_uhf[System.Convert.ToInt32(values[cell_ch])];
                                                                UHF[0].band = "true";
                                                                UHF[iIndex].band = values[cell_band];
                                                                UHF[iIndex].ch = values[cell_ch];
                                                                UHF[iIndex].level = values[cell_level];
                                                                UHF[iIndex].MER = values[cell_mer];
                                                                UHF[iIndex].BER = values[cell_ber];
                                                            }
                                                        }
                                                        break;
                                                    case "BS":
                                                        {
                                                            if (this.userControlBS.channel(values[cell_ch]).Checked == true)
                                                            {
                                                                iIndex = col_bs[System.Convert.ToInt32(values[cell_ch])];
                                                                BS[0].band = "true";
                                                                BS[iIndex].band = values[cell_band];
                                                                BS[iIndex].ch = values[cell_ch];
                                                                BS[iIndex].level = values[cell_level];
                                                                BS[iIndex].MER = values[cell_mer];
                                                                BS[iIndex].BER = values[cell_ber];
                                                            }
                                                        }
                                                        break;
                                                    case "N-SAT110":
                                                    case "CS":
                                                        {
                                                            if (this.userControlCS.channel(values[cell_ch]).Checked == true)
                                                            {
                                                                iIndex = col_cs[System.Convert.ToInt32(values[cell_ch])];
                                                                CS[0].band = "true";
                                                                CS[iIndex].band = values[cell_band];
                                                                CS[iIndex].ch = values[cell_ch];
                                                                CS[iIndex].level = values[cell_level];
                                                                CS[iIndex].MER = values[cell_mer];
                                                                CS[iIndex].BER = values[cell_ber];
                                                            }
                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                        if (stage == stage2)
                                        {
                                            if ((UHF[0].band == "true") || (BS[0].band == "true") || (CS[0].band == "true"))
                                            {
                                                if (checkBoxLevel.Checked == true)
                                                {
                                                    ExcelWriteLevel(chk機種, file.path, UHF, BS, CS);
                                                }
                                                else
                                                {
                                                    ExcelWrite(chk機種, file.path, UHF, BS, CS);
                                                }
                                            }
                                        }
                                    }
                                }
                                catch { }
                            }
                            break;

                        //★UHFファイル
                        case "LCV2":
                            checkBoxNG.Enabled = false;
                            // In stage2 the collection loop reads to the end of the file, so the
                            // stage1 loop after this block finds nothing left to read.
                            if (stage == stage2)
                            {
                                // Same slot maps as for the other formats, built once per file.
                                int[] col_uhf = new int[(this.userControlUHF.getCheckBoxes.Length + 13)];
                                int[] col_bs = new int[(this.userControlBS.getCheckBoxes.Length + 1)];
                                int[] col_cs = new int[(this.userControlCS.getCheckBoxes.Length + 1)];
                                int iIndex = 1;
                                foreach (CheckBox chk in this.userControlUHF.getCheckBoxes)
                                {
                                    int iChan = System.Convert.ToInt16(chk.Text);
                                    if (chk.Checked == true && chk.Enabled == true)
                                    {
                                        col_uhf[iChan] = iIndex;
                                        iIndex++;
                                    }
                                    else
                                    {
                                        col_uhf[iChan] = 0;
                                    }
                                }
                                iIndex = 1;
                                foreach (CheckBox chk in this.userControlBS.getCheckBoxes)
                                {
                                    int iChan = System.Convert.ToInt16(chk.Text);
                                    if (chk.Checked == true && chk.Enabled == true)
                                    {
                                        col_bs[iChan] = iIndex;
                                        iIndex++;
                                    }
                                    else
                                    {
                                        col_bs[iChan] = 0;
                                    }
                                }
                                iIndex = 1;
                                foreach (CheckBox chk in this.userControlCS.getCheckBoxes)
                                {
                                    int iChan = System.Convert.ToInt16(chk.Text);
                                    if (chk.Checked == true && chk.Enabled == true)
                                    {
                                        col_cs[iChan] = iIndex;
                                        iIndex++;
                                    }
                                    else
                                    {
                                        col_cs[iChan] = 0;
                                    }
                                }
                                channel[] UHF;
                                channel[] BS;
                                channel[] CS;
                                if (radioButton1.Checked == true)
                                {
                                    UHF = new channel[13];
                                    BS = new channel[4];
                                    CS = new channel[4];
                                }
                                else if (radioButton2.Checked == true)
                                {
                                    UHF = new channel[19];
                                    BS = new channel[19];
                                    CS = new channel[19];
                                }
                                else
                                {
                                    UHF = new channel[90];
                                    BS = new channel[90];
                                    CS = new channel[90];
                                }
                                while (!sr.EndOfStream)
                                {
                                    values = sr.ReadLine()!.Split(',');
                                    // A row that throws, for example one shorter than the Ch or
                                    // Band column index, is dropped by the catch and reading
                                    // continues.
                                    try
                                    {
                                        // Each data row names its own band in the Band column.
                                        if (Int32.TryParse(values[cell_ch], out _))
                                        {
                                            band = values[cell_band];
                                            switch (band)
                                            {
                                                case "UHF":
                                                    {
                                                        if (col_uhf[System.Convert.ToInt32(values[cell_ch])] > 0)
                                                        {
                                                            iIndex = col_uhf[System.Convert.ToInt32(values[cell_ch])];
                                                            UHF[0].band = "true";
                                                            UHF[iIndex].band = band;
                                                            UHF[iIndex].ch = values[cell_ch];
                                                            UHF[iIndex].level = values[cell_level];
                                                            UHF[iIndex].MER = values[cell_mer];
                                                            UHF[iIndex].BER = values[cell_ber];
                                                        }
                                                    }
                                                    break;
                                                case "BS":
                                                case "BS-R":
                                                case "BS-L":
                                                    {
                                                        // BS rows are accepted on the slot map alone, for
                                                        // BS, BS-R and BS-L alike.
                                                        if (col_bs[System.Convert.ToInt32(values[cell_ch])] > 0)
                                                        {
                                                            iIndex = col_bs[System.Convert.ToInt32(values[cell_ch])];
                                                            BS[0].band = "true";
                                                            BS[iIndex].band = band;
                                                            BS[iIndex].ch = values[cell_ch];
                                                            BS[iIndex].level = values[cell_level];
                                                            BS[iIndex].MER = values[cell_mer];
                                                            BS[iIndex].BER = values[cell_ber];
                                                        }
                                                    }
                                                    break;
                                                case "CS":
                                                case "N-SAT110":
                                                case "110°CS":
                                                case "110°CS-R":
                                                case "110°CS-L":
                                                    {
                                                        // All five CS spellings share the CS array and the
                                                        // CS slot map.
                                                        if (col_cs[System.Convert.ToInt32(values[cell_ch])] > 0)
                                                        {
                                                            iIndex = col_cs[System.Convert.ToInt32(values[cell_ch])];
                                                            CS[0].band = "true";
                                                            CS[iIndex].band = band;
                                                            CS[iIndex].ch = values[cell_ch];
                                                            CS[iIndex].level = values[cell_level];
                                                            CS[iIndex].MER = values[cell_mer];
                                                            CS[iIndex].BER = values[cell_ber];
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    catch { }
                                }

                                if ((UHF[0].band == "true") || (BS[0].band == "true") || (CS[0].band == "true"))
                                {
                                    if (checkBoxLevel.Checked == true)
                                    {
                                        ExcelWriteLevel(chk機種, file.path, UHF, BS, CS);
                                    }
                                    else
                                    {
                                        ExcelWrite(chk機種, file.path, UHF, BS, CS);
                                    }
                                }
                            }
                            // In stage1 every row except a Time line enables its band and channel;
                            // rows with non-numeric channels are ignored inside checkBox表示制御.
                            while (!sr.EndOfStream)
                            {
                                values = sr.ReadLine()!.Split(',');
                                if (stage == stage1 && values[0] != "Time")
                                {
                                    band = values[cell_band];
                                    sチャンネル = values[cell_ch];
                                    checkBox表示制御(band, sチャンネル);
                                }
                            }
                            break;

                        //★typeBファイル
                        case "LCV2 typeB":
                            checkBoxNG.Enabled = false;

                            if (stage == stage1)
                            {
                                while (!sr.EndOfStream)
                                {
                                    values = sr.ReadLine()!.Split(',');
                                    try
                                    {
                                        // Data rows are those whose first field, the No. column,
                                        // is an integer.
                                        if (Int32.TryParse(values[0], out _))
                                        {
                                            // Int32.TryParse accepts only whole numbers, so a
                                            // frequency such as 557.143 fails and the band column
                                            // is used; a whole-number frequency is turned into a
                                            // band by getBandOfFreq.
                                            if (Int32.TryParse(values[cell_freq], out _))
                                            {
                                                band = getBandOfFreq(values[cell_freq]);
                                            }
                                            else
                                            {
                                                band = values[cell_band].Trim();
                                            }
                                            sチャンネル = values[cell_ch].Trim();
                                            checkBox表示制御(band, sチャンネル);
                                        }
                                    }
                                    catch { }

                                }
                            }
                            else if (stage == stage2)
                            {
                                int[] col_uhf = new int[(this.userControlUHF.getCheckBoxes.Length + 13)];
                                int[] col_bs = new int[(this.userControlBS.getCheckBoxes.Length + 1)];
                                int[] col_cs = new int[(this.userControlCS.getCheckBoxes.Length + 1)];
                                int iIndex = 1;
                                foreach (CheckBox chk in this.userControlUHF.getCheckBoxes)
                                {
                                    int iChan = System.Convert.ToInt16(chk.Text);
                                    if (chk.Checked == true && chk.Enabled == true)
                                    {
                                        col_uhf[iChan] = iIndex;
                                        iIndex++;
                                    }
                                    else
                                    {
                                        col_uhf[iChan] = 0;
                                    }
                                }
                                iIndex = 1;
                                foreach (CheckBox chk in this.userControlBS.getCheckBoxes)
                                {
                                    int iChan = System.Convert.ToInt16(chk.Text);
                                    if (chk.Checked == true && chk.Enabled == true)
                                    {
                                        col_bs[iChan] = iIndex;
                                        iIndex++;
                                    }
                                    else
                                    {
                                        col_bs[iChan] = 0;
                                    }
                                }
                                iIndex = 1;
                                foreach (CheckBox chk in this.userControlCS.getCheckBoxes)
                                {
                                    int iChan = System.Convert.ToInt16(chk.Text);
                                    if (chk.Checked == true && chk.Enabled == true)
                                    {
                                        col_cs[iChan] = iIndex;
                                        iIndex++;
                                    }
                                    else
                                    {
                                        col_cs[iChan] = 0;
                                    }
                                }

                                channel[] UHF;
                                channel[] BS;
                                channel[] CS;
                                if (radioButton1.Checked == true)
                                {
                                    UHF = new channel[13];
                                    BS = new channel[4];
                                    CS = new channel[4];
                                }
                                else if (radioButton2.Checked == true)
                                {
                                    UHF = new channel[19];
                                    BS = new channel[19];
                                    CS = new channel[19];
                                }
                                else
                                {
                                    UHF = new channel[90];
                                    BS = new channel[90];
                                    CS = new channel[90];
                                }
                                while (!sr.EndOfStream)
                                {
                                    values = sr.ReadLine()!.Split(',');
                                    try
                                    {
                                        // A row starting with No. redefines the columns using this
                                        // table variant's names; the lookups hold for the rows
                                        // that follow it.
                                        if (values[0] == "No.")
                                        {
                                            cell_ch = getCol(values, "チャンネル");
                                            cell_band = getCol(values, "測定放送");
                                            cell_freq = getCol(values, "周波数(MHz)");
                                            cell_level = getCol(values, "LEVEL(dBuV)");
                                            cell_mer = getCol(values, "MER(dB)");
                                            //MERがなければ、[C/N(dB)]から該当を探す
                                            if (cell_mer < 0)
                                            {
                                                cell_mer = getCol(values, "C/N(dB)");
                                            }
                                            cell_ber = getCol(values, "BER");
                                        }
                                        // Readings are rows whose channel field parses as an
                                        // integer; the new header row itself fails this test.
                                        if (Int32.TryParse(values[cell_ch], out _))
                                        {
                                            if (Int32.TryParse(values[cell_freq], out _))
                                            {
                                                band = getBandOfFreq(values[cell_freq]);
                                            }
                                            else
                                            {
                                                band = values[cell_band].Trim();
                                            }
                                            switch (band)
                                            {
                                                case "UHF":
                                                    {
                                                        if (System.Convert.ToInt32(values[cell_ch]) < 53 && col_uhf[System.Convert.ToInt32(values[cell_ch])] > 0)
                                                        {
                                                            iIndex = col_uhf[System.Convert.ToInt32(values[cell_ch])];
                                                            UHF[0].band = "true";
                                                            UHF[iIndex].band = band;
                                                            UHF[iIndex].ch = values[cell_ch];
                                                            UHF[iIndex].level = values[cell_level];
                                                            UHF[iIndex].MER = values[cell_mer];
                                                            // BER is optional: cell_ber is -1 when the header
                                                            // lacks it, and only a positive index is read.
                                                            if (cell_ber > 0) UHF[iIndex].BER = values[cell_ber];
                                                        }
                                                    }
                                                    break;
                                                case "BS":
                                                case "BS-R":
                                                case "BS-L":
                                                    {
                                                        if (col_bs[System.Convert.ToInt32(values[cell_ch])] > 0)
                                                        {
                                                            iIndex = col_bs[System.Convert.ToInt32(values[cell_ch])];
                                                            BS[0].band = "true";
                                                            BS[iIndex].band = band;
                                                            BS[iIndex].ch = values[cell_ch];
                                                            BS[iIndex].level = values[cell_level];
                                                            BS[iIndex].MER = values[cell_mer];
                                                            if (cell_ber > 0) BS[iIndex].BER = values[cell_ber];
                                                        }
                                                    }
                                                    break;
                                                case "110°CS":
                                                case "110°CS-R":
                                                case "110°CS-L":
                                                    {
                                                        if (col_cs[System.Convert.ToInt32(values[cell_ch])] > 0)
                                                        {
                                                            iIndex = col_cs[System.Convert.ToInt32(values[cell_ch])];
                                                            CS[0].band = "true";
                                                            CS[iIndex].band = band;
                                                            CS[iIndex].ch = values[cell_ch];
                                                            CS[iIndex].level = values[cell_level];
                                                            CS[iIndex].MER = values[cell_mer];
                                                            if (cell_ber > 0) CS[iIndex].BER = values[cell_ber];
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    catch { }

                                }

                                if (stage == stage2 && ((UHF[0].band == "true") || (BS[0].band == "true") || (CS[0].band == "true")))
                                {
                                    if (checkBoxLevel.Checked == true)
                                    {
                                        ExcelWriteLevel(chk機種, file.path, UHF, BS, CS);
                                    }
                                    else
                                    {
                                        ExcelWrite(chk機種, file.path, UHF, BS, CS);
                                    }
                                }


                            }
                            break;

                        //★LCT5ファイル
                        case "LCT5":
                            // Only this format carries a 受信判定 column, so NG shading is offered for
                            // it.
                            checkBoxNG.Enabled = true;
                            if (stage == stage1)
                            {
                                while (!sr.EndOfStream)
                                {
                                    values = sr.ReadLine()!.Split(',');
                                    try
                                    {
                                        // The チャンネル row is the table header; its positions hold
                                        // for the data rows that follow until the next such row.
                                        if (values[0] == "チャンネル")
                                        {
                                            cell_ch = getCol(values, "チャンネル");
                                            cell_freq = getCol(values, "周波数(MHz)");
                                            cell_level = getCol(values, "LEVEL(dBuV)");
                                            cell_mer = getCol(values, "MER(dB)");
                                            //MERがなければ、[C/N(dB)]から該当を探す
                                            if (cell_mer < 0)
                                            {
                                                cell_mer = getCol(values, "C/N(dB)");
                                            }
                                            cell_ber = getCol(values, "BER");
                                        }
                                        // A 測定放送 row starts a new band section within the same
                                        // file.
                                        if (values[0] == "測定放送")
                                        {
                                            band = values[1].Replace("一括測定(", "").Replace(")", "");
                                        }
                                        if (Int32.TryParse(values[cell_ch], out _))
                                        {
                                            // The band last set by a 測定放送 row applies to every
                                            // following reading.
                                            checkBox表示制御(band, values[cell_ch]);
                                        }
                                    }
                                    catch { }

                                }
                            }
                            else if (stage == stage2)
                            {
                                int[] col_uhf = new int[(this.userControlUHF.getCheckBoxes.Length + 13)];
                                int[] col_bs = new int[(this.userControlBS.getCheckBoxes.Length + 1)];
                                int[] col_cs = new int[(this.userControlCS.getCheckBoxes.Length + 1)];
                                int iIndex = 1;
                                foreach (CheckBox chk in this.userControlUHF.getCheckBoxes)
                                {
                                    int iChan = System.Convert.ToInt16(chk.Text);
                                    if (chk.Checked == true && chk.Enabled == true)
                                    {
                                        col_uhf[iChan] = iIndex;
                                        iIndex++;
                                    }
                                    else
                                    {
                                        col_uhf[iChan] = 0;
                                    }
                                }
                                iIndex = 1;
                                foreach (CheckBox chk in this.userControlBS.getCheckBoxes)
                                {
                                    int iChan = System.Convert.ToInt16(chk.Text);
                                    if (chk.Checked == true && chk.Enabled == true)
                                    {
                                        col_bs[iChan] = iIndex;
                                        iIndex++;
                                    }
                                    else
                                    {
                                        col_bs[iChan] = 0;
                                    }
                                }
                                iIndex = 1;
                                foreach (CheckBox chk in this.userControlCS.getCheckBoxes)
                                {
                                    int iChan = System.Convert.ToInt16(chk.Text);
                                    if (chk.Checked == true && chk.Enabled == true)
                                    {
                                        col_cs[iChan] = iIndex;
                                        iIndex++;
                                    }
                                    else
                                    {
                                        col_cs[iChan] = 0;
                                    }
                                }
                                channel[] UHF;
                                channel[] BS;
                                channel[] CS;
                                if (radioButton1.Checked == true)
                                {
                                    UHF = new channel[13];
                                    BS = new channel[4];
                                    CS = new channel[4];
                                }
                                else if (radioButton2.Checked == true)
                                {
                                    UHF = new channel[19];
                                    BS = new channel[19];
                                    CS = new channel[19];
                                }
                                else
                                {
                                    UHF = new channel[90];
                                    BS = new channel[90];
                                    CS = new channel[90];
                                }
                                while (!sr.EndOfStream)
                                {
                                    values = sr.ReadLine()!.Split(',');
                                    try
                                    {
                                        // Band sections are tracked the same way as in stage1, so
                                        // one file can fill UHF, BS and CS arrays together.
                                        if (values[0] == "測定放送")
                                        {
                                            band = values[1].Replace("一括測定(", "").Replace(")", "");
                                        }
                                        else if (values[0] == "チャンネル")
                                        {
                                            cell_ch = getCol(values, "チャンネル");
                                            cell_freq = getCol(values, "周波数(MHz)");
                                            cell_level = getCol(values, "LEVEL(dBuV)");
                                            cell_mer = getCol(values, "MER(dB)");
                                            //MERがなければ、[C/N(dB)]から該当を探す
                                            if (cell_mer < 0)
                                            {
                                                cell_mer = getCol(values, "C/N(dB)");
                                            }
                                            cell_ber = getCol(values, "BER");
                                            // 受信判定 holds the pass/fail text; ExcelWrite shades a
                                            // channel's cells when it is NG and the NG option is
                                            // on.
                                            cell_okng = getCol(values, "受信判定");
                                        }
                                        else if (Int32.TryParse(values[cell_ch], out _) && values[0] != "")
                                        {
                                            switch (band)
                                            {
                                                case "UHF":
                                                    {
                                                        if (col_uhf[System.Convert.ToInt32(values[cell_ch])] > 0)
                                                        {
                                                            iIndex = col_uhf[System.Convert.ToInt32(values[cell_ch])];
                                                            UHF[0].band = "true";
                                                            UHF[iIndex].band = band;
                                                            UHF[iIndex].ch = values[cell_ch];
                                                            UHF[iIndex].level = values[cell_level];
                                                            UHF[iIndex].MER = values[cell_mer];
                                                            // OKNG and BER are read only when their columns
                                                            // exist, that is, when the index is above 0.
                                                            if (cell_okng > 0) UHF[iIndex].OKNG = values[cell_okng];
                                                            if (cell_ber > 0) UHF[iIndex].BER = values[cell_ber];
                                                        }
                                                    }
                                                    break;
                                                case "BS":
                                                case "BS-R":
                                                case "BS-L":
                                                    {
                                                        if (col_bs[System.Convert.ToInt32(values[cell_ch])] > 0)
                                                        {
                                                            iIndex = col_bs[System.Convert.ToInt32(values[cell_ch])];
                                                            BS[0].band = "true";
                                                            BS[iIndex].band = band;
                                                            BS[iIndex].ch = values[cell_ch];
                                                            BS[iIndex].level = values[cell_level];
                                                            BS[iIndex].MER = values[cell_mer];
                                                            if (cell_okng > 0) BS[iIndex].OKNG = values[cell_okng];
                                                            if (cell_ber > 0) BS[iIndex].BER = values[cell_ber];
                                                        }
                                                    }
                                                    break;
                                                case "110°CS":
                                                case "110°CS-R":
                                                case "110°CS-L":
                                                    {
                                                        if (col_cs[System.Convert.ToInt32(values[cell_ch])] > 0)
                                                        {
                                                            iIndex = col_cs[System.Convert.ToInt32(values[cell_ch])];
                                                            CS[0].band = "true";
                                                            CS[iIndex].band = band;
                                                            CS[iIndex].ch = values[cell_ch];
                                                            CS[iIndex].level = values[cell_level];
                                                            CS[iIndex].MER = values[cell_mer];
                                                            if (cell_okng > 0) CS[iIndex].OKNG = values[cell_okng];
                                                            if (cell_ber > 0) CS[iIndex].BER = values[cell_ber];
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    catch { }

                                }

                                if (stage == stage2 && ((UHF[0].band == "true") || (BS[0].band == "true") || (CS[0].band == "true")))
                                {
                                    if (checkBoxLevel.Checked == true)
                                    {
                                        ExcelWriteLevel(chk機種, file.path, UHF, BS, CS);
                                    }
                                    else
                                    {
                                        ExcelWrite(chk機種, file.path, UHF, BS, CS);
                                    }
                                }
                            }
                            break;

                        // A file whose header matched none of the formats is removed from the
                        // list, so later stages do not read it again.
                        default:
                            listView1.Items.Remove(item);
                            break;
                    }
                }
                // Lets the UI repaint and handle Stop between files.
                System.Windows.Forms.Application.DoEvents();
            }
            // The collected date is offered only when the user has not typed one; it is the
            // first-found or the earliest date depending on the format.
            if (textBox測定日.Text == "")
            {
                textBox測定日.Text = s測定日;
            }
            // Re-applies the checkbox limits for the selected layout once files are present.
            if (listView1.Items.Count > 0)
            {
            radioButton_CheckedChanged(null, null!);
            }
            
            this.Refresh();
            // The BS and CS controls are redrawn through their own ReDraw after the visibility
            // changes above.
            userControlBS.ReDraw();
            userControlCS.ReDraw();
        }

        /// <summary>
        /// Maps a frequency in MHz to a band label by fixed ranges: [470,770) UHF, [1000,1490) BS,
        /// [1490,2080) 110°CS, [2080,2690) BSL, [2690,3230) CSL, and an empty string for any other
        /// value or for text that does not parse. Example: "1318.0" gives BS, while "770", "900"
        /// and "abc" all give "".
        /// </summary>
        string getBandOfFreq(string Freq)
        {
            string s = "";
            double n;
            if (double.TryParse(Freq,out n))
            {
                double iFreq = System.Convert.ToDouble(Freq);
                if (iFreq < 470)
                {
                    s = "";
                }
                else if (iFreq < 770)
                {
                    s = "UHF";
                }
                else if (iFreq < 1000)
                {
                    s = "";
                }
                else if (iFreq < 1490)
                {
                    s = "BS";
                }
                else if (iFreq < 2080)
                {
                    s = "110°CS";
                }
                else if (iFreq < 2690)
                {
                    s = "BSL";
                }
                else if (iFreq < 3230)
                {
                    s = "CSL";
                }
            }
            return s;
        }
        /// <summary>
        /// Returns the index of the first field equal to sKey, comparing the whole text exactly, or
        /// -1 when none matches; e.g. ["No.","データ名","BER"] with "BER" gives 2. Callers test for -1
        /// where a column is optional.
        /// </summary>
        int getCol(string[] values, string sKey)
        {
            int i = 0;
            for (i = 0; i < values.Length; i++)
            {
                if (values[i] == sKey)
                {
                    break;
                }
            }
            // The loop leaves i equal to values.Length when nothing matched, which is turned into
            // -1 here.
            if(i >= values.Length)
            {
                i = -1;
            }
            return i;
        }

        /// <summary>
        /// Makes the checkbox for one band and channel visible and enabled; it never checks or
        /// unchecks it. UHF is accepted only for channels 13 to 52, so 27 shows the UHF box for 27
        /// while 53 does nothing; the BS and CS spellings go to their controls, and any other band
        /// text or a non-numeric channel is ignored. Exceptions raised here, such as a channel
        /// number too large for Convert.ToInt16, are swallowed, so such a call has no effect.
        /// </summary>
        void checkBox表示制御(string sバンド, string sチャンネル)
        {
            try
            {
                if (Int32.TryParse(sチャンネル, out _) && sチャンネル != "")
                {
                    System.Windows.Forms.CheckBox? targetCheck = null;
                    switch (sバンド)
                    {
                        case "UHF":
                            if (System.Convert.ToInt16(sチャンネル) > 12 && System.Convert.ToInt16(sチャンネル) < 53)
                            {
                                targetCheck = this.userControlUHF.channel(sチャンネル);
                                if (targetCheck != null)
                                {
                                    targetCheck.Visible = true;
                                    targetCheck.Enabled = true;
                                }
                            }
                            break;
                        case "BS":
                        case "BS-R":
                        case "BS-L":
                            targetCheck = this.userControlBS.channel(sチャンネル);
                            if (targetCheck != null)
                            {
                                targetCheck.Visible = true;
                                targetCheck.Enabled = true;
                            }
                            break;
                        case "CS":
                        case "N-SAT110":
                        case "110°CS-R":
                        case "110°CS-L":
                        case "110°CS":
                            targetCheck = this.userControlCS.channel(sチャンネル);
                            if (targetCheck != null)
                            {
                                targetCheck.Visible = true;
                                targetCheck.Enabled = true;
                            }
                            break;
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Asks for the target file first; only with a path does it run stage2, which writes one
        /// block per file into that workbook. savePath is cleared afterwards so no later write can
        /// reuse it.
        /// </summary>
        private void button集計表作成_Click(object sender, EventArgs e)
        {
            savePath = getSavePath();
            if (savePath != "")
            {
            // The button is disabled while stage2 runs, so a second click cannot start another run
            // during DoEvents.
            button集計表作成.Enabled = false;
            button集計表作成.Text = "集計表作成中・・・";
            button集計表作成.Refresh();
            FileSearch(stage2);
            button集計表作成.Text = "集計表作成";
            button集計表作成.Enabled = true;
            }
            savePath = "";
        }

        /// <summary>
        /// Offers a default file name built from the level-only flag and the layout, starting in
        /// the folder of the first item in the sorted list, so at least one file must be listed. An
        /// existing file at the chosen path is deleted so that the first ExcelWrite finds no file
        /// and copies a fresh template rather than reopening an old summary. Returns an empty
        /// string when the dialog is cancelled.
        /// </summary>
        string getSavePath()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            if (checkBoxLevel.Checked == true)
            {
                if (radioButton1.Checked == true)
                {
                    sfd.FileName = "集計表Level_3波出力.xlsx";
                }
                else if (radioButton2.Checked == true)
                {
                    sfd.FileName = "集計表Level_バンド別出力.xlsx";
                }
                else
                {
                    sfd.FileName = "集計表Level_ALL出力.xlsx";
                }
            }
            else
            {
                if (radioButton1.Checked == true)
                {
                    sfd.FileName = "集計表_3波出力.xlsx";
                }
                else if (radioButton2.Checked == true)
                {
                    sfd.FileName = "集計表_バンド別出力.xlsx";
                }
                else
                {
                    sfd.FileName = "集計表_ALL出力.xlsx";
                }
            }

            // Reads the hidden path column of the first item; with an empty list this indexer
            // throws.
            sfd.InitialDirectory = Path.GetDirectoryName(this.listView1.Items[0].SubItems[1].Text);


            sfd.Filter = "Excelファイル(*.xlsx)|*.xlsx";
            sfd.Title = "保存先・ファイル名を指定してください。";
            // The target need not exist; the dialog's default overwrite prompt is the only warning
            // before the delete below.
            sfd.CheckFileExists = false;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if(File.Exists(sfd.FileName))
                {
                    File.Delete(sfd.FileName);
                }
                return sfd.FileName;
            }
            return "";
        }
        #region コントロール初期化
        /// <summary>
        /// Resets the channel controls and output options after the list changes. The underscore
        /// fields are set to their defaults and xml初期値設定 then pushes them into the controls, so the
        /// level, NG and sub-title boxes are cleared and the A4 layout is selected; the text boxes
        /// are refilled from the loaded settings only where those are non-empty. Selecting
        /// radioButton1 raises its CheckedChanged when another layout was active, which with files
        /// listed clears the checkboxes and reruns stage1.
        /// </summary>
        void 初期化()
        {
            // ClearCheckBoxes receives 1 when the list is empty and 3 otherwise.
            if(listView1.Items.Count == 0)
            {
                userControlUHF.ClearCheckBoxes(1);
                userControlBS.ClearCheckBoxes(1);
                userControlCS.ClearCheckBoxes(1);
            }
            else
            {
                userControlUHF.ClearCheckBoxes(3);
                userControlBS.ClearCheckBoxes(3);
                userControlCS.ClearCheckBoxes(3);
            }
            userControlUHF.Refresh();
            userControlBS.Refresh();
            userControlCS.Refresh();

            // The run button stays disabled until a channel is checked again, which raises
            // userControl_UserControlClick.
            button集計表作成.Enabled = false;
            _checkBoxLevel = false;
            checkBoxNG.Enabled = true;
            _checkBoxNG = false;
            // "1" makes xml初期値設定 select radioButton1.
            _sheetSelect = "1";
            _checkBoxExcelSubTitle = false;
            labelFolderTitle.Visible = false;
            textBoxFolder.Visible = false;
            this.Refresh();
            xml初期値設定();
        }
        #endregion
        #region NPOIを使用してExcelデータを編集する関数
        /// <summary>
        /// Writes value into the cell at columnIndex and rowIndex, both counted from 0, creating
        /// the row and cell when they are missing. Text that parses as a double is stored as a
        /// number, e.g. "45.3" becomes 45.3, while "NG" stays text.
        /// </summary>
        public static void WriteCell(NPOI.SS.UserModel.ISheet sheet, int columnIndex, int rowIndex, string value)
        {
            //行が無ければ作る
            var row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            //列が無ければ作る
            var cell = row.GetCell(columnIndex) ?? row.CreateCell(columnIndex);
            double val;
            if (double.TryParse(value,out val))
            {
                cell.SetCellValue(System.Convert.ToDouble(value));
            }
            else
            {
                cell.SetCellValue(value);
            }
        }
        /// <summary>
        /// Numeric text first gets the 0.0 number format, so a level such as 45 shows as 45.0.
        /// </summary>
        public static void WriteCell(NPOI.SS.UserModel.IWorkbook book,NPOI.SS.UserModel.ISheet sheet, int columnIndex, int rowIndex, string value)
        {
            double val;
            if (double.TryParse(value, out val))
            {
                // The format is set before the value is written; WriteStyleDataFormat builds a new
                // style from the cell's current one, so borders drawn earlier are kept.
                WriteStyleDataFormat(book, sheet, columnIndex, rowIndex, "0.0");
                WriteCell(sheet, columnIndex, rowIndex, System.Convert.ToDouble(value));
            }
            WriteCell(sheet, columnIndex, rowIndex, value);
        }

        /// <summary>
        /// Writes a three-row block down one column: value1 at rowIndex, value2 one row below and
        /// value3 two rows below, matching the level, MER and BER rows each file gets. Numeric
        /// values get the 0.0 format; value3 uses 0.0E+0 when it has more than two decimals, e.g.
        /// "0.0002" has 4 and shows as 2.0E-4, while "0.5" keeps 0.0.
        /// </summary>
        public static void WriteCell(NPOI.SS.UserModel.IWorkbook book, NPOI.SS.UserModel.ISheet sheet, int columnIndex, int rowIndex, string value1, string value2, string value3)
        {
            double val;

            if (double.TryParse(value1, out val))
            {
                WriteStyleDataFormat(book, sheet, columnIndex, rowIndex, "0.0");
                WriteCell(sheet, columnIndex, rowIndex, System.Convert.ToDouble(value1));
            }
            else
            {
                WriteCell(sheet, columnIndex, rowIndex, value1);
            }
            if (double.TryParse(value2, out val))
            {
                WriteStyleDataFormat(book, sheet, columnIndex, rowIndex + 1, "0.0");
                WriteCell(sheet, columnIndex, rowIndex + 1, System.Convert.ToDouble(value2));
            }
            else
            {
                WriteCell(sheet, columnIndex, rowIndex + 1, value2);
            }
            if (double.TryParse(value3, out val))
            {
                // Decimals are counted on the parsed double, so trailing zeros in the text do not
                // count: "0.0100" gives 2 and keeps the 0.0 format.
                if (GetDecimalLength(System.Convert.ToDouble(value3)) > 2)
                {
                    WriteStyleDataFormat(book, sheet, columnIndex, rowIndex + 2, "0.0E+0");
                }
                else
                {
                    WriteStyleDataFormat(book, sheet, columnIndex, rowIndex + 2, "0.0");
                }
                WriteCell(sheet, columnIndex, rowIndex + 2, System.Convert.ToDouble(value3));
            }
            else
            {
                WriteCell(sheet, columnIndex, rowIndex + 2, value3);
            }
        }
        /// <summary>
        /// Counts the digits after the decimal point in the default string form of val once
        /// trailing zeros are trimmed; e.g. 12.50 prints as 12.5 and gives 1, and 3 prints as 3 and
        /// gives 0.
        /// </summary>
        static int GetDecimalLength(double val)
        {
            var length = 0;
            //末尾の０を取り、小数点があるときは、小数点以下の桁数を算出する
            var s_val = val.ToString().TrimEnd('0');
            var idx = s_val.IndexOf(".");
            if (idx != -1)
            {
                length = s_val.Substring(idx + 1).Length;
            }
            return length;
        }

        /// <summary>
        /// Double overload, also chosen for int arguments such as the block numbers in the
        /// all-in-one layout.
        /// </summary>
        public static void WriteCell(NPOI.SS.UserModel.ISheet sheet, int columnIndex, int rowIndex, double value)
        {
            //行がなかったら作る
            var row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            //列がなかったら作る
            var cell = row.GetCell(columnIndex) ?? row.CreateCell(columnIndex);

            cell.SetCellValue(value);
        }
        public static void WriteCell(NPOI.SS.UserModel.ISheet sheet, int columnIndex, int rowIndex, DateTime value)
        {
            //行が無ければ作る
            var row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            //列が無ければ作る
            var cell = row.GetCell(columnIndex) ?? row.CreateCell(columnIndex);

            cell.SetCellValue(value);
        }


        /// <summary>
        /// Assigns style to the cell as it is; callers pass a style made for this cell by getStyle
        /// so other cells are not affected.
        /// </summary>
        public static void WriteStyle(NPOI.SS.UserModel.ISheet sheet, int columnIndex, int rowIndex, NPOI.SS.UserModel.ICellStyle style)
        {
            //行が無ければ作る
            var row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            //列が無ければ作る
            var cell = row.GetCell(columnIndex) ?? row.CreateCell(columnIndex);
            
            cell.CellStyle = style;
        }

        /// <summary>
        /// Creates a new workbook style that copies the cell's alignment, fill, borders, number
        /// format and shrink setting, so a caller can change one attribute without altering other
        /// cells that share the old style.
        /// </summary>
        static NPOI.SS.UserModel.ICellStyle getStyle(NPOI.SS.UserModel.IWorkbook book, NPOI.SS.UserModel.ISheet sheet, int columnIndex, int rowIndex)
        {
            //行が無ければ作る
            var row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            //列が無ければ作る
            var cell = row.GetCell(columnIndex) ?? row.CreateCell(columnIndex);
            // CreateCellStyle adds a style to the workbook on every call, so each border, format
            // or shading call grows the workbook's style table.
            var style = book.CreateCellStyle();
            style.Alignment = cell.CellStyle.Alignment;
            style.VerticalAlignment = cell.CellStyle.VerticalAlignment;
            style.FillPattern = cell.CellStyle.FillPattern;
            style.FillForegroundColor = cell.CellStyle.FillForegroundColor;
            style.BorderLeft = cell.CellStyle.BorderLeft;
            style.BorderRight = cell.CellStyle.BorderRight;
            style.BorderTop = cell.CellStyle.BorderTop;
            style.BorderBottom = cell.CellStyle.BorderBottom;
            style.DataFormat = cell.CellStyle.DataFormat;
            style.ShrinkToFit = cell.CellStyle.ShrinkToFit;

            return style;
        }
        /// <summary>
        /// Layers border changes onto the cell's current style: an empty line name leaves that side
        /// as it was, so successive calls on one cell add up, and the later call wins for a side
        /// both set. The cell is also centred both ways and set to shrink to fit.
        /// </summary>
        public static void WriteStyleLine(NPOI.SS.UserModel.IWorkbook book, NPOI.SS.UserModel.ISheet sheet, int columnIndex, int rowIndex,string lineUp,string lineDown,string lineLeft,string lineRight)
        {
            var style = getStyle(book, sheet, columnIndex, rowIndex);


            if (lineUp != "") style.BorderTop = getLine(lineUp);
            if (lineDown != "") style.BorderBottom = getLine(lineDown);
            if (lineLeft != "") style.BorderLeft = getLine(lineLeft);
            if (lineRight != "")style.BorderRight = getLine(lineRight);
            // Every cell touched by WriteStyleLine ends up centred and shrink-to-fit, whatever its
            // earlier alignment.
            style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            style.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
            style.ShrinkToFit = true;


            WriteStyle(sheet, columnIndex, rowIndex, style);
        }

        /// <summary>
        /// Unknown names give BorderStyle.None.
        /// </summary>
        private static NPOI.SS.UserModel.BorderStyle getLine(string sLine)
        {
            NPOI.SS.UserModel.BorderStyle s;
            s = NPOI.SS.UserModel.BorderStyle.None;
            switch (sLine)
            {
                case "極細実線":
                    s = NPOI.SS.UserModel.BorderStyle.Hair;
                    break;
                case "極細点線":
                    s = NPOI.SS.UserModel.BorderStyle.Dotted;
                    break;
                case "細実線":
                    s = NPOI.SS.UserModel.BorderStyle.Thin;
                    break;
                case "細点線":
                    s = NPOI.SS.UserModel.BorderStyle.Dashed;
                    break;
                case "中実線":
                    s = NPOI.SS.UserModel.BorderStyle.Medium;
                    break;
                case "中点線":
                    s = NPOI.SS.UserModel.BorderStyle.MediumDashed;
                    break;

            }
            return s;
        }
        /// <summary>
        /// Keeps the cell's other style settings and swaps in the number format named by
        /// dataFormat.
        /// </summary>
        public static void WriteStyleDataFormat(NPOI.SS.UserModel.IWorkbook book, NPOI.SS.UserModel.ISheet sheet, int columnIndex, int rowIndex, string dataFormat)
        {
            var style = getStyle(book, sheet, columnIndex, rowIndex);
            // GetFormat returns the workbook's index for the format text, adding the format when
            // it is new.
            var df = book.CreateDataFormat();

            style.DataFormat = df.GetFormat(dataFormat);
            WriteStyle(sheet, columnIndex, rowIndex, style);
        }
        /// <summary>
        /// Shades rows cells of one column starting at rowIndex; ExcelWrite passes 3 for a
        /// level/MER/BER block and ExcelWriteLevel passes 1 for a level-only row.
        /// </summary>
        public static void WriteStyleNG(NPOI.SS.UserModel.IWorkbook book, NPOI.SS.UserModel.ISheet sheet, int columnIndex, int rowIndex,int rows)
        {
            for (int i = 0; i < rows; i++)
            {
                WriteStyleNG(book, sheet, columnIndex, rowIndex+i);
            }
        }
        /// <summary>
        /// Copies the cell's style and adds a solid rose fill, keeping its borders and number
        /// format.
        /// </summary>
        public static void WriteStyleNG(NPOI.SS.UserModel.IWorkbook book, NPOI.SS.UserModel.ISheet sheet, int columnIndex, int rowIndex)
        {
            var style = getStyle(book, sheet, columnIndex, rowIndex);

            style.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            style.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Rose.Index;
            WriteStyle(sheet, columnIndex, rowIndex, style);
        }
        /// <summary>
        /// Returns the cell's value as text, creating an empty row and cell when they do not exist,
        /// so reading past the data adds one blank cell to the sheet. Strings, numbers and booleans
        /// are converted; every other type, including blank and formula cells, yields an empty
        /// string, which the writers treat as the end of the used rows.
        /// </summary>
        public static string getCellValue(NPOI.SS.UserModel.ISheet sheet, int idxColumn, int idxRow)
        {
            var row = sheet.GetRow(idxRow) ?? sheet.CreateRow(idxRow);
            var cell = row.GetCell(idxColumn) ?? row.CreateCell(idxColumn);
            string strValue;
            switch (cell.CellType)
            {
                case NPOI.SS.UserModel.CellType.String:
                    strValue = cell.StringCellValue;
                    break;
                case NPOI.SS.UserModel.CellType.Numeric:
                    strValue = cell.NumericCellValue.ToString();
                    break;
                case NPOI.SS.UserModel.CellType.Boolean:
                    strValue = cell.BooleanCellValue.ToString();
                    break;
                default:
                    strValue = "";
                    break;
            }
            return strValue;
        }
        #endregion
        #region ExcelWrite（Excelファイルを書き込む）
        /// <summary>
        /// Adds one file's readings to the summary workbook at savePath. On the first file of a run
        /// the path does not exist, so the template is copied; later files reopen the workbook
        /// saved by the previous call. Each file takes three rows for level, MER and BER, found by
        /// scanning column 1 from row 6 in steps of 3 for this file's name or the first empty
        /// block.
        /// </summary>
        public void ExcelWrite(string s機種, string fName, channel[] chanUHF, channel[] chanBS, channel[] chanCS)
        {
            //集計表ファイルをコピーして、ユーザが指定したファイル名で保存
            if (File.Exists(savePath) == false)
            {
                // File.Copy resolves the template name against the current directory, so the
                // template must be there when a run starts.
                File.Copy("集計表.xlsx", savePath);
            }

            // The workbook is loaded into memory before the same path is opened for writing below.
            IWorkbook book = WorkbookFactory.Create(savePath);
            NPOI.SS.UserModel.ICellStyle defaultStyle = book.CreateCellStyle();
            defaultStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            defaultStyle.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Rose.Index;
            defaultStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            
            // FileMode.Create truncates the file, and book.Write at the end writes the whole
            // workbook back.
            using (var fs = new FileStream(savePath, FileMode.Create))
            {

                if (radioButton1.Checked == true)
                {
                    // A4 layout: labels go in row 0, with the label passed in as s機種 at column 18
                    // and the optional header fields at columns 2, 8, 12 and 14; channel numbers
                    // go in row 3 and readings start at row 6.
                    NPOI.SS.UserModel.ISheet sheet1 = book.GetSheet("集計表1");
                    WriteCell(sheet1, 18, 0, s機種);
                    if (checkBoxExcelSubTitle.Checked == true)
                    {
                        // Header fields are written only when the sub-title option is on;
                        // otherwise the template's cells stay as they are.
                        WriteCell(sheet1, 2, 0, textBox物件名.Text);
                        WriteCell(sheet1, 8, 0, textBox測定日.Text);
                        WriteCell(sheet1, 12, 0, textBox天候.Text);
                        WriteCell(sheet1, 14, 0, textBox作成者.Text);
                    }

                    Int32 i = 6;
                    // Rows 6, 9, 12 and so on hold files; a block already holding this file name
                    // is reused, so processing the same name again overwrites its values instead
                    // of adding a block.
                    while (getCellValue(sheet1, 1, i) != "")
                    {
                        if (getCellValue(sheet1, 1, i) == Path.GetFileName(fName))
                        {
                            break;
                        }
                        i += 3;
                    }
                    // The file name at the block's first row in column 1 is also the key the
                    // search above matches.
                    WriteCell(sheet1, 1, i, Path.GetFileName(fName));
                    // UHF slots 1 to 12 go to columns 4 to 15 (j+3), BS slots 1 to 3 to columns 16
                    // to 18 (j+15) and CS slots 1 to 3 to columns 19 to 21 (j+18).
                    for (int j = 1; j < chanUHF.Length; j++)
                    {
                        if (chanUHF[j].ch != null)
                        {
                            // Row 3 gets the channel number above each column; it is rewritten for
                            // every file with the same value, since the slots depend only on the
                            // checked boxes.
                            WriteCell(sheet1, j + 3, 3, chanUHF[j].ch);
                            WriteCell(book, sheet1, j + 3, i, chanUHF[j].level, chanUHF[j].MER, chanUHF[j].BER);

                            // NG shading needs both the option and an NG verdict; only the 日付
                            // key/value format ever fills OKNG.
                            if (checkBoxNG.Checked == true && chanUHF[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet1, j + 3, i, 3);
                            }
                        }
                    }
                    for (int j = 1; j < chanBS.Length; j++)
                    {
                        if (chanBS[j].ch != null)
                        {
                            WriteCell(sheet1, j + 3 + 12, 3, chanBS[j].ch);
                            WriteCell(book, sheet1, j + 3 + 12, i, chanBS[j].level, chanBS[j].MER, chanBS[j].BER);
                            if (checkBoxNG.Checked == true && chanBS[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet1, j + 3 + 12, i, 3);
                            }
                        }
                    }
                    for (int j = 1; j < chanCS.Length; j++)
                    {
                        if (chanCS[j].ch != null)
                        {
                            WriteCell(sheet1, j + 3 + 12 + 3, 3, chanCS[j].ch);
                            WriteCell(book, sheet1, j + 3 + 12 + 3, i, chanCS[j].level, chanCS[j].MER, chanCS[j].BER);
                            if (checkBoxNG.Checked == true && chanCS[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet1, j + 3 + 12 + 3, i, 3);
                            }
                        }
                    }


                    // The unused template sheets are removed so the saved file holds only this
                    // layout's sheet; later calls find them already gone.
                    if (book.GetSheetIndex("集計表2") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表2"));
                    }
                    if (book.GetSheetIndex("集計表3") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表3"));
                    }
                }
                else if (radioButton2.Checked == true)
                {
                    // Band layout: the 集計表2 sheet gets the header values, and a sheet for each
                    // band with checked channels is copied from it and labelled at row 2, column
                    // 4.
                    NPOI.SS.UserModel.ISheet sheet2 = book.GetSheet("集計表2");
                    if (sheet2 != null)
                    {
                        WriteCell(sheet2, 18, 0, s機種);
                        if (checkBoxExcelSubTitle.Checked == true)
                        {
                            WriteCell(sheet2, 2, 0, textBox物件名.Text);
                            WriteCell(sheet2, 8, 0, textBox測定日.Text);
                            WriteCell(sheet2, 12, 0, textBox天候.Text);
                            WriteCell(sheet2, 14, 0, textBox作成者.Text);
                        }
                    }

                    // A band sheet is made and filled only when that band has checked channels.
                    if (userControlUHF.getCheckedCount() > 0)
                    {
                        NPOI.SS.UserModel.ISheet sheetUHF = book.GetSheet("集計表UHF");
                        if (sheetUHF == null)
                        {
                            // The copies are made on the first written file, while 集計表2 still
                            // exists; 集計表2 is removed at the end of that call, so later files must
                            // find the band sheets by name, which holds as long as the same bands
                            // stay checked throughout the run.
                            sheetUHF = book.GetSheet("集計表2").CopySheet("集計表UHF");
                            WriteCell(sheetUHF, 4, 2, "UHF");
                        }

                        Int32 i = 6;
                        while (getCellValue(sheetUHF, 1, i) != "")
                        {
                            if (getCellValue(sheetUHF, 1, i) == Path.GetFileName(fName))
                            {
                                break;
                            }
                            i += 3;
                        }
                        // In each band sheet the slots start at column 4 (j+3), since the sheet
                        // holds one band only.
                        WriteCell(sheetUHF, 1, i, Path.GetFileName(fName));
                        for (int j = 1; j < chanUHF.Length; j++)
                        {
                            if (chanUHF[j].ch != null)
                            {
                                WriteCell(sheetUHF, j + 3, 3, chanUHF[j].ch);
                                WriteCell(book, sheetUHF, j + 3, i, chanUHF[j].level, chanUHF[j].MER, chanUHF[j].BER);
                                if (checkBoxNG.Checked == true && chanUHF[j].OKNG == "NG")
                                {
                                    WriteStyleNG(book, sheetUHF, j + 3, i, 3);
                                }
                            }
                        }
                    }
                    if (userControlBS.getCheckedCount() > 0)
                    {
                        NPOI.SS.UserModel.ISheet sheetBS = book.GetSheet("集計表BS");
                        if (sheetBS == null)
                        {
                            sheetBS = book.GetSheet("集計表2").CopySheet("集計表BS");
                            WriteCell(sheetBS, 4, 2, "BS");
                        }
                        Int32 i = 6;
                        while (getCellValue(sheetBS, 1, i) != "")
                        {
                            if (getCellValue(sheetBS, 1, i) == Path.GetFileName(fName))
                            {
                                break;
                            }
                            i += 3;
                        }
                        WriteCell(sheetBS, 1, i, Path.GetFileName(fName));
                        for (int j = 1; j < chanBS.Length; j++)
                        {
                            if (chanBS[j].ch != null)
                            {
                                WriteCell(sheetBS, j + 3, 3, chanBS[j].ch);
                                WriteCell(book, sheetBS, j + 3, i, chanBS[j].level, chanBS[j].MER, chanBS[j].BER);
                                if (checkBoxNG.Checked == true && chanBS[j].OKNG == "NG")
                                {
                                    WriteStyleNG(book, sheetBS, j + 3, i, 3);
                                }
                            }
                        }

                    }
                    if (userControlCS.getCheckedCount() > 0)
                    {
                        NPOI.SS.UserModel.ISheet sheetCS = book.GetSheet("集計表CS");
                        if (sheetCS == null)
                        {
                            sheetCS = book.GetSheet("集計表2").CopySheet("集計表CS");
                            WriteCell(sheetCS, 4, 2, "110°CS");
                        }
                        Int32 i = 6;
                        while (getCellValue(sheetCS, 1, i) != "")
                        {
                            if (getCellValue(sheetCS, 1, i) == Path.GetFileName(fName))
                            {
                                break;
                            }
                            i += 3;
                        }
                        WriteCell(sheetCS, 1, i, Path.GetFileName(fName));
                        for (int j = 1; j < chanCS.Length; j++)
                        {
                            if (chanCS[j].ch != null)
                            {
                                WriteCell(sheetCS, j + 3, 3, chanCS[j].ch);
                                WriteCell(book, sheetCS, j + 3, i, chanCS[j].level, chanCS[j].MER, chanCS[j].BER);
                                if (checkBoxNG.Checked == true && chanCS[j].OKNG == "NG")
                                {
                                    WriteStyleNG(book, sheetCS, j + 3, i, 3);
                                }
                            }
                        }
                    }


                    // The template sheets are removed, leaving only the per-band copies.
                    if (book.GetSheetIndex("集計表1") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表1"));
                    }
                    if (book.GetSheetIndex("集計表2") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表2"));
                    }
                    if (book.GetSheetIndex("集計表3") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表3"));
                    }


                }
                else if (radioButton3.Checked == true)
                {

                    // All-in-one layout: band names go in row 2 and channel numbers in row 3 above
                    // each column, and each file gets a numbered three-row block.
                    NPOI.SS.UserModel.ISheet sheet3 = book.GetSheet("集計表3");
                    WriteCell(sheet3, 18, 0, s機種);
                    if(checkBoxExcelSubTitle.Checked == true)
                    {
                        WriteCell(sheet3, 2, 0, textBox物件名.Text);
                        WriteCell(sheet3, 8, 0, textBox測定日.Text);
                        WriteCell(sheet3, 12, 0, textBox天候.Text);
                        WriteCell(sheet3, 14, 0, textBox作成者.Text);
                    }

                    Int32 i = 6;
                    while (getCellValue(sheet3,1,i) != "")
                    {
                        if (getCellValue(sheet3, 1, i) == Path.GetFileName(fName))
                        {
                            break;
                        }
                        i += 3;
                    }

                    // A first free row of 6 means the sheet has no file yet, so the header borders
                    // and merged band titles are drawn once, sized by the current checked counts.
                    if(i == 6) //作り直し
                    {
                        titleSet(book,sheet3);
                    }


                    // Column 0 gets the block number (i-3)/3, so rows 6, 9 and 12 become 1, 2 and
                    // 3, and column 3 gets the three row labels; a reused block keeps the ones it
                    // has.
                    if (getCellValue(sheet3, 0, i) == "")
                    {
                        WriteCell(sheet3, 0, i, (i - 3) / 3);
                        WriteCell(book, sheet3, 3, i, "レベル", "MER C/N", "BER");
                    }
                
                    // Borders are drawn for this block on every call, including when a file's
                    // block is reused.
                    lineof3(book, sheet3, i);

                    WriteCell(sheet3, 1, i, Path.GetFileName(fName));
                    for (int j = 1; j < chanUHF.Length; j++)
                    {
                        if (chanUHF[j].ch != null)
                        {
                            int k = j + 3;
                            // Each column also carries its band name in row 2, since all bands
                            // share one sheet here.
                            WriteCell(sheet3, k, 2, chanUHF[j].band);
                            WriteCell(sheet3, k, 3, chanUHF[j].ch);
                            WriteCell(book, sheet3, k, i, chanUHF[j].level, chanUHF[j].MER, chanUHF[j].BER);
                            if (checkBoxNG.Checked == true && chanUHF[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet3, k, i, 3);
                            }
                        }
                    }
                    for (int j = 1; j < chanBS.Length; j++)
                    {
                        if (chanBS[j].ch != null)
                        {
                            // BS columns follow straight after the checked UHF columns; e.g. with
                            // 2 UHF channels checked, BS slot 1 goes to column 6 (1+3+2).
                            int k = j + 3 + userControlUHF.getCheckedCount();
                            WriteCell(sheet3, k, 2, chanBS[j].band);
                            WriteCell(sheet3, k, 3, chanBS[j].ch);
                            WriteCell(book, sheet3, k, i, chanBS[j].level, chanBS[j].MER, chanBS[j].BER);
                            if (checkBoxNG.Checked == true && chanBS[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet3, k, i, 3);
                            }
                        }
                    }
                    for (int j = 1; j < chanCS.Length; j++)
                    {
                        if (chanCS[j].ch != null)
                        {
                            // CS columns follow the UHF and BS ones; e.g. 2 UHF and 3 BS checked
                            // put CS slot 1 at column 9 (1+3+2+3).
                            int k = j + 3 + userControlUHF.getCheckedCount() + userControlBS.getCheckedCount();
                            WriteCell(sheet3, k, 2, chanCS[j].band);
                            WriteCell(sheet3, k, 3, chanCS[j].ch);
                            WriteCell(book, sheet3, k, i, chanCS[j].level, chanCS[j].MER, chanCS[j].BER);
                            if (checkBoxNG.Checked == true && chanCS[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet3, k, i, 3);
                            }
                        }
                    }
                    if (book.GetSheetIndex("集計表1") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表1"));
                    }
                    if (book.GetSheetIndex("集計表2") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表2"));
                    }
                }
                // Every change made above reaches the file only through this write.
                book.Write(fs, false);
            }
        }

        #endregion
        #region ExcelWriteLevel（Excelファイルを書き込む）
        /// <summary>
        /// Same flow as ExcelWrite with the level-only template, but each file takes one row
        /// instead of three: the row search steps by 1 from row 6, only the level is written, and
        /// NG shading covers one cell. In the band layout all three band sheets are created whether
        /// or not their bands are checked.
        /// </summary>
        public void ExcelWriteLevel(string s機種, string fName, channel[] chanUHF, channel[] chanBS, channel[] chanCS)
        {
            //集計表ファイルをコピーして、ユーザが指定したファイル名で保存
            if (File.Exists(savePath) == false)
            {
                // Level-only runs use their own template file, copied the same way on the first
                // file.
                File.Copy("集計表Level.xlsx", savePath);
            }

            IWorkbook book = WorkbookFactory.Create(savePath);
            NPOI.SS.UserModel.ICellStyle defaultStyle = book.CreateCellStyle();
            defaultStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            defaultStyle.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Rose.Index;

            using (var fs = new FileStream(savePath, FileMode.Create))
            {

                if (radioButton1.Checked == true)
                {
                    NPOI.SS.UserModel.ISheet sheet1 = book.GetSheet("集計表1");
                    WriteCell(sheet1, 18, 0, s機種);
                    if (checkBoxExcelSubTitle.Checked == true)
                    {
                        WriteCell(sheet1, 2, 0, textBox物件名.Text);
                        WriteCell(sheet1, 8, 0, textBox測定日.Text);
                        WriteCell(sheet1, 12, 0, textBox天候.Text);
                        WriteCell(sheet1, 14, 0, textBox作成者.Text);
                    }

                    Int32 i = 6;
                    while (getCellValue(sheet1, 1, i) != "")
                    {
                        if (getCellValue(sheet1, 1, i) == Path.GetFileName(fName))
                        {
                            break;
                        }
                        // One row per file here, so the next candidate row is i+1.
                        i ++;
                    }
                    WriteCell(sheet1, 1, i, Path.GetFileName(fName));
                    for (int j = 1; j < chanUHF.Length; j++)
                    {
                        if (chanUHF[j].ch != null)
                        {
                            WriteCell(sheet1, j + 3, 3, chanUHF[j].ch);
                            // Only the level value is written, with the 0.0 format when it is
                            // numeric.
                            WriteCell(book, sheet1, j + 3, i, chanUHF[j].level);
                            if (checkBoxNG.Checked == true && chanUHF[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet1, j + 3, i, 1);
                            }
                        }
                    }
                    for (int j = 1; j < chanBS.Length; j++)
                    {
                        if (chanBS[j].ch != null)
                        {
                            WriteCell(sheet1, j + 3 + 12, 3, chanBS[j].ch);
                            WriteCell(book, sheet1, j + 3 + 12, i, chanBS[j].level);
                            if (checkBoxNG.Checked == true && chanBS[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet1, j + 3 + 12, i, 1);
                            }
                        }
                    }
                    for (int j = 1; j < chanCS.Length; j++)
                    {
                        if (chanCS[j].ch != null)
                        {
                            WriteCell(sheet1, j + 3 + 12 + 3, 3, chanCS[j].ch);
                            WriteCell(book, sheet1, j + 3 + 12 + 3, i, chanCS[j].level);
                            if (checkBoxNG.Checked == true && chanCS[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet1, j + 3 + 12 + 3, i, 1);
                            }
                        }
                    }
                    if (book.GetSheetIndex("集計表2") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表2"));
                    }
                    if (book.GetSheetIndex("集計表3") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表3"));
                    }
                }
                else if (radioButton2.Checked == true)
                {

                    NPOI.SS.UserModel.ISheet sheet2 = book.GetSheet("集計表2");
                    if (sheet2 != null)
                    {
                        WriteCell(sheet2, 18, 0, s機種);
                        if (checkBoxExcelSubTitle.Checked == true)
                        {
                            WriteCell(sheet2, 2, 0, textBox物件名.Text);
                            WriteCell(sheet2, 8, 0, textBox測定日.Text);
                            WriteCell(sheet2, 12, 0, textBox天候.Text);
                            WriteCell(sheet2, 14, 0, textBox作成者.Text);
                        }
                    }

                    // Band sheets are copied from 集計表2 on the first written file, as in
                    // ExcelWrite, and found by name afterwards.
                    NPOI.SS.UserModel.ISheet sheetUHF = book.GetSheet("集計表UHF");
                    if (sheetUHF == null)
                    {
                        sheetUHF = book.GetSheet("集計表2").CopySheet("集計表UHF");
                        WriteCell(sheetUHF, 4, 2, "UHF");
                    }
                    NPOI.SS.UserModel.ISheet sheetBS = book.GetSheet("集計表BS");
                    if (sheetBS == null)
                    {
                        sheetBS = book.GetSheet("集計表2").CopySheet("集計表BS");
                        WriteCell(sheetBS, 4, 2, "BS");
                    }
                    NPOI.SS.UserModel.ISheet sheetCS = book.GetSheet("集計表CS");
                    if (sheetCS == null)
                    {
                        sheetCS = book.GetSheet("集計表2").CopySheet("集計表CS");
                        WriteCell(sheetCS, 4, 2, "110°CS");
                    }



                    Int32 i = 6;
                    while (getCellValue(sheetUHF, 1, i) != "")
                    {
                        if (getCellValue(sheetUHF, 1, i) == Path.GetFileName(fName))
                        {
                            break;
                        }
                        i ++;
                    }
                    WriteCell(sheetUHF, 1, i, Path.GetFileName(fName));
                    for (int j = 1; j < chanUHF.Length; j++)
                    {
                        if (chanUHF[j].ch != null)
                        {
                            WriteCell(sheetUHF, j + 3, 3, chanUHF[j].ch);
                            WriteCell(book, sheetUHF, j + 3, i, chanUHF[j].level);
                            if (checkBoxNG.Checked == true && chanUHF[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheetUHF, j + 3, i, 1);
                            }
                        }
                    }
                    i = 6;
                    while (getCellValue(sheetBS, 1, i) != "")
                    {
                        if (getCellValue(sheetBS, 1, i) == Path.GetFileName(fName))
                        {
                            break;
                        }
                        i ++;
                    }
                    WriteCell(sheetBS, 1, i, Path.GetFileName(fName));
                    for (int j = 1; j < chanBS.Length; j++)
                    {
                        if (chanBS[j].ch != null)
                        {
                            WriteCell(sheetBS, j + 3, 3, chanBS[j].ch);
                            WriteCell(book, sheetBS, j + 3, i, chanBS[j].level);
                            if (checkBoxNG.Checked == true && chanBS[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheetBS, j + 3, i, 1);
                            }
                        }
                    }
                    i = 6;
                    while (getCellValue(sheetCS, 1, i) != "")
                    {
                        if (getCellValue(sheetCS, 1, i) == Path.GetFileName(fName))
                        {
                            break;
                        }
                        i ++;
                    }
                    WriteCell(sheetCS, 1, i, Path.GetFileName(fName));
                    for (int j = 1; j < chanCS.Length; j++)
                    {
                        if (chanCS[j].ch != null)
                        {
                            WriteCell(sheetCS, j + 3, 3, chanCS[j].ch);
                            WriteCell(book, sheetCS, j + 3, i, chanCS[j].level);
                            if (checkBoxNG.Checked == true && chanCS[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheetCS, j + 3, i, 1);
                            }
                        }
                    }


                    if (book.GetSheetIndex("集計表1") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表1"));
                    }
                    if (book.GetSheetIndex("集計表2") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表2"));
                    }
                    if (book.GetSheetIndex("集計表3") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表3"));
                    }
                    

                }
                else if (radioButton3.Checked == true)
                {

                    NPOI.SS.UserModel.ISheet sheet3 = book.GetSheet("集計表3");
                    WriteCell(sheet3, 18, 0, s機種);
                    if (checkBoxExcelSubTitle.Checked == true)
                    {
                        WriteCell(sheet3, 2, 0, textBox物件名.Text);
                        WriteCell(sheet3, 8, 0, textBox測定日.Text);
                        WriteCell(sheet3, 12, 0, textBox天候.Text);
                        WriteCell(sheet3, 14, 0, textBox作成者.Text);
                    }


                    Int32 i = 6;
                    while (getCellValue(sheet3, 1, i) != "")
                    {
                        if (getCellValue(sheet3, 1, i) == Path.GetFileName(fName))
                        {
                            break;
                        }
                        i++;
                    }

                    // An empty sheet is detected by the first free row being 6, the same rule as
                    // in ExcelWrite.
                    if (i == 6)//作り直し
                    {
                        titleSet(book, sheet3);
                    }

                    if (getCellValue(sheet3, 0, i) == "")
                    {
                        // The block number is i-5, so row 6 becomes 1 and row 7 becomes 2; column
                        // 3 gets the single row label.
                        WriteCell(sheet3, 0, i, (i - 5));
                        WriteCell(sheet3, 3, i, "レベル");
                    }

                    // lineof1 draws the borders of this single row on every call.
                    lineof1(book, sheet3, i);

                    WriteCell(sheet3, 1, i, Path.GetFileName(fName));
                    for (int j = 1; j < chanUHF.Length; j++)
                    {
                        if (chanUHF[j].ch != null)
                        {
                            int k = j + 3;
                            WriteCell(sheet3, k, 2, chanUHF[j].band);
                            WriteCell(sheet3, k, 3, chanUHF[j].ch);
                            WriteCell(book, sheet3, k, i, chanUHF[j].level);
                            if (checkBoxNG.Checked == true && chanUHF[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet3, k, i, 1);

                            }
                        }
                    }
                    for (int j = 1; j < chanBS.Length; j++)
                    {
                        if (chanBS[j].ch != null)
                        {
                            int k = j + 3 + userControlUHF.getCheckedCount();
                            WriteCell(sheet3, k, 2, chanBS[j].band);
                            WriteCell(sheet3, k, 3, chanBS[j].ch);
                            WriteCell(book, sheet3, k, i, chanBS[j].level);
                            if (checkBoxNG.Checked == true && chanBS[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet3, k, i, 1);
                            }
                        }
                    }
                    for (int j = 1; j < chanCS.Length; j++)
                    {
                        if (chanCS[j].ch != null)
                        {
                            int k = j + 3 + userControlUHF.getCheckedCount() + userControlBS.getCheckedCount();
                            WriteCell(sheet3, k, 2, chanCS[j].band);
                            WriteCell(sheet3, k, 3, chanCS[j].ch);
                            WriteCell(book, sheet3, k, i, chanCS[j].level);
                            if (checkBoxNG.Checked == true && chanCS[j].OKNG == "NG")
                            {
                                WriteStyleNG(book, sheet3, k, i, 1);
                            }
                        }
                    }
                    if (book.GetSheetIndex("集計表1") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表1"));
                    }
                    if (book.GetSheetIndex("集計表2") >= 0)
                    {
                        book.RemoveSheetAt(book.GetSheetIndex("集計表2"));
                    }

                }
                book.Write(fs, false);
            }
        }

        #endregion
        #region シートのカレントセルを戻す関数
        /// <summary>
        /// Scans row 5 from column 4 rightwards for a cell whose text equals ch and returns its
        /// column; when none matches it returns the first empty column, e.g. with channels in
        /// columns 4 and 5 and no match it returns 6.
        /// </summary>
        int getColOfCh(NPOI.SS.UserModel.ISheet sheet, string band, string ch)
        {
            int iCol = 4;
            while (getCellValue(sheet, iCol, 5) != "")
            {
                if (getCellValue(sheet, iCol, 5) == ch)
                {
                    return iCol;
                }
                iCol++;
            }
            return iCol;
        }
        #endregion
        #region 集計表選択オプションラジオボタンに伴うフォーム表示関数群
        /// <summary>
        /// Sets each channel control's MaxCount for the chosen layout: 12/3/3 for the A4 page, 18
        /// per band for the band sheets and 100 for the single sheet. A radio button raises
        /// CheckedChanged both when it is cleared and when it is set, so a call with a sender acts
        /// only for the button becoming checked; that path also clears every checkbox and reruns
        /// stage1, so channels are chosen again under the new limit. A null sender only sets the
        /// limits, and nothing happens while the list is empty.
        /// </summary>
        private void radioButton_CheckedChanged(object? sender, EventArgs e)
        {
            if (sender == null || ((sender != null) && ((RadioButton)sender).Checked == true))
            {
                if (listView1.Items.Count > 0)
                {
                    if (radioButton1.Checked == true)
                    {
                        userControlUHF.MaxCount = 12;
                        userControlBS.MaxCount = 3;
                        userControlCS.MaxCount = 3;
                        if (sender != null)
                        {
                            userControlUHF.ClearCheckBoxes(1);
                            userControlBS.ClearCheckBoxes(1);
                            userControlCS.ClearCheckBoxes(1);
                            FileSearch(stage1);

                        }
                    }
                    else if (radioButton2.Checked == true)
                    {
                        userControlUHF.MaxCount = 18;
                        userControlBS.MaxCount = 18;
                        userControlCS.MaxCount = 18;
                        if (sender != null)
                        {
                            userControlUHF.ClearCheckBoxes(1);
                            userControlBS.ClearCheckBoxes(1);
                            userControlCS.ClearCheckBoxes(1);
                            FileSearch(stage1);
                        }
                    }
                    else if (radioButton3.Checked == true)
                    {
                        userControlUHF.MaxCount = 100;
                        userControlBS.MaxCount = 100;
                        userControlCS.MaxCount = 100;
                        if (sender != null)
                        {
                            userControlUHF.ClearCheckBoxes(1);
                            userControlBS.ClearCheckBoxes(1);
                            userControlCS.ClearCheckBoxes(1);
                            FileSearch(stage1);
                        }
                    }
                }
            }
        }
        #endregion

        #region titleSet
        /// <summary>
        /// Draws the header area, rows 2 to 5, of the all-in-one sheet for the currently checked
        /// channels, merges rows 4 and 5 of each channel column and merges row 2 across each band's
        /// columns. BS and CS are split into right and left title groups when any left channel is
        /// checked. Example: 3 UHF and 2 BS, both right, and no CS give channel columns 4 to 8, a
        /// UHF title over 4 to 6 and a BS title over 7 to 8.
        /// </summary>
        void titleSet(NPOI.SS.UserModel.IWorkbook book, NPOI.SS.UserModel.ISheet sheet)
        {
            int UHF = userControlUHF.getCheckedCount();
            int BS = userControlBS.getCheckedCount();
            int BSR = userControlBS.getRightCheckCount();
            int BSL = userControlBS.getLeftCheckCount();
            int CS = userControlCS.getCheckedCount();
            int CSR = userControlCS.getRightCheckCount();
            int CSL = userControlCS.getLeftCheckCount();
            // The loop covers columns 4 up to 3 plus the three checked counts, one per checked
            // channel.
            for (int i = 4; i < 4 + userControlUHF.getCheckedCount() + userControlBS.getCheckedCount() + userControlCS.getCheckedCount(); i++)
            {
                // Rows 2 and 3 get thin lines above and below, row 4 only above and row 5 only
                // below, so rows 4 and 5 read as one cell.
                for (int j = 2; j < 6; j++)
                {
                    switch (j)
                    {
                        case 2:
                        case 3:
                            WriteStyleLine(book, sheet, i, j,"細実線", "細実線", "", "" );
                            break;
                        case 4:
                            WriteStyleLine(book,sheet,i, j, "細実線", "", "", "");
                            break;
                        case 5:
                            WriteStyleLine(book, sheet, i, j, "", "細実線", "", "");
                            break;
                    }
                }
                // Hair lines separate all channel columns; thin lines mark the left of column 4,
                // the right of the last column of each band group, and the left of the first
                // column after UHF and after BS.
                for (int j = 2; j < 6; j++)
                {
                    WriteStyleLine(book,sheet, i, j, "", "", "極細実線", "極細実線");
                    if (i == 4)
                    {
                        WriteStyleLine(book, sheet, i, j, "", "", "細実線", "");
                    }
                    else if (i == 3 + UHF || i == 3 + UHF + BSR || i == 3 + UHF + BS || i == 3 + UHF + BS + CSR || i == 3 + UHF + BS + CS)
                    {
                        WriteStyleLine(book, sheet, i, j, "", "", "", "細実線");
                    }
                    else if (i == 3 + UHF + 1 || i == 3 + UHF + BS + 1)
                    {
                        WriteStyleLine(book, sheet, i, j, "", "", "細実線", "");
                    }
                }
                sheet.AddMergedRegion(new CellRangeAddress(4, 5, i, i));
            }
            // A band title is merged only when it spans more than one column.
            if (UHF > 1)
            {
                sheet.AddMergedRegion(new CellRangeAddress(2, 2, 4, 3 + UHF));
            }
            // Without left-side channels BS gets one title; otherwise the right and left groups
            // get separate titles, e.g. 2 UHF with BS 5, BSR 2 and BSL 3 give columns 6 to 7 and 8
            // to 10.
            if (BSL == 0)
            {
                if (BS > 1)
                {
                    sheet.AddMergedRegion(new CellRangeAddress(2, 2, 4 + UHF, 3 + UHF + BS));
                }
            }
            else
            {
                if (BSR > 1)
                {
                    sheet.AddMergedRegion(new CellRangeAddress(2, 2, 4 + UHF, 3 + UHF + BSR));
                }
                if (BSL > 1)
                {
                    sheet.AddMergedRegion(new CellRangeAddress(2, 2, 4 + UHF + BSR, 3 + UHF + BS));
                }
            }
            if (CSL == 0)
            {
                if (CS > 1)
                {
                    sheet.AddMergedRegion(new CellRangeAddress(2, 2, 4 + UHF + BS, 3 + UHF + BS + CS));
                }
            }
            else
            {
                if (CSR > 1)
                {
                    sheet.AddMergedRegion(new CellRangeAddress(2, 2, 4 + UHF + BS, 3 + UHF + BS + CSR));
                }
                if (CSL > 1)
                {
                    sheet.AddMergedRegion(new CellRangeAddress(2, 2, 4 + UHF + BS + CSR, 3 + UHF + BS + CS));
                }
            }
            return;
        }

        /// <summary>
        /// Assigns a prepared border style to one cell, creating the row and cell when missing.
        /// </summary>
        private static void set罫線(NPOI.SS.UserModel.ISheet sheet, int iRow, int iCol, NPOI.SS.UserModel.ICellStyle border)
        {
            //行が無ければ作る
            var row = sheet.GetRow(iRow) ?? sheet.CreateRow(iRow);
            //列が無ければ作る
            var cell = row.GetCell(iCol) ?? row.CreateCell(iCol);

            cell.CellStyle = border;

        }

        /// <summary>
        /// Draws the borders of one file's three-row block across columns 0 to the last channel
        /// column: a thin line above and below the block, hair lines between its rows, thin
        /// verticals at the label columns and band boundaries, and hair lines elsewhere. Columns 0
        /// (block number) and 1 to 2 (file name) are then merged over the three rows.
        /// </summary>
        void lineof3(NPOI.SS.UserModel.IWorkbook book,NPOI.SS.UserModel.ISheet sheet,int iRow)
        {
            int UHF = userControlUHF.getCheckedCount();
            int BS = userControlBS.getCheckedCount();
            int BSR = userControlBS.getRightCheckCount();
            int BSL = userControlBS.getLeftCheckCount();
            int CS = userControlCS.getCheckedCount();
            int CSR = userControlCS.getRightCheckCount();
            int CSL = userControlCS.getLeftCheckCount();

            for (int i = 0; i < 4 + UHF + BS + CS; i++)
            {
                // Top and bottom lines are set before the sides; WriteStyleLine keeps the sides it
                // is not given, so both sets remain on each cell.
                WriteStyleLine(book, sheet, i, iRow, "細実線", "極細実線", "", "");
                WriteStyleLine(book, sheet, i, iRow + 1, "極細実線", "極細実線", "", "");
                WriteStyleLine(book, sheet, i, iRow + 2, "極細実線", "細実線", "", "");
                WriteStyleLine(book, sheet, i, iRow, "", "", "極細実線", "極細実線");
                // Columns 0 and 3 are boxed on both sides; column 1 and the first BS and CS
                // columns get a thin left line; column 2 and the last column of each band group
                // get a thin right line.
                if (i == 0 || i == 3)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        WriteStyleLine(book, sheet, i, iRow + j, "", "", "細実線", "細実線");
                    }
                }
                else if (i == 1 || i == 3 + UHF + 1 || i == 3 + UHF + BS + 1)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        WriteStyleLine(book, sheet, i, iRow + j, "", "", "細実線", "");
                    }
                }
                else if (i == 2 || i == 3 + UHF || i == 3 + UHF + BSR || i == 3 + UHF + BS || i == 3 + UHF + BS + CSR || i == 3 + UHF + BS + CS)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        WriteStyleLine(book, sheet, i, iRow + j, "", "", "", "細実線");
                    }
                }
                else
                {
                    for (int j = 0; j < 3; j++)
                    {
                        WriteStyleLine(book, sheet, i, iRow + j, "", "", "", "極細実線");
                    }
                }
            }



            // The file name spans columns 1 and 2, so the name is written into column 1 only.
            sheet.AddMergedRegion(new CellRangeAddress(iRow, iRow + 2, 0, 0));
            sheet.AddMergedRegion(new CellRangeAddress(iRow, iRow + 2, 1, 2));
            return;
        }
        /// <summary>
        /// Single-row counterpart of lineof3 for the level-only sheet: thin top and bottom,
        /// hair-line verticals, thin lines at the label columns and band boundaries, and columns 1
        /// to 2 merged for the file name.
        /// </summary>
        void lineof1(NPOI.SS.UserModel.IWorkbook book, NPOI.SS.UserModel.ISheet sheet, int iRow)
        {
            int UHF = userControlUHF.getCheckedCount();
            int BS = userControlBS.getCheckedCount();
            int BSR = userControlBS.getRightCheckCount();
            int BSL = userControlBS.getLeftCheckCount();
            int CS = userControlCS.getCheckedCount();
            int CSR = userControlCS.getRightCheckCount();
            int CSL = userControlCS.getLeftCheckCount();

            for (int i = 0; i < 4 + UHF + BS + CS; i++)
            {
                WriteStyleLine(book, sheet, i, iRow, "細実線", "細実線", "", "");
                WriteStyleLine(book, sheet, i, iRow, "", "", "極細実線", "極細実線");
                if (i == 0 || i == 3)
                {
                    WriteStyleLine(book, sheet, i, iRow, "", "", "細実線", "細実線");
                }
                else if (i == 1 || i == 3 + UHF + 1 || i == 3 + UHF + BS + 1)
                {
                    WriteStyleLine(book, sheet, i, iRow, "", "", "細実線", "");
                }
                else if (i == 2 || i == 3 + UHF || i == 3 + UHF + BSR || i == 3 + UHF + BS || i == 3 + UHF + BS + CSR || i == 3 + UHF + BS + CS)
                {
                    WriteStyleLine(book, sheet, i, iRow, "", "", "", "細実線");
                }
            }
            sheet.AddMergedRegion(new CellRangeAddress(iRow, iRow, 1, 2));
            return;
        }

        /// <summary>
        /// Builds a centred, shrink-to-fit style with a thin border on each side whose marker (上,
        /// 下, 右, 左) occurs in linePoint at a position after its first character, and no border on
        /// the other sides.
        /// </summary>
        private static NPOI.SS.UserModel.ICellStyle IcellStyle(NPOI.SS.UserModel.IWorkbook book, string linePoint)
        {
            NPOI.SS.UserModel.ICellStyle Border = book.CreateCellStyle();

            if (linePoint.IndexOf("上") > 0)//上
            {
                Border.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            }
            else
            {
                Border.BorderTop = NPOI.SS.UserModel.BorderStyle.None;
            }
            if (linePoint.IndexOf("下") > 0)//下
            {
                Border.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            }
            else
            {
                Border.BorderBottom = NPOI.SS.UserModel.BorderStyle.None;
            }
            if (linePoint.IndexOf("右") > 0)//右
            {
                Border.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            }
            else
            {
                Border.BorderRight = NPOI.SS.UserModel.BorderStyle.None;
            }
            if (linePoint.IndexOf("左") > 0)//左
            {
                Border.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            }
            else
            {
                Border.BorderLeft = NPOI.SS.UserModel.BorderStyle.None;
            }
            Border.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            Border.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
            Border.ShrinkToFit = true;
            return Border;
        }
        #endregion

        /// <summary>
        /// Returns true for band labels that are kept as the files give them; callers fall back to
        /// getBandOfFreq for anything else, including an empty field. The comparison is exact, so
        /// the text must be trimmed first.
        /// </summary>
        private bool bandCheck(string sBand)
        {
            bool b = false;
            switch(sBand)
            {
                case "L-28":
                case "CATV":
                case "BS-L":
                case "VHF":
                case "UHF":
                case "周波数":
                case "BS":
                case "BSパススルー":
                case "SKYPER":
                case "110°CS":
                case "SCC-B2":
                case "SCC-C2":
                case "SKPER-OPT":
                case "110°CS-L":
                case "N-SAT110":
                case "JCSAT-1B":
                case "JCSAT-2A":
                case "JCSAT-3A":
                case "JCSAT-4A":
                case "JCSAT-4B":
                case "PILOT":
                    b = true;
                    break;
            }
            return b;
        }

        #region ボタン系
        /// <summary>
        /// Adds dropped CSV files to the list and runs stage1. A file already listed from the same
        /// path is skipped silently, one with the same name from another path is refused with a
        /// message, and dropped folders and other files are ignored. selectedFolder becomes the
        /// folder of the first dropped item, so the next folder dialog opens there.
        /// </summary>
        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            // For a file drop the data is an array of full paths, which Form1_DragEnter has
            // already required.
            string[] fileNames = (string[])e.Data!.GetData(DataFormats.FileDrop, false)!;

            this.selectedFolder = Path.GetDirectoryName(fileNames[0])!;
            for (int i = 0; i < fileNames.Length; i++)
            {
                if (Path.GetExtension(fileNames[i]).ToLower() == ".csv")
                {
                    Int32 iAdd = 0;
                    for (int j = 0; j < listView1.Items.Count; j++)
                    {
                        if (listView1.Items[j].Text == Path.GetFileName(fileNames[i]))
                        {
                            // Same name and same path means the file is already listed, so it is
                            // skipped without a message.
                            if (listView1.Items[j].SubItems[1].Text == fileNames[i])
                            {
                                iAdd = 2;
                                break;
                            }
                            else
                            {
                                iAdd = 1;
                            }
                        }
                    }

                    if (iAdd == 0)
                    {
                        string[] row = { Path.GetFileName(fileNames[i]), fileNames[i], File.GetCreationTime(fileNames[i]).ToString() };
                        listView1.Items.Add(new ListViewItem(row));
                    }
                    else if (iAdd == 1)
                        MessageBox.Show("同じファイル名がすでに存在します。ファイル名の重複はできません。");
                }
            }
                // While stage1 runs the channel controls and list buttons are disabled and Stop is
                // shown; bStop is reset afterwards so a stop here does not carry into the next
                // scan.
                buttonStop.Visible = true;

                userControlUHF.Enabled = false;
                userControlBS.Enabled = false;
                userControlCS.Enabled = false;
                buttonCsvListClear.Enabled = false;
                buttonSelectedDelete.Enabled = false;
                FileSearch(stage1);
                bStop = false;
                buttonStop.Visible = false;
            if (listView1.Items.Count == 0)
            {
                // The first dropped item's attributes choose between a hint to drop CSV files and
                // the no-data-file message.
                if (File.GetAttributes(fileNames[0]).HasFlag(FileAttributes.Directory))
                {
                    MessageBox.Show("CSVファイルをDropしてください");
                }
                else
                {
                    MessageBox.Show("レベルチェッカーのデータファイルを見つけられませんでした。", "フォルダ内のCSVファイル検索結果");
                }
            }

            userControlUHF.Enabled = true;
            userControlBS.Enabled = true;
            userControlCS.Enabled = true;
            buttonCsvListClear.Enabled = true;
            buttonSelectedDelete.Enabled = true;
            // With a null sender this only re-applies the checkbox limits for the current layout.
            radioButton_CheckedChanged(null, null!);

        }

        /// <summary>
        /// Accepts only file drops and shows the copy cursor for them; the form's AllowDrop is set
        /// in the designer.
        /// </summary>
        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data!.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #region リストボックス
        #region ファイルリストをクリア（ボタン操作）時の処理
        /// <summary>
        /// Empties the list and resets the controls through 初期化; with nothing listed no rescan is
        /// needed.
        /// </summary>
        private void buttonCsvListClear_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            初期化();
            this.Refresh();
        }
        #endregion
        #region 選択したファイルを削除（ボタン操作）時の処理
        /// <summary>
        /// Removes the selected files, resets the options and, if files remain, reruns stage1 so
        /// only channels still present in the remaining files stay offered.
        /// </summary>
        private void buttonCsvListSelectionDelte(object sender, EventArgs e)
        {
            foreach (ListViewItem i in listView1.SelectedItems)
            {
                listView1.Items.RemoveAt(i.Index);
            }
            初期化();
            if (listView1.Items.Count > 0)
            {
                // The run button stays disabled until a channel is checked again after the rescan.
                button集計表作成.Enabled = false;
                FileSearch(stage1);
                radioButton_CheckedChanged(null, null!);
            }
        }
        #endregion

        #endregion
        #endregion
        #region 中止時の処理
        /// <summary>
        /// Only sets the flag; the work stops at its next check after DoEvents, in fileListSearch
        /// as well as in FileSearch.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            bStop = true;//FileSearch Function内で停止を判断する
        }
        #endregion

        #region 集計表オプション情報のクリア
        /// <summary>
        /// Clears the four header text boxes; SaveXML later stores the cleared texts.
        /// </summary>
        private void buttonClearSubTitle_Click(object sender, EventArgs e)
        {
            textBox物件名.Text = "";
            textBox測定日.Text = "";
            textBox天候.Text = "";
            textBox作成者.Text = "";
        }
        #endregion

        #region フォーム関連の処理
        #region フォームが閉じられる前のイベント
        /// <summary>
        /// Settings are saved on every close, so the last used options and header texts reappear at
        /// the next start.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveXML();
        }
        #endregion
        #region XML保存・読込
        #region セーブ
        /// <summary>
        /// Stores the folder, three header texts, the three option flags as True/False text and the
        /// layout as "1", "2" or "3" through Classxml; the date box is not stored.
        /// </summary>
        private void SaveXML()
        {
            Classxml xml = new Classxml();

            string sSheetSelect = "";
            if (radioButton1.Checked == true)
            {
                sSheetSelect = "1";
            }
            if (radioButton2.Checked == true)
            {
                sSheetSelect = "2";
            }
            if (radioButton3.Checked == true)
            {
                sSheetSelect = "3";
            }

            xml.writeXML(selectedFolder, textBox物件名.Text, textBox天候.Text, textBox作成者.Text, checkBoxLevel.Checked.ToString(), checkBoxNG.Checked.ToString(), checkBoxExcelSubTitle.Checked.ToString(), sSheetSelect);
        }
        #endregion
        #region ロード
        /// <summary>
        /// Reads the saved settings into the underscore fields; flags that do not parse as booleans
        /// keep their false defaults, and the text values are taken as returned.
        /// </summary>
        private void LoadXML()
        {
            Classxml xml = new Classxml();

            _propertyName = xml.readXML("propertyName");
            _weather = xml.readXML("weather");
            _writer = xml.readXML("writer");
            bool b;
            // bool.TryParse accepts the True/False text that SaveXML stores through bool.ToString.
            if (bool.TryParse(xml.readXML("checkBoxLevel"), out b))
            {
                _checkBoxLevel = b;
            }
            if (bool.TryParse(xml.readXML("checkBoxNG"), out b))
            {
                _checkBoxNG = b;
            }
            if (bool.TryParse(xml.readXML("checkBoxExcelSubTitle"), out b))
            {
                _checkBoxExcelSubTitle = b;
            }
            
            // A non-empty saved folder later becomes selectedFolder in xml初期値設定.
            _loadDir = xml.readXML("LoadDir");
            _sheetSelect = xml.readXML("sheetSelect");


        }
        #endregion
        #endregion

        #region checkBox表示切替
        /// <summary>
        /// Only recolours the four header boxes to show whether their text will be written; they
        /// stay editable either way.
        /// </summary>
        private void checkBoxExcelSubTitle_CheckedChanged(object sender, EventArgs e)
        {
            Color c;
            if (checkBoxExcelSubTitle.Checked == true)
            {
                c = Color.White;
            }
            else
            {
                c = SystemColors.Menu;
            }
            textBox物件名.BackColor = c;
            textBox測定日.BackColor = c;
            textBox天候.BackColor = c;
            textBox作成者.BackColor = c;

        }
        #endregion

        #region 集計ボタン選択　制御
        /// <summary>
        /// Raised by the channel controls; enables the run button whenever at least one channel in
        /// any band is checked.
        /// </summary>
        private void userControl_UserControlClick()
        {
            if (userControlUHF.getCheckedCount() + userControlBS.getCheckedCount() + userControlCS.getCheckedCount() > 0)
            {
                button集計表作成.Enabled = true;
            }
            else
            {
                button集計表作成.Enabled = false;
            }
        }

        #endregion
        #region すべてをクリアボタン
        /// <summary>
        /// 初期化 refills the header boxes from the saved settings, so the sub-title clear must run
        /// after it to leave them empty.
        /// </summary>
        private void buttonAllClear_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            初期化();

            buttonClearSubTitle_Click(sender, e);
        }
        #endregion
        #region XMLpageの初期値設定
        /// <summary>
        /// Pushes the underscore fields into the controls: the text boxes and the folder change
        /// only for non-empty values, the three check boxes always follow their fields, and an
        /// unknown layout value selects radioButton1. Checking a radio button here raises
        /// radioButton_CheckedChanged, which rescans when files are listed, and setting the
        /// sub-title box raises its colour change.
        /// </summary>
        private void xml初期値設定()
        {
            if (_propertyName != "")
            {
                textBox物件名.Text = _propertyName;
            }
            if (_weather != "")
            {
                textBox天候.Text = _weather;
            }
            if (_writer != "")
            {
                textBox作成者.Text = _writer;
            }
            checkBoxLevel.Checked = _checkBoxLevel;
            checkBoxNG.Checked = _checkBoxNG;
            checkBoxExcelSubTitle.Checked = _checkBoxExcelSubTitle;
            if (_loadDir != "")
            {
                selectedFolder = _loadDir;
            }
            switch (_sheetSelect)
            {
                case "1":
                    radioButton1.Checked = true;
                    break;
                case "2":
                    radioButton2.Checked = true;
                    break;
                case "3":
                    radioButton3.Checked = true;
                    break;
                default:
                    radioButton1.Checked = true;
                    break;
            }


        }
        #endregion
        #endregion
    }
}
