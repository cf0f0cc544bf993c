/*
 * The folder-selection screen. Picking a folder stores it in ConfigClass.SelectPath and refills
 * ConfigClass.Files with its log files. The label text doubles as the selection state read by
 * Selected.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CNV_VW1.SubClass;

namespace CNV_VW1.UserControls
{
    public partial class SelectDirControl : UserControl
    {
        public SelectDirControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// パス取得済み判定
        /// </summary>
        public Boolean Selected
        {
            get
            {
                // BackView also sets the label, so a folder restored from ConfigClass counts as
                // selected.
                return !(string.IsNullOrEmpty(labPath.Text));
            }
        }

        /// <summary>
        /// 指定したフォルダ内にログファイルが存在するか判定
        /// </summary>
        public Boolean FilesFlag
        {
            get
            {
                // Reads the shared list, so ConfigClass.Files must already be assigned.
                return ConfigClass.Files.Count > 0;
            }
        }

        /// <summary>
        /// 変換設定画面からの復帰処理（指定済みのフォルダを再表示）
        /// </summary>
        public void BackView()
        {
            labPath.Text = ConfigClass.SelectPath;
        }

        private void btnSelPath_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the previous folder and file list unchanged.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                labPath.Text = folderBrowserDialog1.SelectedPath;
                ConfigClass.SelectPath = labPath.Text;

                //フォルダ内のログファイルを取得
                ConfigClass.Files.Clear();
                // The list is cleared first, so a second pick replaces the files rather than
                // adding to them; only the top folder is searched.
                ConfigClass.Files.AddRange(Directory.GetFiles(labPath.Text, "*.log"));
            }
        }
    }
}
