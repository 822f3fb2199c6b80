namespace WinFormsApp1
{
    partial class Form2
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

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
            labelFolder = new Label();
            textBoxFolder = new TextBox();
            buttonBrowse = new Button();
            buttonOK = new Button();
            buttonCancel = new Button();
            SuspendLayout();
            // 
            // labelFolder
            // 
            labelFolder.AutoSize = true;
            labelFolder.Location = new Point(12, 15);
            labelFolder.Name = "labelFolder";
            labelFolder.Size = new Size(240, 20);
            labelFolder.TabIndex = 0;
            labelFolder.Text = "測定ファイル(CSVファイル)のフォルダ";
            // 
            // textBoxFolder
            // 
            textBoxFolder.Location = new Point(12, 40);
            textBoxFolder.Name = "textBoxFolder";
            textBoxFolder.Size = new Size(440, 27);
            textBoxFolder.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            buttonBrowse.Location = new Point(458, 37);
            buttonBrowse.Name = "buttonBrowse";
            buttonBrowse.Size = new Size(94, 34);
            buttonBrowse.TabIndex = 2;
            buttonBrowse.Text = "参照…";
            buttonBrowse.UseVisualStyleBackColor = true;
            buttonBrowse.Click += buttonBrowse_Click;
            // 
            // buttonOK
            // 
            buttonOK.Location = new Point(358, 82);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(94, 34);
            buttonOK.TabIndex = 3;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(458, 82);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(94, 34);
            buttonCancel.TabIndex = 4;
            buttonCancel.Text = "キャンセル";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // Form2
            // 
            AcceptButton = buttonOK;
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new Size(564, 128);
            Controls.Add(labelFolder);
            Controls.Add(textBoxFolder);
            Controls.Add(buttonBrowse);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form2";
            StartPosition = FormStartPosition.CenterParent;
            Text = "フォルダの選択";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label labelFolder;
        private TextBox textBoxFolder;
        private Button buttonBrowse;
        private Button buttonOK;
        private Button buttonCancel;
    }
}
