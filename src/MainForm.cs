/*
 * Runs a two-step wizard inside a fixed dialog: first a folder-selection step, then a
 * conversion-settings step, each shown as a user control inside the top panel. _phaceNum records
 * which step is visible, and btnNext_Click branches on it to check the current step before moving
 * on or starting conversion. Moving between steps clears the panel and disposes the old control,
 * so each visit builds a fresh instance. MainForm_Shown must run first: it registers this form and
 * a new file list in ConfigClass, and the settings control reads that list later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CNV_VW1.UserControls;
using CNV_VW1.SubClass;
using System.IO;

namespace CNV_VW1
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 変換したいログフォルファイルを指定するUserControl
        /// </summary>
        SelectDirControl _selectDirCtl;

        /// <summary>
        /// 変換設定を行うUserControl
        /// </summary>
        DataSettingControl _dataSettingCtl;

        /// <summary>
        /// 何画面目か
        /// 0 until Shown runs, 1 for folder selection, 2 for conversion settings.
        /// </summary>
        Byte _phaceNum;

        public MainForm()
        {
            InitializeComponent();
            _selectDirCtl = null;
            _dataSettingCtl = null;
            _phaceNum = 0;
        }

        /// <summary>
        /// 取り込むログのフォルダ指定画面へ遷移
        /// </summary>
        private void SelectDirView()
        {
            // Back is hidden on the first step, and Next is set back to 次へ so that returning from
            // step two restores its label.
            btnBack.Visible = false;
            btnNext.Text = "次へ";

            _selectDirCtl = new SelectDirControl();
            _selectDirCtl.Location = new Point(0, 0);
            _selectDirCtl.Show();

            pnlMainCont.Controls.Add(_selectDirCtl);

            // The step number is set only after the control is in the panel, so btnNext_Click sees
            // step 1 only when _selectDirCtl is non-null.
            _phaceNum = 1;
        }

        /// <summary>
        /// 取り込むログのフォルダ指定画面へ遷移+変換設定画面からの復帰処理
        /// </summary>
        private void BackSelectDirView()
        {
            //ここで
            SelectDirView();
            //対象フォルダ指定処理と同じ

            //変換設定画面からの復帰処理
            _selectDirCtl.BackView();
        }

        /// <summary>
        /// 変換設定画面へ遷移
        /// </summary>
        private void DataSettingView()
        {
            btnBack.Visible = true;
            // The same button now starts the conversion, because btnNext_Click branches on step 2.
            btnNext.Text = "変換する";

            _dataSettingCtl = new DataSettingControl();
            _dataSettingCtl.Location = new Point(0, 0);
            _dataSettingCtl.Show();

            pnlMainCont.Controls.Add(_dataSettingCtl);

            _phaceNum = 2;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            //共通クラスへNew＆Set
            ConfigClass.MForm = this;
            // The list is created before the first step is shown, because DataSettingControl reads
            // ConfigClass.Files when it loads.
            ConfigClass.Files = new List<string>();

            //最初の画面表示
            SelectDirView();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure with a single warning. On step
        /// 1 they test that a folder was chosen and then that files were found. On step 2 they test
        /// that the log folder still exists, that the date range is valid, that a save folder was
        /// chosen, and that the folder exists. While _phaceNum is still 0 before Shown, a click
        /// does nothing.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            //取り込むログのフォルダ指定画面の時
            if (_phaceNum == 1)
            {
                if (_selectDirCtl.Selected)
                {
                    if (_selectDirCtl.FilesFlag)
                    {
                        //変換設定画面へ
                        pnlMainCont.Controls.Clear();
                        // Controls.Clear only detaches the control, so it is disposed here and the
                        // field nulled before the settings step is built.
                        _selectDirCtl.Dispose();
                        _selectDirCtl = null;
                        DataSettingView();
                    }
                    else
                    {
                        //指定したフォルダ内にデータが存在しなかった時
                        MessageBox.Show("指定されたフォルダに\r\nログファイルが存在しません。", "警告",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    //フォルダ未選択の場合
                    MessageBox.Show("取り込むログのフォルダを\r\n指定してください。", "警告",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }//変換設定画面の時
            else if (_phaceNum == 2)
            {
                //ログフォルダは有効な場所か
                if (Directory.Exists(ConfigClass.SelectPath))
                {
                    //変換する期間は指定されているか
                    if (_dataSettingCtl.DateArea)
                    {
                        //保存先フォルダは選択されているか
                        if (_dataSettingCtl.Selected)
                        {
                            //保存先フォルダは有効な場所か
                            if (_dataSettingCtl.SavePathCheck)
                            {
                                // Start copies the settings into ConfigClass and runs the
                                // conversion. The wizard stays on step 2 unless the user chooses
                                // to exit afterwards.
                                _dataSettingCtl.Start();
                            }
                            else
                            {
                                //保存先フォルダが存在しない時
                                MessageBox.Show("保存先フォルダが見つかりません。", "警告",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            //保存先フォルダが選択されていない時
                            MessageBox.Show("変換後ファイルの保存先フォルダを\r\n指定してください。", "警告",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        //期間指定の値が不正な時
                        MessageBox.Show("変換対象の期間指定に\r\n誤りがあります。", "警告",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    //ログフォルダが見つからない時
                    MessageBox.Show("ログフォルダが見つかりません。", "警告",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            //変換設定画面から取り込むログのフォルダの画面へ戻る
            pnlMainCont.Controls.Clear();
            // The settings control is thrown away, so a later visit to step 2 starts with an empty
            // save path and the default date choice. The folder step is then rebuilt and told
            // through BackView that this is a return.
            _dataSettingCtl.Dispose();
            _dataSettingCtl = null;
            BackSelectDirView();
        }
    }
}
