using System;
using System.Windows.Forms;
using BrireNo.classes;

namespace BrireNo.forms
{
    /// <summary>
    /// 付箋ファイル(*.thd)をインポートする。
    /// </summary>
    public partial class HusenImportForm : Form
    {
        public HusenImportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// [参照]ボタンクリックイベント
        /// </summary>
        private void ReferenceButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Filter = "付箋ファイル(*.thd)|*.thd";
            ofd.Title = "インポートする付箋ファイルを指定してください";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                FileNameTextBox.Text = ofd.FileName;
                // Import is offered only once a file has been chosen.
                ImportButton.Enabled = true;
            }
            ofd.Dispose();
        }

        /// <summary>
        /// [インポート]ボタンクリックイベント
        /// </summary>
        private void ImportButton_Click(object sender, EventArgs e)
        {
            if (ImportHusenFile(FileNameTextBox.Text))
            {
                MessageBox.Show("付箋ファイルをインポートしました。", "付箋ファイルのインポート", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MessageBox.Show("選択されたファイルをインポートできません。\nファイルの内容を確認してください。", "インポートエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// [キャンセル]ボタンクリックイベント
        /// </summary>
        private void CancelImportButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 付箋ファイルをルートの子付箋として取り込む。
        /// </summary>
        /// <param name="file">HusenData.WriteExportFile が書いた付箋ファイル</param>
        /// <returns>成功したらtrue</returns>
        public bool ImportHusenFile(string file)
        {
            HusenData newHusen = BrireNoConfigData.RootHusen.makeChildHusen(BrireNoConfigData.getNextHusenKey(), false, false);

            // The export file holds the tables of both the main and the detail file, so the same
            // file is read once into the note and once into its extended data.
            if (!newHusen.ImportXML(file))
            {
                // makeChildHusen has already opened the note; its form goes before the note does.
                newHusen.HideHusenForm();
                newHusen.DeleteWithoutRewrite();
                return false;
            }

            HusenExData newHusenEx = new HusenExData(newHusen);
            newHusenEx.LoadXML(file);

            // 設定を保存
            newHusen.SaveXML();
            newHusenEx.SaveXML();
            newHusenEx.Dispose();

            newHusen.RewriteHusenForm();
            return true;
        }
    }
}
