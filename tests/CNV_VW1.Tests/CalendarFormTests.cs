/*
 * Checks the pop-up calendar bound to a DateTimePicker. The picker's value chooses the month
 * shown, and DataListDays marks days with an image. A day click sets the picker within its MinDate
 * and MaxDate, and hovering borders one cell. The month buttons and today button are also covered.
 * Private handlers are invoked through Ui because the labels cannot be clicked here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace CNV_VW1.Tests
{
    public class CalendarFormTests
    {
        /// <summary>
        /// Makes the pop-up as DataSettingControl.labStDate_Click does, for a picker in March 2024.
        /// </summary>
        static CalendarForm Open(DateTimePicker picker)
        {
            // The picker's value decides which month the grid opens on.
            picker.Value = new DateTime(2024, 3, 10);
            CalendarForm cf = new CalendarForm(picker);
            cf.DataListDays = new List<DateTime> { new DateTime(2024, 3, 1), new DateTime(2024, 3, 15) };
            return cf;
        }

        /// <summary>
        /// March 2024 starts on a Friday, so its day 1 stands in the sixth cell.
        /// </summary>
        static Label MarchDay(CalendarForm cf, int day)
        {
            // Cells are numbered from 1 with Sunday first, so day 1 is labCalDay6 and day 31 is
            // labCalDay36.
            return Ui.Field<Label>(cf, "labCalDay" + (day + 5));
        }

        [Fact]
        public void ShowsThePickersMonthAndMarksTheDaysWithLogs()
        {
            using (CalendarForm cf = Open(new DateTimePicker()))
            {
                // Formatted with the "y" pattern so the expectation follows the current culture's
                // year-month text.
                Assert.Equal(new DateTime(2024, 3, 1).ToString("y"), Ui.Field<Label>(cf, "labCalTitle").Text);
                Assert.Equal("1", MarchDay(cf, 1).Text);
                Assert.Equal("31", MarchDay(cf, 31).Text);
                // labCalDay5, the Thursday before 1 March, is blank.
                Assert.Equal("", Ui.Field<Label>(cf, "labCalDay5").Text);
                Assert.NotNull(MarchDay(cf, 1).Image);
                Assert.NotNull(MarchDay(cf, 15).Image);
                // Day 2 is not in DataListDays, so it carries no mark.
                Assert.Null(MarchDay(cf, 2).Image);
            }
        }

        [Fact]
        public void ADayClickSetsThePickerWithinItsBounds()
        {
            DateTimePicker picker = new DateTimePicker();
            using (CalendarForm cf = Open(picker))
            {
                // The sender is the clicked label, from which the handler takes the day.
                Ui.Call(cf, "labCalDay_Click", MarchDay(cf, 20));
                Assert.Equal(new DateTime(2024, 3, 20), picker.Value);
            }

            using (CalendarForm cf = Open(picker))
            {
                // Open has reset the value to 10 March, which is under this bound, so it can be
                // set; clicking 20 must clamp to 12.
                picker.MaxDate = new DateTime(2024, 3, 12);
                Ui.Call(cf, "labCalDay_Click", MarchDay(cf, 20));
                Assert.Equal(picker.MaxDate, picker.Value);
            }

            // Lifts the earlier bound so only MinDate limits the third case; clicking day 2 must
            // clamp to 5 March.
            picker.MaxDate = DateTimePicker.MaximumDateTime;
            using (CalendarForm cf = Open(picker))
            {
                picker.MinDate = new DateTime(2024, 3, 5);
                Ui.Call(cf, "labCalDay_Click", MarchDay(cf, 2));
                Assert.Equal(picker.MinDate, picker.Value);
            }
        }

        [Fact]
        public void OnlyTheDayUnderThePointerHasABorderAndEnteringItAgainKeepsItsWindow()
        {
            using (CalendarForm cf = Open(new DateTimePicker()))
            {
                // Entering day 2 after day 1 must take the border off day 1.
                Ui.Call(cf, "labCalDay_MouseEnter", MarchDay(cf, 1));
                Ui.Call(cf, "labCalDay_MouseEnter", MarchDay(cf, 2));
                Assert.Equal(BorderStyle.None, MarchDay(cf, 1).BorderStyle);
                Assert.Equal(BorderStyle.FixedSingle, MarchDay(cf, 2).BorderStyle);

                // Under Mono a new BorderStyle makes a new window, whose enter event would run the
                // handler again for ever.
                IntPtr handle = MarchDay(cf, 2).Handle;
                // Entering the bordered cell again must leave its window, and so its handle,
                // unchanged.
                Ui.Call(cf, "labCalDay_MouseEnter", MarchDay(cf, 2));
                Assert.Equal(handle, MarchDay(cf, 2).Handle);
            }
        }

        [Fact]
        public void MonthButtonsMoveTheGridAndTodaySetsToday()
        {
            DateTimePicker picker = new DateTimePicker();
            using (CalendarForm cf = Open(picker))
            {
                Label title = Ui.Field<Label>(cf, "labCalTitle");

                Ui.Call(cf, "btnMonthNext_Click");
                Assert.Equal(new DateTime(2024, 4, 1).ToString("y"), title.Text);
                // April 2024 starts on a Monday and has no logs: the March marks are gone.
                Assert.Equal("1", Ui.Field<Label>(cf, "labCalDay2").Text);
                // labCalDay6 now holds 5 April, which has no log.
                Assert.Null(MarchDay(cf, 1).Image);

                Ui.Call(cf, "btnMonthPrev_Click");
                // Two steps back from April land on February.
                Ui.Call(cf, "btnMonthPrev_Click");
                Assert.Equal(new DateTime(2024, 2, 1).ToString("y"), title.Text);

                Ui.Call(cf, "btnNowDay_Click");
                Assert.Equal(DateTime.Today, picker.Value);
            }
        }
    }
}
