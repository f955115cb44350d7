/*
 * Opens a demo project and checks that its project file records the book name. It also checks that
 * the Mac publish button opens FormPublish titled for Mac and set to the project folder, and that
 * the page settings button opens its dialog. Finally it saves a changed book name and reopens the
 * folder.
 */
using System.IO;
using GalroTix.Xml;
using PageSettingsDialogs;
using System.Windows.Forms;
using Xunit;

namespace GalroTix.Tests
{
    public class StartTests
    {
        [Fact]
        public void NewProjectWritesItsFileAndButtonsOpenTheDialogs()
        {
            Ui.Run(() =>
            {
                MetroMainForm main = Ui.OpenProject("demo");
                string projectFile = Path.Combine(main.projectFolder, NativeMemory.MemoryPatcher.ResolveResourceString(2006));
                Assert.Equal("demo", XmlMelveren.LoadFromXml(projectFile).Properties.Bookname);

                Ui.Dialog(main, "btnPublishMac", FormPublish.GetInstance, dialog =>
                {
                    Assert.Equal("Mac publisher", dialog.Text);
                    Assert.Equal(main.projectFolder, Ui.Find<Control>(dialog, "txdPath").Text);
                });
                bool settingsShown = false;
                // The flag is set inside the callback, so the assertion below fails if the
                // callback was never run.
                Ui.Dialog(main, "btnPageSettings", PageSettingsForm.GetInstance, dialog => settingsShown = true);
                Assert.True(settingsShown);
                main.Close();

                // Opening the folder again loads its project instead of making a new one.
                XmlMelveren.GetInstance().Properties.Bookname = "renamed";
                XmlMelveren.GetInstance().Save();
                // Constructing the form is enough to load the project. It is disposed at once
                // because only the loaded book name is checked.
                new MetroMainForm(main.projectFolder).Dispose();
                Assert.Equal("renamed", XmlMelveren.GetInstance().Properties.Bookname);
            });
        }
    }
}
