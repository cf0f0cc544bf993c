using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CNV_VW1.SubClass
{
    /// <summary>
    /// 画面間と変換処理とで受け渡す設定値
    /// </summary>
    public static class ConfigClass
    {
        /// <summary>
        /// メイン画面（カレンダーの表示位置とプログラムの終了に使用）
        /// </summary>
        public static Form MForm { get; set; }

        /// <summary>
        /// 取り込むログのフォルダ内のログファイル（フルパス）
        /// </summary>
        public static List<string> Files { get; set; }

        /// <summary>
        /// 取り込むログのフォルダ
        /// </summary>
        public static string SelectPath { get; set; }

        /// <summary>
        /// 変換後ファイルの保存先フォルダ
        /// </summary>
        public static string SavePath { get; set; }

        /// <summary>
        /// 変換対象期間の開始日（「全て」の時はMinValue）
        /// </summary>
        public static DateTime StDate { get; set; }

        /// <summary>
        /// 変換対象期間の終了日（「全て」の時はMaxValue）
        /// </summary>
        public static DateTime EdDate { get; set; }

        /// <summary>
        /// 変換形式　1:カンマ区切りのCSV　2:タブ区切りのテキスト
        /// </summary>
        public static int ConvertType { get; set; }
    }
}
