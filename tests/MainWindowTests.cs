using System.Windows.Forms;
using SMS_Sender2011;
using Xunit;

namespace SMSSender.Tests
{
    public class MainWindowTests
    {
        /// <summary>Job 1: the main window starts on a fresh database, the menu switches pages, the logo toggles the compact menu, Exit closes.</summary>
        [Fact]
        public void StartsOnAFreshDatabaseAndTheMenuSwitchesPages()
        {
            Fresh.Folder();
            using (new Dialogs(DialogResult.OK))
            {
                var main = new Main();
                main.Show();
                Assert.Contains("Москва", main.Text);
                Assert.True(Ui.Get<Panel>(main, "panFormAdressBook").Visible);

                string[,] pages = { { "butMenuSendSMS", "panSendSMS" }, { "butMenuReportSend", "panReportSendSMS" },
                    { "butMenuProperty", "panProperty" }, { "butMenuHelp", "panHelp" }, { "butMenuAbout", "panAbout" }, { "butMenuAdresBook", "panFormAdressBook" } };
                for (int i = 0; i < pages.GetLength(0); i++)
                {
                    Ui.Get<Button>(main, pages[i, 0]).PerformClick();
                    Assert.True(Ui.Get<Panel>(main, pages[i, 1]).Visible, pages[i, 1]);
                }

                int wide = Ui.Get<PictureBox>(main, "pbLogo").Width;
                Ui.Call(main, "pbLogo_Click");
                Assert.True(clProperty.SmallMenu);
                Assert.NotEqual(wide, Ui.Get<PictureBox>(main, "pbLogo").Width);
                Ui.Call(main, "pbLogo_Click");
                Assert.False(clProperty.SmallMenu);

                Ui.Get<Button>(main, "butMenuExit").PerformClick();
                Assert.True(main.IsDisposed || !main.Visible);

                // With no zone chosen (an id that is gone) it still starts, and times stay Moscow's.
                clLocalTime.SetDefaultZone("99");
                main = new Main();
                main.Show();
                Assert.Equal(3, clLocalTime.GetValueSelectZone());
                main.Close();
            }
        }
    }
}
