/*
 * Checks that the publish dialog's save boxes keep web logins. With both boxes ticked, a newly
 * built FormPublish shows the saved hostname, password and email, and the settings file holds the
 * password. With both boxes cleared, a new dialog starts empty and the password is gone from the
 * file. The shared helper fills every login field before it sets the boxes, so each pass writes or
 * removes the same values.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GalroTix.Tests
{
    public class SavedLoginTests
    {
        /// <summary>
        /// Settings file under the test home folder. The assertions search its raw text for the
        /// password strings instead of parsing it.
        /// </summary>
        private static readonly string settings = Path.Combine(Ui.Home, "config", "GalroTix", "config.xml");

        private static void EditLogins(MetroMainForm main, bool save)
        {
            Ui.Dialog(main, "btnPublishWeb", FormPublish.GetInstance, dialog =>
            {
                Ui.Find<TextBox>(dialog, "txtWebHostname").Text = "ftp.example.test";
                Ui.Find<TextBox>(dialog, "txtWebUsername").Text = "ftpuser";
                Ui.Find<TextBox>(dialog, "txtWebPassword").Text = "ftppass";
                Ui.Find<TextBox>(dialog, "texEmail").Text = "reader@example.test";
                Ui.Find<TextBox>(dialog, "texPassword").Text = "webpass";
                // Both boxes get the same value, so one pass covers the FTP login and the
                // web-account login together.
                Ui.Find<CheckBox>(dialog, "chkWebSaveData").Checked = save;
                Ui.Find<CheckBox>(dialog, "chkSaveWeb").Checked = save;
                // Toggling a save box saves at once, before the dialog closes.
                Assert.Equal(save, File.ReadAllText(settings).Contains("webpass"));
            });
        }

        [Fact]
        public void CheckedLoginsComeBackInTheNextDialogAndUncheckedOnesAreCleared()
        {
            Ui.Run(() =>
            {
                MetroMainForm main = Ui.OpenProject("demo");
                EditLogins(main, true);
                using (FormPublish next = new FormPublish())
                {
                    Assert.Equal("ftp.example.test", Ui.Find<TextBox>(next, "txtWebHostname").Text);
                    Assert.Equal("ftppass", Ui.Find<TextBox>(next, "txtWebPassword").Text);
                    Assert.Equal("reader@example.test", Ui.Find<TextBox>(next, "texEmail").Text);
                    Assert.True(Ui.Find<CheckBox>(next, "chkSaveWeb").Checked);
                }
                Assert.Contains("ftppass", File.ReadAllText(settings));

                // This pass uses the same main form and starts from the logins the first pass
                // saved, so it shows that unchecking removes them.
                EditLogins(main, false);
                using (FormPublish next = new FormPublish())
                {
                    Assert.Equal("", Ui.Find<TextBox>(next, "txtWebHostname").Text);
                    Assert.Equal("", Ui.Find<TextBox>(next, "texEmail").Text);
                }
                Assert.DoesNotContain("ftppass", File.ReadAllText(settings));
                main.Close();
            });
        }
    }
}
