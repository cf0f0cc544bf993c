/*
 * Collects the conversion settings, which are the date range, the output format and the save
 * folder. On Load it scans the file names in ConfigClass.Files for a leading yyMMdd date and keeps
 * a sorted list of distinct days. Calendar popups use that list and write into two picker objects,
 * which are never shown. The pickers' ValueChanged handlers keep the date labels in step. MainForm
 * reads Selected, DateArea and SavePathCheck before calling Start. Start writes the choices into
 * ConfigClass and runs ProgressForm modally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using CNV_VW1.SubClass;

namespace CNV_VW1.UserControls
{
    public partial class DataSettingControl : UserControl
    {
        /// <summary>
        /// フォルダ配下の有効なログデータの日付を保持しているリスト
        /// </summary>
        List<DateTime> _dataListDays;

        /// <summary>
        /// The pickers are not placed on the control; they only hold the chosen dates and are
        /// handed to CalendarForm, which edits them.
        /// </summary>
        DateTimePicker _stDateTimePk;
        DateTimePicker _edDateTimePk;

        public DataSettingControl()
        {
            InitializeComponent();
            _dataListDays = new List<DateTime>();

            _stDateTimePk = new DateTimePicker();
            _stDateTimePk.ValueChanged += _stDateTimePk_ValueChanged;
            _edDateTimePk = new DateTimePicker();
            _edDateTimePk.ValueChanged += _edDateTimePk_ValueChanged;
        }

        /// <summary>
        /// パス取得済み判定
        /// </summary>
        public Boolean Selected
        {
            get
            {
                return !(string.IsNullOrEmpty(labPath.Text));
            }
        }

        /// <summary>
        /// 対象期間の指定に正しい値が入っているか判定
        /// </summary>
        public Boolean DateArea
        {
            get
            {
                // When 指定 is chosen, the range is valid if start is not later than end. Equal
                // dates count as valid, so a single day passes.
                if (rdbDate2.Checked)
                {
                    //指定が誤り
                    if (_stDateTimePk.Value > _edDateTimePk.Value)
                    {
                        return false;
                    }

                    return true;
                }
                //「全て」が選択されていて「何も無し」はありえない
                return true;
            }
        }

        /// <summary>
        /// 保存先パスは有効？
        /// </summary>
        public Boolean SavePathCheck
        {
            get
            {
                if (Directory.Exists(labPath.Text))
                {
                    return true;
                }
                
                return false;
            }
        }

        /// <summary>
        /// 変換処理を行う
        /// </summary>
        public void Start()
        {
            // 全て widens the range to DateTime.MinValue through DateTime.MaxValue, so every date
            // falls inside it.
            if (rdbDate1.Checked)
            {
                //「全て」が選択された時
                ConfigClass.StDate = DateTime.MinValue;
                ConfigClass.EdDate = DateTime.MaxValue;
            }
            else
            {
                //期間が指定された場合
                ConfigClass.StDate = _stDateTimePk.Value;
                ConfigClass.EdDate = _edDateTimePk.Value;
            }

            // ConvertType is 1 for the comma-separated CSV choice and 2 for the tab-separated one.
            if (rdbCsv.Checked)
            {
                //拡張子=csv
                ConfigClass.ConvertType = 1;
            }
            else
            {
                //拡張子=tsv
                ConfigClass.ConvertType = 2;
            }

            using (ProgressForm pf = new ProgressForm())
            {
                // Only an OK result counts as success; any other result from the dialog is
                // reported as data that is not VW1.
                if(pf.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("完了しました。", "データ変換",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    if (MessageBox.Show("プログラムを終了します。\r\nよろしいですか？", "終了の確認",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // Closing the main form ends Application.Run and so the program.
                        ConfigClass.MForm.Close();
                    }
                }
                else
                {
                    //データが不正な時
                    MessageBox.Show("VW1のデータではありません。", "警告",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 対象フォルダ内に有効なログが何日分あるか調べる
        /// </summary>
        private void DataListGet()
        {
            _dataListDays.Clear();

            foreach (string str in ConfigClass.Files)
            {
                string name = Path.GetFileNameWithoutExtension(str);
                // Up to the first six characters of the name are taken. A name shorter than six
                // characters is used whole and fails the exact parse, and so does a name like
                // log001. Both are skipped.
                string buf = name.Substring(0, Math.Min(6, name.Length));

                DateTime resultDate;
                // A null provider means the current culture, and the two-digit year is mapped by
                // that culture's calendar. A valid prefix gives midnight of that day.
                if (DateTime.TryParseExact(buf, "yyMMdd", null, DateTimeStyles.None,
                    out resultDate))
                {
                    //有効なログファイルだった場合
                    if (!_dataListDays.Contains(resultDate))
                    {
                        _dataListDays.Add(resultDate);
                    }
                }
            }

            if (_dataListDays.Count > 0)
            {
                // The list is sorted ascending, so index 0 is the earliest day, which
                // rdbDate2_CheckedChanged uses as the default start.
                _dataListDays.Sort();
            }
        }

        private void DataSettingControl_Load(object sender, EventArgs e)
        {
            DataListGet();
        }

        private void btnSelFile_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                labPath.Text = folderBrowserDialog1.SelectedPath;
                // The save path goes into ConfigClass as soon as it is picked. Selected and
                // SavePathCheck read it back from labPath.
                ConfigClass.SavePath = labPath.Text;
            }
        }

        private void labStDate_Click(object sender, EventArgs e)
        {
            // Each click opens a new non-modal CalendarForm. It shares the same _dataListDays
            // instance, not a copy, and is placed relative to the main form's current position.
            CalendarForm cf = new CalendarForm(_stDateTimePk);
            cf.DataListDays = _dataListDays;
            cf.Location = new Point(ConfigClass.MForm.Location.X + 105, ConfigClass.MForm.Location.Y + 25 + 70);
            cf.Show();
        }

        private void labEdDate_Click(object sender, EventArgs e)
        {
            CalendarForm cf = new CalendarForm(_edDateTimePk);
            cf.DataListDays = _dataListDays;
            cf.Location = new Point(ConfigClass.MForm.Location.X + 105, ConfigClass.MForm.Location.Y + 25 + 70);
            cf.Show();
        }

        private void rdbDate2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbDate2.Checked)
            {
                labStDate.Enabled = true;
                labEdDate.Enabled = true;

                // The start date defaults to the earliest day found in the logs, or to today when
                // no file name parsed.
                if (_dataListDays.Count > 0)
                {
                    _stDateTimePk.Value = _dataListDays[0];
                }
                else
                {
                    _stDateTimePk.Value = DateTime.Today;
                }
            }
            else
            {
                // Both pickers are reset to today so that a later switch back to 指定 begins from a
                // known value.
                _stDateTimePk.Value = DateTime.Today;
                _edDateTimePk.Value = DateTime.Today;

                labStDate.Enabled = false;
                labEdDate.Enabled = false;
            }

            // ValueChanged does not fire when a picker already holds the value set above, so the
            // labels are refreshed here: dates for 指定, dashes for 全て.
            _stDateTimePk_ValueChanged(sender, e);
            _edDateTimePk_ValueChanged(sender, e);
        }

        private void _stDateTimePk_ValueChanged(object sender, EventArgs e)
        {
            if (rdbDate2.Checked)
            {
                labStDate.Text = _stDateTimePk.Value.ToString("yyyy/MM/dd");
                // The end date is moved to match every new start date, which fires the end
                // picker's own handler when the value changes. The end must therefore be picked
                // after the start, and DateArea can fail only when the end is later set earlier
                // than the start.
                _edDateTimePk.Value = _stDateTimePk.Value;
            }
            else
            {
                labStDate.Text = "---------------";
            }
        }

        private void _edDateTimePk_ValueChanged(object sender, EventArgs e)
        {
            if (rdbDate2.Checked)
            {
                labEdDate.Text = _edDateTimePk.Value.ToString("yyyy/MM/dd");
            }
            else
            {
                labEdDate.Text = "---------------";
            }
        }
    }
}
