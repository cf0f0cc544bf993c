/*
 * Drives the wizard in MainForm. pnlMainCont holds exactly one screen at a time. 次へ moves from the
 * folder screen to the setting screen and shows 戻る, and 戻る returns with the chosen folder still
 * shown.
 */
using System.IO;
using System.Windows.Forms;
using CNV_VW1.SubClass;
using CNV_VW1.UserControls;
using Xunit;

namespace CNV_VW1.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void NextAndBackMoveBetweenTheFolderAndSettingScreens()
        {
            // A temporary folder with two VW1 logs, so FilesFlag is true.
            string dir = Ui.TempDir();
            File.WriteAllText(Path.Combine(dir, "240315.log"), "VW1\n");
            File.WriteAllText(Path.Combine(dir, "240316.log"), "VW1\n");

            using (MainForm form = new MainForm())
            {
                form.Show();
                // Processes pending messages so the form's start-up handlers have put the first
                // screen in the panel.
                Application.DoEvents();
                Panel panel = Ui.Field<Panel>(form, "pnlMainCont");
                Button next = Ui.Field<Button>(form, "btnNext");
                Button back = Ui.Field<Button>(form, "btnBack");
                SelectDirControl screen1 = Assert.IsType<SelectDirControl>(Assert.Single(panel.Controls));

                // What the folder dialog's OK sets; the modal dialog itself cannot be answered here.
                ConfigClass.SelectPath = dir;
                ConfigClass.Files.AddRange(Directory.GetFiles(dir, "*.log"));
                // Copies SelectPath into the label, which is what makes Selected true.
                screen1.BackView();

                // 次へ shows a modal warning unless both hold, so they are checked before each click.
                Assert.True(screen1.Selected && screen1.FilesFlag);
                next.PerformClick();
                Assert.IsType<DataSettingControl>(Assert.Single(panel.Controls));
                Assert.True(back.Visible);

                back.PerformClick();
                SelectDirControl again = Assert.IsType<SelectDirControl>(Assert.Single(panel.Controls));
                // The folder label is restored from ConfigClass.SelectPath.
                Assert.Equal(dir, Ui.Field<Label>(again, "labPath").Text);
                // 戻る is hidden on the first screen.
                Assert.False(back.Visible);

                Assert.True(again.Selected && again.FilesFlag);
                // A second 次へ must work the same after coming back.
                next.PerformClick();
                Assert.IsType<DataSettingControl>(Assert.Single(panel.Controls));
            }
        }
    }
}
