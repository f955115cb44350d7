/*
 * Runs AppHelper's account, login and upload calls against a local web service. One
 * WebServiceServer fixture is shared by the whole class, and uploads land in a folder under the
 * test home. Each test makes a fresh email so that accounts on the shared server never collide.
 * The tests cover refusing a taken email, reporting login results, storing an upload only when the
 * password is right, and a full web publish to a paid account.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Telerik.WinControls.UI;
using Xunit;

namespace GalroTix.Tests
{
    /// <summary>
    /// Runs the stand-in web service of stubs/WebService at the address GalroTix.exe.config names.
    /// </summary>
    public sealed class WebServiceServer
    {
        /// <summary>
        /// Root folder passed to the service. The assertions expect an account's upload at Uploads,
        /// then the email, then the upload name.
        /// </summary>
        public readonly string Uploads = Path.Combine(Ui.Home, "uploads");

        public WebServiceServer()
        {
            string url = AppHelper.WebServiceUrl("");
            Thread thread = new Thread(() => WebService.Program.Main(new[] { url, Uploads }));
            // Marked as a background thread so the server does not keep the test process alive
            // once the tests finish.
            thread.IsBackground = true;
            thread.Start();
            // Gives the server thread time to start before any test calls it.
            Thread.Sleep(500);
        }
    }

    public class WebServiceTests : IClassFixture<WebServiceServer>
    {
        private readonly WebServiceServer server;

        public WebServiceTests(WebServiceServer server)
        {
            this.server = server;
        }

        private static string NewEmail()
        {
            // The N format gives 32 hex digits with no hyphens, so each call yields an address no
            // other test uses.
            return Guid.NewGuid().ToString("N") + "@example.test";
        }

        [Fact]
        public void CreateAccountRefusesATakenEmail()
        {
            string email = NewEmail();
            Assert.Equal("Account created.", AppHelper.CreateAccount(email, "secret"));
            Assert.StartsWith("Account not created", AppHelper.CreateAccount(email, "other"));
        }

        [Fact]
        public void TestLoginShowsWhetherTheLoginWorked()
        {
            string email = NewEmail();
            AppHelper.CreateAccount(email, "secret");
            string right = null, wrong = null;
            Ui.Run(() =>
            {
                RadButton button = new RadButton();
                System.Windows.Forms.Timer closer = Ui.CloseMessageBoxes();
                right = AppHelper.TestLogin(email, "secret", button);
                wrong = AppHelper.TestLogin(email, "wrong", button);
                closer.Dispose();
                // The button passed to TestLogin must be enabled again after both calls, whether
                // the login worked or failed.
                Assert.True(button.Enabled);
            });
            Assert.Equal("Login succeeded.", right);
            Assert.StartsWith("Login failed", wrong);
        }

        [Fact]
        public void WebUploadStoresTheZipUnderTheAccount()
        {
            string email = NewEmail();
            AppHelper.CreateAccount(email, "secret");
            string zip = Path.Combine(Ui.Home, "upload.zip");
            File.WriteAllBytes(zip, new byte[] { 80, 75, 5, 6 });

            Assert.Null(AppHelper.WebUpload(email, "secret", "demo", zip));
            Assert.Equal(new byte[] { 80, 75, 5, 6 }, File.ReadAllBytes(Path.Combine(server.Uploads, email, "demo")));
            // A wrong password must return a non-null result and leave no file under the account.
            Assert.NotNull(AppHelper.WebUpload(email, "wrong", "other", zip));
            Assert.False(File.Exists(Path.Combine(server.Uploads, email, "other")));
        }

        [Fact]
        public void WebPublishingToAPaidAccountUploadsTheOutput()
        {
            string email = NewEmail();
            AppHelper.CreateAccount(email, "secret");
            Ui.Publish(PublishType.Web, dialog =>
            {
                Ui.ChooseType(dialog, "trả phí");
                Ui.Find<Control>(dialog, "texEmail").Text = email;
                Ui.Find<Control>(dialog, "texPassword").Text = "secret";
            });
            using (ZipFile zip = ZipFile.Read(Path.Combine(server.Uploads, email, "demo")))
            {
                Assert.Contains("flipbook.htm", zip.EntryFileNames);
            }
        }
    }
}
