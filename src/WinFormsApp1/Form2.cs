namespace WinFormsApp1
{
    /// <summary>
    /// Asks for the folder whose CSV files Form1 reads. selectedFolder keeps DefaultFolder until
    /// OK accepts the folder in the path box.
    /// </summary>
    public partial class Form2 : Form
    {
        public string selectedFolder = "";

        public Form2()
        {
            InitializeComponent();
        }

        public string DefaultFolder
        {
            get
            {
                return textBoxFolder.Text;
            }
            set
            {
                selectedFolder = value;
                textBoxFolder.Text = value;
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = textBoxFolder.Text;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                textBoxFolder.Text = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// An empty box or a missing folder keeps the dialog open, because Form1's fileListSearch
        /// would throw on it.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxFolder.Text.Trim() == "")
            {
                MessageBox.Show("フォルダを指定してください。", "フォルダの選択");
                return;
            }
            if (Directory.Exists(textBoxFolder.Text.Trim()) == false)
            {
                MessageBox.Show(textBoxFolder.Text + "は、見つかりません。", "フォルダの選択");
                return;
            }
            selectedFolder = textBoxFolder.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
