/*
 * Starts a throwaway FTP server on a free loopback port, with a fresh folder as its root, and
 * shares it across the FTP tests. Uploads land in Root, so the tests check results by reading
 * files there directly. The tests cover FtpPublish with right and wrong passwords, TestFtp, and a
 * full web publish driven through the dialog.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GalroTix.Tests
{
    /// <summary>
    /// Runs Debian's pyftpdlib on 127.0.0.1 with the login user / secret.
    /// </summary>
    public sealed class FtpServer : IDisposable
    {
        public readonly string Host;
        /// <summary>
        /// A new folder per server, so separate runs never see each other's files.
        /// </summary>
        public readonly string Root = Path.Combine(Ui.Home, "ftp-" + Guid.NewGuid().ToString("N"));
        private readonly Process process;

        public FtpServer()
        {
            Directory.CreateDirectory(Root);
            // Port 0 lets the system choose a free port; the probe is stopped so the server can
            // bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = "127.0.0.1:" + port;
            // The flags set the interface, the port, write permission, the login and the root
            // folder.
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -u user -P secret -d " + Root) { UseShellExecute = false, RedirectStandardError = true });
            process.ErrorDataReceived += (s, e) => { };
            // The redirected stderr is drained so the server cannot stall on a full pipe.
            process.BeginErrorReadLine();
            // Polls up to 100 times, 100 ms apart, for about ten seconds, and returns as soon as a
            // connection is accepted.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); return; } catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("pyftpdlib did not start");
        }

        public void Dispose()
        {
            // Only the process is stopped; the Root folder stays on disk.
            process.Kill();
        }
    }

    /// <summary>
    /// The class fixture makes xUnit build one server for all these tests and dispose it after
    /// them.
    /// </summary>
    public class FtpTests : IClassFixture<FtpServer>
    {
        private readonly FtpServer server;

        public FtpTests(FtpServer server)
        {
            this.server = server;
        }

        [Fact]
        public void FtpPublishUploadsTheFolderTree()
        {
            string local = Path.Combine(Ui.Home, "ftp-local-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(local, "files"));
            File.WriteAllText(Path.Combine(local, "flipbook.htm"), "page");
            File.WriteAllText(Path.Combine(local, "files", "page1.txt"), "one");

            // With a null remoteRoot, the tree lands in Root/demo; the nested file shows that the
            // recursion created the subfolder.
            Assert.Null(AppHelper.FtpPublish(server.Host, "user", "secret", local, null, "demo"));
            Assert.Equal("page", File.ReadAllText(Path.Combine(server.Root, "demo", "flipbook.htm")));
            Assert.Equal("one", File.ReadAllText(Path.Combine(server.Root, "demo", "files", "page1.txt")));

            // The failed MakeDirectory is swallowed and the first upload fails, so an error text
            // comes back and no folder is made.
            Assert.NotNull(AppHelper.FtpPublish(server.Host, "user", "wrong", local, null, "other"));
            Assert.False(Directory.Exists(Path.Combine(server.Root, "other")));
        }

        [Fact]
        public void WebPublishingToAFreeFtpServerUploadsTheOutput()
        {
            Ui.Publish(PublishType.Web, dialog =>
            {
                // Picks the publish option by its shown label, then points it at the test server.
                Ui.ChooseType(dialog, "miễn phí");
                Ui.Find<Control>(dialog, "txtWebHostname").Text = server.Host;
                Ui.Find<Control>(dialog, "txtWebUsername").Text = "user";
                Ui.Find<Control>(dialog, "txtWebPassword").Text = "secret";
            });
            Assert.Contains("<h1>demo</h1>", File.ReadAllText(Path.Combine(server.Root, "demo", "flipbook.htm")));
        }

        [Fact]
        public void TestFtpTellsWhetherTheLoginWorked()
        {
            // The prefixes match the texts that TestFtp builds.
            Assert.StartsWith("FTP login succeeded", AppHelper.TestFtp(server.Host, "user", "secret"));
            Assert.StartsWith("FTP login failed", AppHelper.TestFtp(server.Host, "user", "wrong"));
        }
    }
}
