/*
 * Runs ProgressForm end to end on real files. xUnit makes a new instance per test, so each test
 * gets its own log and output folders and a fresh ConfigClass.Files with two VW1 logs. Dispose
 * deletes both folders. Each test sets the period and format, shows the dialog modally and reads
 * the written files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CNV_VW1.SubClass;
using Xunit;

namespace CNV_VW1.Tests
{
    public class ProgressFormTests : IDisposable
    {
        readonly string _logs = Ui.TempDir();
        readonly string _save = Ui.TempDir();

        public ProgressFormTests()
        {
            ConfigClass.Files = new List<string>
            {
                Log("240315.log", "VW1", "2024/03/15 10:00:00  1234.5 12.3", "2024/03/15 10:01:00 1235.0 12.4"),
                Log("240316.log", "VW1", "2024/03/16 09:00:00 1.0 2.0"),
            };
        }

        public void Dispose()
        {
            Directory.Delete(_logs, true);
            Directory.Delete(_save, true);
        }

        string Log(string name, params string[] lines)
        {
            string path = Path.Combine(_logs, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        string[] Saved(string name)
        {
            return File.ReadAllLines(Path.Combine(_save, name));
        }

        /// <summary>
        /// Sets ConfigClass and shows the dialog as DataSettingControl.Start does.
        /// </summary>
        DialogResult Convert(DateTime stDate, DateTime edDate, int convertType)
        {
            // Set before ShowDialog because the Shown handler reads them immediately.
            ConfigClass.SavePath = _save;
            ConfigClass.StDate = stDate;
            ConfigClass.EdDate = edDate;
            ConfigClass.ConvertType = convertType;
            using (ProgressForm pf = new ProgressForm())
            {
                // Returns once the Shown handler sets DialogResult, which closes the dialog.
                return pf.ShowDialog();
            }
        }

        [Fact]
        public void AllDaysToCsvJoinEachRecordWithCommas()
        {
            // MinValue and MaxValue are the 全て period, so every dated log is converted.
            Assert.Equal(DialogResult.OK, Convert(DateTime.MinValue, DateTime.MaxValue, 1));

            Assert.Equal(new[] { "2024/03/15,10:00:00,1234.5,12.3", "2024/03/15,10:01:00,1235.0,12.4" }, Saved("240315.csv"));
            Assert.Equal(new[] { "2024/03/16,09:00:00,1.0,2.0" }, Saved("240316.csv"));
        }

        [Fact]
        public void TabSeparatedGoesToTxtAndReplacesAnOldFile()
        {
            // A stale output with the same name must be overwritten, not appended to.
            File.WriteAllText(Path.Combine(_save, "240316.txt"), "old\nlines\n");

            Assert.Equal(DialogResult.OK, Convert(DateTime.MinValue, DateTime.MaxValue, 2));

            Assert.Equal(new[] { "2024/03/15\t10:00:00\t1234.5\t12.3", "2024/03/15\t10:01:00\t1235.0\t12.4" }, Saved("240315.txt"));
            Assert.Equal(new[] { "2024/03/16\t09:00:00\t1.0\t2.0" }, Saved("240316.txt"));
            Assert.Empty(Directory.GetFiles(_save, "*.csv"));
        }

        [Fact]
        public void OnlyLogsWhoseNameDayIsInThePeriodAreConverted()
        {
            // Neither name starts with a parsable yyMMdd day, so both are skipped.
            ConfigClass.Files.Add(Log("notaday.log", "VW1", "1 2"));
            ConfigClass.Files.Add(Log("a.log", "VW1", "1 2"));

            // The picker values carry no time of day; both ends of the period are included.
            Assert.Equal(DialogResult.OK, Convert(new DateTime(2024, 3, 16), new DateTime(2024, 3, 16), 1));

            // 240315 is outside the period, so only one file is written.
            Assert.Equal(new[] { Path.Combine(_save, "240316.csv") }, Directory.GetFiles(_save));
        }

        [Fact]
        public void ALogWithoutTheModelCodeStopsTheConversion()
        {
            // Inserted first, so the conversion stops before any VW1 log is written.
            ConfigClass.Files.Insert(0, Log("240314.log", "XX9", "2024/03/14 08:00:00 1.0 2.0"));

            Assert.NotEqual(DialogResult.OK, Convert(DateTime.MinValue, DateTime.MaxValue, 1));

            // Nothing is saved because the foreign file comes before every valid one.
            Assert.Empty(Directory.GetFiles(_save));
        }
    }
}
