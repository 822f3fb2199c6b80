using デジタルレベルチェッカーデータ集計;

namespace WinFormsApp1
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;
        private string _propertyName { get; set; } = null!;
        private string _weather { get; set; } = null!;
        private string _writer { get; set; } = null!;

        private bool _checkBoxLevel { get; set; } = false;
        private bool _checkBoxNG { get; set; } = false;
        private bool _checkBoxExcelSubTitle { get; set; } = false;
        private string _loadDir { get; set; } = null!;
        private string _sheetSelect { get; set; } = null!;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            buttonCSVread = new Button();
            checkBoxLevel = new CheckBox();
            groupBox1 = new CMyGroupBox();
            radioButton3 = new RadioButton();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            button集計表作成 = new Button();
            label3 = new Label();
            textBox物件名 = new TextBox();
            textBox天候 = new TextBox();
            textBox作成者 = new TextBox();
            toolTip1 = new ToolTip(components);
            checkBoxNG = new CheckBox();
            label2 = new Label();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            buttonClearSubTitle = new Button();
            checkBoxExcelSubTitle = new CheckBox();
            buttonStop = new Button();
            textBox測定日 = new TextBox();
            buttonSelectedDelete = new Button();
            listView1 = new ListView();
            buttonCsvListClear = new Button();
            groupBox2 = new CMyGroupBox();
            userControlCS = new UserControlCS();
            userControlBS = new UserControlBS();
            userControlUHF = new UserControlUHF();
            groupBox3 = new CMyGroupBox();
            buttonAllClear = new Button();
            groupBox4 = new CMyGroupBox();
            label1 = new Label();
            textBoxFolder = new TextBox();
            labelFolderTitle = new Label();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // buttonCSVread
            // 
            buttonCSVread.BackColor = Color.FromArgb(192, 255, 255);
            buttonCSVread.Location = new Point(17, 12);
            buttonCSVread.Name = "buttonCSVread";
            buttonCSVread.Size = new Size(289, 65);
            buttonCSVread.TabIndex = 0;
            buttonCSVread.Text = "測定ファイル(CSVファイル)\nの読込み";
            toolTip1.SetToolTip(buttonCSVread, "集計対象となるフォルダを選択します\r\n※エクスプローラーからCSVファイルのドロップでも対応できます");
            buttonCSVread.UseVisualStyleBackColor = false;
            buttonCSVread.Click += buttonCSVread_Click;
            // 
            // checkBoxLevel
            // 
            checkBoxLevel.AutoSize = true;
            checkBoxLevel.Location = new Point(19, 37);
            checkBoxLevel.Name = "checkBoxLevel";
            checkBoxLevel.Size = new Size(178, 24);
            checkBoxLevel.TabIndex = 1;
            checkBoxLevel.Text = "レベル(dBμV)のみを出力";
            toolTip1.SetToolTip(checkBoxLevel, "レベルのみを集計表に記載します");
            checkBoxLevel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = SystemColors.GradientInactiveCaption;
            groupBox1.BorderColor = Color.Blue;
            groupBox1.Controls.Add(radioButton3);
            groupBox1.Controls.Add(radioButton2);
            groupBox1.Controls.Add(radioButton1);
            groupBox1.FlatStyle = FlatStyle.Popup;
            groupBox1.Location = new Point(17, 111);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(367, 153);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "・集計結果の出力形式の選択";
            groupBox1.TextAlignment = "left";
            groupBox1.TextVerticalOffset = 3;
            groupBox1.TopLineOffset = "textcenter";
            // 
            // radioButton3
            // 
            radioButton3.Location = new Point(27, 100);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(310, 24);
            radioButton3.TabIndex = 2;
            radioButton3.Text = "すべてのデータを1シートに出力";
            toolTip1.SetToolTip(radioButton3, "選択したチャンネルすべてを１シートにまとめます");
            radioButton3.UseVisualStyleBackColor = true;
            radioButton3.CheckedChanged += radioButton_CheckedChanged;
            // 
            // radioButton2
            // 
            radioButton2.Location = new Point(27, 70);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(310, 24);
            radioButton2.TabIndex = 1;
            radioButton2.Text = "バンド別(UHF、 BS、 110°CS)にシートを作成";
            toolTip1.SetToolTip(radioButton2, "３つのシートを作成します");
            radioButton2.UseVisualStyleBackColor = true;
            radioButton2.CheckedChanged += radioButton_CheckedChanged;
            // 
            // radioButton1
            // 
            radioButton1.Checked = true;
            radioButton1.Location = new Point(27, 40);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(310, 24);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "3波(UHF、 BS、 110°CS)をA4  1ページに出力";
            toolTip1.SetToolTip(radioButton1, "1ページに収まる幅で作成します");
            radioButton1.UseVisualStyleBackColor = true;
            radioButton1.CheckedChanged += radioButton_CheckedChanged;
            // 
            // button集計表作成
            // 
            button集計表作成.BackColor = Color.FromArgb(192, 255, 255);
            button集計表作成.Enabled = false;
            button集計表作成.Font = new Font("Yu Gothic UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point);
            button集計表作成.ForeColor = SystemColors.ControlText;
            button集計表作成.Location = new Point(437, 652);
            button集計表作成.Name = "button集計表作成";
            button集計表作成.Size = new Size(203, 45);
            button集計表作成.TabIndex = 32;
            button集計表作成.Text = "データ集計実行";
            toolTip1.SetToolTip(button集計表作成, "Excelの集計表を作成します");
            button集計表作成.UseVisualStyleBackColor = false;
            button集計表作成.Click += button集計表作成_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = SystemColors.GradientInactiveCaption;
            label3.ForeColor = SystemColors.ControlDarkDark;
            label3.Location = new Point(515, 701);
            label3.Name = "label3";
            label3.Size = new Size(470, 20);
            label3.TabIndex = 37;
            label3.Text = "Copyright©2023 TELVATO ALNOVEL CORP. ALL Right Reserved.  Ver2.0";
            // 
            // textBox物件名
            // 
            textBox物件名.BackColor = SystemColors.Menu;
            textBox物件名.Location = new Point(33, 153);
            textBox物件名.Name = "textBox物件名";
            // textBox物件名.PlaceholderText = "物件名を入力してください"; (.NET Framework 4.8 has no PlaceholderText)
            textBox物件名.Size = new Size(195, 27);
            textBox物件名.TabIndex = 38;
            toolTip1.SetToolTip(textBox物件名, "集計表に記載されます(空白可)");
            // 
            // textBox天候
            // 
            textBox天候.BackColor = SystemColors.Menu;
            textBox天候.Location = new Point(33, 257);
            textBox天候.Name = "textBox天候";
            // textBox天候.PlaceholderText = "天候を入力してください"; (.NET Framework 4.8 has no PlaceholderText)
            textBox天候.Size = new Size(195, 27);
            textBox天候.TabIndex = 39;
            toolTip1.SetToolTip(textBox天候, "集計表に記載されます(空白可)");
            // 
            // textBox作成者
            // 
            textBox作成者.BackColor = SystemColors.Menu;
            textBox作成者.Location = new Point(33, 306);
            textBox作成者.Name = "textBox作成者";
            // textBox作成者.PlaceholderText = "作成者を入力してください"; (.NET Framework 4.8 has no PlaceholderText)
            textBox作成者.Size = new Size(195, 27);
            textBox作成者.TabIndex = 40;
            toolTip1.SetToolTip(textBox作成者, "集計表に記載されます(空白可)");
            // 
            // checkBoxNG
            // 
            checkBoxNG.AutoSize = true;
            checkBoxNG.Location = new Point(19, 67);
            checkBoxNG.Name = "checkBoxNG";
            checkBoxNG.Size = new Size(225, 24);
            checkBoxNG.TabIndex = 42;
            checkBoxNG.Text = "測定結果の受信判定NGを反映";
            toolTip1.SetToolTip(checkBoxNG, "受信判定がNGのデータは薄赤で識別されます。");
            checkBoxNG.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(33, 188);
            label2.Name = "label2";
            label2.Size = new Size(54, 20);
            label2.TabIndex = 51;
            label2.Text = "測定日";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(33, 287);
            label6.Name = "label6";
            label6.Size = new Size(54, 20);
            label6.TabIndex = 49;
            label6.Text = "作成者";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(33, 237);
            label5.Name = "label5";
            label5.Size = new Size(39, 20);
            label5.TabIndex = 48;
            label5.Text = "天候";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(33, 134);
            label4.Name = "label4";
            label4.Size = new Size(54, 20);
            label4.TabIndex = 47;
            label4.Text = "物件名";
            // 
            // buttonClearSubTitle
            // 
            buttonClearSubTitle.BackColor = Color.FromArgb(224, 224, 224);
            buttonClearSubTitle.Location = new Point(134, 339);
            buttonClearSubTitle.Name = "buttonClearSubTitle";
            buttonClearSubTitle.Size = new Size(94, 29);
            buttonClearSubTitle.TabIndex = 48;
            buttonClearSubTitle.Text = "クリア";
            toolTip1.SetToolTip(buttonClearSubTitle, "入力した情報を情報をクリア");
            buttonClearSubTitle.UseVisualStyleBackColor = false;
            buttonClearSubTitle.Click += buttonClearSubTitle_Click;
            // 
            // checkBoxExcelSubTitle
            // 
            checkBoxExcelSubTitle.AutoSize = true;
            checkBoxExcelSubTitle.Location = new Point(19, 107);
            checkBoxExcelSubTitle.Name = "checkBoxExcelSubTitle";
            checkBoxExcelSubTitle.Size = new Size(182, 24);
            checkBoxExcelSubTitle.TabIndex = 47;
            checkBoxExcelSubTitle.Text = "集計表の情報を指定する";
            toolTip1.SetToolTip(checkBoxExcelSubTitle, "Excelに表示する情報");
            checkBoxExcelSubTitle.UseVisualStyleBackColor = true;
            checkBoxExcelSubTitle.CheckedChanged += checkBoxExcelSubTitle_CheckedChanged;
            // 
            // buttonStop
            // 
            buttonStop.BackColor = Color.FromArgb(255, 255, 192);
            buttonStop.Location = new Point(312, 48);
            buttonStop.Name = "buttonStop";
            buttonStop.Size = new Size(94, 29);
            buttonStop.TabIndex = 47;
            buttonStop.Text = "中止";
            toolTip1.SetToolTip(buttonStop, "現在読み込み中の処理を中止します");
            buttonStop.UseVisualStyleBackColor = false;
            buttonStop.Visible = false;
            buttonStop.Click += buttonStop_Click;
            // 
            // textBox測定日
            // 
            textBox測定日.BackColor = SystemColors.Menu;
            textBox測定日.Location = new Point(33, 207);
            textBox測定日.Name = "textBox測定日";
            // textBox測定日.PlaceholderText = "測定日を入力してください"; (.NET Framework 4.8 has no PlaceholderText)
            textBox測定日.Size = new Size(195, 27);
            textBox測定日.TabIndex = 50;
            toolTip1.SetToolTip(textBox測定日, "集計表に記載されます(空白可)");
            // 
            // buttonSelectedDelete
            // 
            buttonSelectedDelete.BackColor = Color.FromArgb(224, 224, 224);
            buttonSelectedDelete.Location = new Point(377, 36);
            buttonSelectedDelete.Name = "buttonSelectedDelete";
            buttonSelectedDelete.Size = new Size(135, 28);
            buttonSelectedDelete.TabIndex = 53;
            buttonSelectedDelete.Text = "選択ファイルを削除";
            toolTip1.SetToolTip(buttonSelectedDelete, "選択しているCSVファイルを除外します");
            buttonSelectedDelete.UseVisualStyleBackColor = false;
            buttonSelectedDelete.Click += buttonCsvListSelectionDelte;
            // 
            // listView1
            // 
            listView1.HeaderStyle = ColumnHeaderStyle.None;
            listView1.Location = new Point(156, 33);
            listView1.Name = "listView1";
            listView1.Size = new Size(215, 230);
            listView1.Sorting = SortOrder.Ascending;
            listView1.TabIndex = 52;
            toolTip1.SetToolTip(listView1, "集計対象となるCSVファイル一覧");
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            // 
            // buttonCsvListClear
            // 
            buttonCsvListClear.BackColor = Color.FromArgb(224, 224, 224);
            buttonCsvListClear.Location = new Point(377, 70);
            buttonCsvListClear.Name = "buttonCsvListClear";
            buttonCsvListClear.Size = new Size(135, 28);
            buttonCsvListClear.TabIndex = 51;
            buttonCsvListClear.Text = "すべて削除";
            buttonCsvListClear.TextAlign = ContentAlignment.TopCenter;
            toolTip1.SetToolTip(buttonCsvListClear, "CSVファイル一覧をクリアします");
            buttonCsvListClear.UseVisualStyleBackColor = false;
            buttonCsvListClear.Click += buttonCsvListClear_Click;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = SystemColors.GradientInactiveCaption;
            groupBox2.BorderColor = Color.Blue;
            groupBox2.Controls.Add(userControlCS);
            groupBox2.Controls.Add(userControlBS);
            groupBox2.Controls.Add(userControlUHF);
            groupBox2.Location = new Point(293, 304);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(682, 341);
            groupBox2.TabIndex = 45;
            groupBox2.TabStop = false;
            groupBox2.Text = "・チャンネルの選択";
            groupBox2.TextAlignment = "left";
            groupBox2.TextVerticalOffset = 3;
            groupBox2.TopLineOffset = "textcenter";
            // 
            // userControlCS
            // 
            userControlCS.Location = new Point(467, 24);
            userControlCS.MaxCount = 0;
            userControlCS.Name = "userControlCS";
            userControlCS.Size = new Size(209, 316);
            userControlCS.TabIndex = 2;
            userControlCS.UserControlClick += userControl_UserControlClick;
            // 
            // userControlBS
            // 
            userControlBS.Location = new Point(249, 24);
            userControlBS.MaxCount = 0;
            userControlBS.Name = "userControlBS";
            userControlBS.Size = new Size(212, 311);
            userControlBS.TabIndex = 1;
            userControlBS.UserControlClick += userControl_UserControlClick;
            // 
            // userControlUHF
            // 
            userControlUHF.Location = new Point(2, 24);
            userControlUHF.MaxCount = 0;
            userControlUHF.Name = "userControlUHF";
            userControlUHF.Size = new Size(237, 315);
            userControlUHF.TabIndex = 0;
            userControlUHF.UserControlClick += userControl_UserControlClick;
            // 
            // groupBox3
            // 
            groupBox3.BackColor = SystemColors.GradientInactiveCaption;
            groupBox3.BorderColor = Color.Blue;
            groupBox3.Controls.Add(label2);
            groupBox3.Controls.Add(textBox測定日);
            groupBox3.Controls.Add(buttonClearSubTitle);
            groupBox3.Controls.Add(label6);
            groupBox3.Controls.Add(label5);
            groupBox3.Controls.Add(label4);
            groupBox3.Controls.Add(checkBoxExcelSubTitle);
            groupBox3.Controls.Add(checkBoxLevel);
            groupBox3.Controls.Add(checkBoxNG);
            groupBox3.Controls.Add(textBox物件名);
            groupBox3.Controls.Add(textBox天候);
            groupBox3.Controls.Add(textBox作成者);
            groupBox3.Location = new Point(17, 304);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(270, 393);
            groupBox3.TabIndex = 46;
            groupBox3.TabStop = false;
            groupBox3.Text = "・出力オプション";
            groupBox3.TextAlignment = "left";
            groupBox3.TextVerticalOffset = 3;
            groupBox3.TopLineOffset = "textcenter";
            // 
            // buttonAllClear
            // 
            buttonAllClear.BackColor = Color.FromArgb(224, 224, 224);
            buttonAllClear.Location = new Point(662, 652);
            buttonAllClear.Name = "buttonAllClear";
            buttonAllClear.Size = new Size(146, 45);
            buttonAllClear.TabIndex = 50;
            buttonAllClear.Text = "クリア";
            buttonAllClear.UseVisualStyleBackColor = false;
            buttonAllClear.Click += buttonAllClear_Click;
            // 
            // groupBox4
            // 
            groupBox4.BackColor = SystemColors.GradientInactiveCaption;
            groupBox4.BorderColor = Color.Blue;
            groupBox4.Controls.Add(textBoxFolder);
            groupBox4.Controls.Add(labelFolderTitle);
            groupBox4.Controls.Add(buttonSelectedDelete);
            groupBox4.Controls.Add(listView1);
            groupBox4.Controls.Add(buttonCsvListClear);
            groupBox4.Controls.Add(label1);
            groupBox4.Location = new Point(437, 1);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(538, 297);
            groupBox4.TabIndex = 51;
            groupBox4.TabStop = false;
            groupBox4.Text = "・CSVファイル一覧";
            groupBox4.TextAlignment = "center";
            groupBox4.TextVerticalOffset = 12;
            groupBox4.TopLineOffset = "textcenter";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Yu Gothic UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(110, 16);
            label1.Name = "label1";
            label1.Size = new Size(0, 17);
            label1.TabIndex = 50;
            // 
            // textBoxFolder
            // 
            textBoxFolder.BackColor = SystemColors.GradientInactiveCaption;
            textBoxFolder.BorderStyle = BorderStyle.FixedSingle;
            textBoxFolder.Location = new Point(110, 268);
            textBoxFolder.Name = "textBoxFolder";
            textBoxFolder.ReadOnly = true;
            textBoxFolder.Size = new Size(414, 27);
            textBoxFolder.TabIndex = 56;
            textBoxFolder.Text = "qqq";
            textBoxFolder.TextAlign = HorizontalAlignment.Right;
            textBoxFolder.Visible = false;
            // 
            // labelFolderTitle
            // 
            labelFolderTitle.AutoSize = true;
            labelFolderTitle.Location = new Point(6, 272);
            labelFolderTitle.Name = "labelFolderTitle";
            labelFolderTitle.Size = new Size(98, 20);
            labelFolderTitle.TabIndex = 55;
            labelFolderTitle.Text = "指定フォルダ：";
            labelFolderTitle.Visible = false;
            // 
            // Form1
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.GradientInactiveCaption;
            ClientSize = new Size(987, 725);
            Controls.Add(groupBox4);
            Controls.Add(buttonAllClear);
            Controls.Add(buttonStop);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(label3);
            Controls.Add(button集計表作成);
            Controls.Add(groupBox1);
            Controls.Add(buttonCSVread);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form1";
            Text = "デジタルレベルチェッカーデータ集計";
            FormClosing += Form1_FormClosing;
            DragDrop += Form1_DragDrop;
            DragEnter += Form1_DragEnter;
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button buttonCSVread;
        private CheckBox checkBoxLevel;
        private CMyGroupBox groupBox1;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Button button集計表作成;
        private Label label3;
        private TextBox textBox物件名;
        private TextBox textBox天候;
        private TextBox textBox作成者;
        private ToolTip toolTip1;
        private CheckBox checkBoxNG;
        private CMyGroupBox groupBox2;
        private CMyGroupBox groupBox3;
        private Label label5;
        private Label label4;
        private CheckBox checkBoxExcelSubTitle;
        private Label label6;
        private Button buttonStop;
        private Button buttonClearSubTitle;
        private UserControlBS userControlBS;
        private UserControlUHF userControlUHF;
        private UserControlCS userControlCS;
        private Label label2;
        private TextBox textBox測定日;
        private Button buttonAllClear;
        private CMyGroupBox groupBox4;
        private Label labelFolderTitle;
        private Button buttonSelectedDelete;
        private ListView listView1;
        private Button buttonCsvListClear;
        private Label label1;
        private TextBox textBoxFolder;
    }
}
