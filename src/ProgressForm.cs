/*
 * Converts the selected log files as soon as the dialog appears, so ConfigClass must be filled in
 * before ShowDialog. The Shown handler keeps the ConfigClass.Files entries whose name starts with
 * a day inside StDate..EdDate. It passes each one to ConvertFile in list order and advances the
 * bar once per file. ConvertFile rewrites each line's space-separated values with a comma or a
 * tab. Setting DialogResult closes the modal dialog: Abort at the first file without the model
 * code, with earlier outputs left on disk, otherwise OK.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CNV_VW1.SubClass;

namespace CNV_VW1
{
    public partial class ProgressForm : Form
    {
        /// <summary>
        /// ログファイル1行目の機種コード
        /// </summary>
        const string ModelCode = "VW1";

        public ProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示されたら変換を行い、全て終われば OK、VW1のデータでないファイルがあれば Abort で閉じる
        /// </summary>
        private void ProgressForm_Shown(object sender, EventArgs e)
        {
            //変換対象期間内のログファイルを抽出
            List<string> targets = new List<string>();
            foreach (string str in ConfigClass.Files)
            {
                // DataSettingControl.DataListGet と同じく、ファイル名の先頭6文字を yyMMdd として読む
                string name = Path.GetFileNameWithoutExtension(str);
                // Math.Min avoids an exception on names shorter than six characters; "a" stays
                // "a", fails to parse and is skipped. "240315b" gives "240315" and is kept.
                string buf = name.Substring(0, Math.Min(6, name.Length));

                DateTime resultDate;
                // Both ends are compared by date only and are inclusive, so a period of 16 to 16
                // March keeps "240316". MinValue and MaxValue (全て) let every parsable name
                // through.
                if (DateTime.TryParseExact(buf, "yyMMdd", null, DateTimeStyles.None, out resultDate)
                    && ConfigClass.StDate.Date <= resultDate && resultDate <= ConfigClass.EdDate.Date)
                {
                    targets.Add(str);
                }
            }

            // With Step 1 the bar is full after the last file; with no targets the loop is skipped
            // and the dialog closes with OK.
            progressBar1.Maximum = targets.Count;
            // The loop runs on the UI thread without pumping messages, so the form is repainted
            // explicitly before and after each file.
            Refresh();

            foreach (string str in targets)
            {
                if (!ConvertFile(str))
                {
                    //VW1のデータではない時
                    DialogResult = DialogResult.Abort;
                    return;
                }

                progressBar1.PerformStep();
                Refresh();
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// ログファイル1つを変換して保存先フォルダへ書き出す（1行目がVW1でなければ何もせず false）
        /// </summary>
        private Boolean ConvertFile(string path)
        {
            string[] lines = File.ReadAllLines(path);
            // An empty file, or one whose first line is not the model code after trimming, counts
            // as foreign data.
            if (lines.Length == 0 || lines[0].Trim() != ModelCode)
            {
                return false;
            }

            //1:カンマ区切りのCSV　2:タブ区切りのテキスト
            string separator = (ConfigClass.ConvertType == 1) ? "," : "\t";
            // Any ConvertType other than 1 gives tab-separated .txt output.
            string extension = (ConfigClass.ConvertType == 1) ? ".csv" : ".txt";

            List<string> records = new List<string>();
            // Starts at 1 so the model-code line is not copied.
            for (int i = 1; i < lines.Length; i++)
            {
                // 値は1つ以上の空白で区切られている
                string[] values = lines[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // "2024/03/15 10:00:00  1234.5 12.3" becomes "2024/03/15,10:00:00,1234.5,12.3"; a
                // blank line becomes an empty record.
                records.Add(string.Join(separator, values));
            }

            // "240315.log" becomes "240315.csv" or "240315.txt" in SavePath; File.WriteAllLines
            // replaces an existing file of that name.
            string savePath = Path.Combine(ConfigClass.SavePath,
                Path.GetFileNameWithoutExtension(path) + extension);
            File.WriteAllLines(savePath, records);

            return true;
        }
    }
}
