/*
 * Publishes the "demo" project for each PublishType and inspects the output folder that Ui.Publish
 * returns. Web must get a player page with the book name and two config files with the close
 * button. Windows and WinKiosk must get a self-extractor holding the folder, with no loose entry
 * files left. Mac must get the app bundle without the other types' files. One test makes
 * publishing fail and checks that the dialog recovers.
 */
using System.IO;
using System.Windows.Forms;
using GalroTix.Xml;
using Ionic.Zip;
using Xunit;

namespace GalroTix.Tests
{
    public class PublishTests
    {
        [Fact]
        public void WebPutsTheBookNameAndCloseButtonIntoThePlayer()
        {
            string output = Ui.Publish(PublishType.Web);

            string page = File.ReadAllText(Path.Combine(output, "flipbook.htm"));
            Assert.Contains("<h1>demo</h1>", page);
            Assert.DoesNotContain("757a0938-15a7-4562-87f3-9fb43dcc9d1e", page);
            // Both files must agree: configs.xml in the melverenConfig shape and config.xml in the
            // project shape.
            Assert.Equal("Không", XmlMelverenConfig.LoadFromXml(Path.Combine(output, "configs.xml")).Config.CloseButton);
            Assert.Equal("Không", XmlMelveren.LoadFromXml(Path.Combine(output, "config.xml")).Properties.CloseButton);
        }

        [Fact]
        public void AFailedPublishIsReportedAndThePublishButtonComesBack()
        {
            Ui.Run(() =>
            {
                MetroMainForm main = Ui.OpenProject("demo");
                string file = Path.Combine(main.projectFolder, "not-a-folder");
                // A file where the output folder is expected makes the publish fail.
                File.WriteAllText(file, "");
                Ui.Dialog(main, "btnPublishWeb", FormPublish.GetInstance, dialog =>
                {
                    Ui.Find<Control>(dialog, "txdPath").Text = file;
                    // The count is taken before the click, so the wait ends only when a new
                    // message box has been closed.
                    int shown = Ui.MessageBoxesClosed;
                    using (Ui.CloseMessageBoxes())
                    {
                        Ui.Find<Button>(dialog, "btnPublish").PerformClick();
                        Ui.WaitFor(() => Ui.MessageBoxesClosed > shown);
                    }
                    // After the failure, the publish button must be usable again and the status
                    // label hidden.
                    Assert.True(Ui.Find<Control>(dialog, "btnPublish").Enabled);
                    Assert.False(Ui.Find<Control>(dialog, "statusLabel").Visible);
                });
                main.Close();
            });
        }

        [Theory]
        [InlineData(PublishType.Windows, "windows.exe")]
        [InlineData(PublishType.WinKiosk, "np.exe")]
        public void WindowsTypesPackTheFolderIntoASelfExtractor(PublishType type, string package)
        {
            // Publishing twice into the same folder checks that the second run does not pack the
            // first run's package into itself.
            string output = Ui.Publish(type, times: 2);

            // DotNetZip opens the self-extracting exe as an ordinary zip.
            using (ZipFile zip = ZipFile.Read(Path.Combine(output, package)))
            {
                Assert.Contains("config.xml", zip.EntryFileNames);
                Assert.DoesNotContain(package, zip.EntryFileNames);
                Assert.DoesNotContain("flipbook.htm", zip.EntryFileNames);
                // The Mac bundle must be left out of Windows packages.
                Assert.DoesNotContain(zip.EntryFileNames, name => name.StartsWith("mac.app/"));
            }
            Assert.False(File.Exists(Path.Combine(output, "flipbook.htm")));
        }

        [Fact]
        public void MacLeavesNoWebOrWindowsEntryFiles()
        {
            string output = Ui.Publish(PublishType.Mac);

            Assert.True(File.Exists(Path.Combine(output, "config.xml")));
            Assert.True(File.Exists(Path.Combine(output, "mac.app", "Contents", "Info.plist")));
            // None of the web or Windows entry files may be left in a Mac output.
            Assert.DoesNotContain(new[] { "flipbook.htm", "windows.exe", "np.exe" }, name => File.Exists(Path.Combine(output, name)));
        }
    }
}
