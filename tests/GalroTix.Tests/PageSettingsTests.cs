/*
 * Drives the page settings dialog on the "demo" project and checks both what it shows and what it
 * writes. OpenSettings applies an edit to the open XmlMelveren and saves it, opens the dialog, and
 * runs the checks. It then returns the project file reloaded from disk, so only written values
 * count. Expected texts come from ResolveResourceString, not literals. The tests pin how
 * AutoPlay.Time in milliseconds maps to the slider in seconds, and that removing a logo saves at
 * once.
 */
using System.IO;
using System.Windows.Forms;
using GalroTix.Xml;
using PageSettingsDialogs;
using Telerik.WinControls.UI;
using Xunit;
using static NativeMemory.MemoryPatcher;

namespace GalroTix.Tests
{
    public class PageSettingsTests
    {
        /// <summary>Opens the page settings dialog from the main window of a project saved with edit applied.</summary>
        private static XmlMelveren OpenSettings(System.Action<XmlMelverenProperties> edit, System.Action<PageSettingsForm> act)
        {
            // Set inside Ui.Run, where the main window supplies the project folder, and read after
            // Run returns.
            string projectFile = null;
            Ui.Run(() =>
            {
                MetroMainForm main = Ui.OpenProject("demo");
                projectFile = Path.Combine(main.projectFolder, ResolveResourceString(2006));
                edit(XmlMelveren.GetInstance().Properties);
                // Saved before the dialog opens, so the dialog starts from the edited values.
                XmlMelveren.GetInstance().Save();
                Ui.Dialog(main, "btnPageSettings", PageSettingsForm.GetInstance, dialog => act((PageSettingsForm)dialog));
                main.Close();
            });
            // Read from the file rather than GetInstance, so unsaved changes would fail the
            // checks.
            return XmlMelveren.LoadFromXml(projectFile);
        }

        [Fact]
        public void ShownLoadsTheProjectAndOkSavesTheControls()
        {
            XmlMelveren saved = OpenSettings(properties =>
            {
                properties.AutoPlay.Value = ResolveResourceString(2056);
                // 15500 ms must show as 15 on the slider, so the fraction of a second is dropped.
                properties.AutoPlay.Time = 15500;
                properties.ReadBackward = ResolveResourceString(2040);
                properties.RenderPdfBackward = ResolveResourceString(2032);
            }, dialog =>
            {
                Assert.True(dialog.AutoPlayCheckBox.Checked);
                Assert.True(dialog.AutoPlayTrackBar.Enabled);
                Assert.Equal(15, dialog.AutoPlayTrackBar.Value);
                Assert.True(dialog.ReadBackwardCheckBox.Checked);
                Assert.True(dialog.RenderPdfBackwardCheckBox.Checked);
                Assert.False(Ui.Field<RadCheckBox>(dialog, "CloseButtonCheckBox").Checked);

                // A slider value of 20 must save as 20000 ms, seconds times 1000.
                dialog.AutoPlayTrackBar.Value = 20;
                dialog.ReadBackwardCheckBox.Checked = false;
                Ui.Field<RadCheckBox>(dialog, "CloseButtonCheckBox").Checked = true;
                Ui.Field<RadButton>(dialog, "OkButton").PerformClick();
            });

            Assert.Equal(ResolveResourceString(2260), saved.Properties.AutoPlay.Value);
            Assert.Equal(20000, saved.Properties.AutoPlay.Time);
            Assert.Equal(ResolveResourceString(2268), saved.Properties.ReadBackward);
            Assert.Equal(ResolveResourceString(2296), saved.Properties.RenderPdfBackward);
            Assert.Equal(ResolveResourceString(2314), saved.Properties.CloseButton);
        }

        [Fact]
        public void IntervalOutsideOneToSixtySecondsShowsTen()
        {
            // 61000 ms is 61 seconds, just past the upper bound, so the slider must fall back to
            // 10.
            OpenSettings(properties => properties.AutoPlay.Time = 61000, dialog =>
            {
                Assert.Equal(10, dialog.AutoPlayTrackBar.Value);
                Assert.Equal(ResolveResourceString(2078), Ui.Field<RadLabel>(dialog, "AutoPlaySecondsLabel").Text);
            });
        }

        [Fact]
        public void RemoveLogoDeletesTheFileAndSavesAnEmptyLogoAtOnce()
        {
            string logo = null;
            XmlMelveren saved = OpenSettings(properties =>
            {
                logo = Path.Combine(MetroMainForm.Instance.projectFolder, "logo.png");
                // The 40 by 30 image matches the Width 40 and Height 30 stored below.
                using (var image = new System.Drawing.Bitmap(40, 30)) image.Save(logo);
                properties.PageLogo.Value = "logo.png";
                properties.PageLogo.Height = 30;
                properties.PageLogo.Width = 40;
            }, dialog =>
            {
                Assert.NotNull(dialog.LogoPictureBox.Image);
                // Switches to the logo page before clicking, as a user would.
                Ui.Field<RadPageView>(dialog, "SettingsPageView").SelectedPage = Ui.Field<RadPageViewItemPage>(dialog, "LogoPage");
                Ui.Field<RadButton>(dialog, "RemoveLogoButton").PerformClick();
                Assert.Null(dialog.LogoPictureBox.Image);
            });

            // The callback never clicks OK, so the deleted file and the empty 100 by 100 logo show
            // that removal saved by itself.
            Assert.False(File.Exists(logo));
            Assert.Equal("", saved.Properties.PageLogo.Value);
            Assert.Equal(100, saved.Properties.PageLogo.Height);
            Assert.Equal(100, saved.Properties.PageLogo.Width);
        }
    }
}
