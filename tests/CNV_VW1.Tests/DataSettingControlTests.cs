/*
 * Checks the period choice of DataSettingControl from the dates in ConfigClass.Files: the labels
 * it fills and the DateArea start-before-end check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CNV_VW1.SubClass;
using CNV_VW1.UserControls;
using Xunit;

namespace CNV_VW1.Tests
{
    public class DataSettingControlTests
    {
        [Fact]
        public void ChoosingAPeriodFillsTheLabelsAndChecksTheirOrder()
        {
            // Two names share 15 March, and one has no leading date; the earliest day, 1 March, is
            // not first in the list.
            ConfigClass.Files = new List<string> { "/logs/240315.log", "/logs/240301.log", "/logs/240315b.log", "/logs/a.log" };

            using (Form form = new Form())
            {
                DataSettingControl ctl = new DataSettingControl();
                form.Controls.Add(ctl);
                form.Show();
                Label stDate = Ui.Field<Label>(ctl, "labStDate");
                Label edDate = Ui.Field<Label>(ctl, "labEdDate");

                Ui.Field<RadioButton>(ctl, "rdbDate2").Checked = true;
                // Both ends are expected to start on the earliest log day.
                Assert.Equal("2024/03/01", stDate.Text);
                Assert.Equal("2024/03/01", edDate.Text);
                Assert.True(ctl.DateArea);

                // An end before the start makes the period invalid.
                Ui.Field<DateTimePicker>(ctl, "_edDateTimePk").Value = new DateTime(2024, 2, 29);
                Assert.False(ctl.DateArea);

                // As 今日 does: the picker then already holds the day that 全て puts in it.
                Ui.Field<DateTimePicker>(ctl, "_stDateTimePk").Value = DateTime.Today;
                Ui.Field<RadioButton>(ctl, "rdbDate1").Checked = true;
                // 全て shows dashes in both labels and the period counts as valid again.
                Assert.Equal("---------------", stDate.Text);
                Assert.Equal("---------------", edDate.Text);
                Assert.True(ctl.DateArea);
            }
        }
    }
}
