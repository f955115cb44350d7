/*
 * Holds the steps a publish is built from: copying and deleting output trees, packing folders into
 * a zip or a self-extracting exe, uploading a tree by FTP, and calling the web account service
 * over HTTP with Basic authentication. The network methods catch every exception and return text
 * instead. FtpPublish and WebUpload return null on success, and the test and account calls return
 * a message, so callers read the return value rather than catching. FtpPublish builds the root URI
 * and hands it to FtpUploadFolder, which recurses through the tree and sends every request through
 * FtpRequest. Each web call gets a fresh client from WebService and reads its base URL through
 * WebServiceUrl on every call.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

using Ionic.Zip;
using Telerik.WinControls.UI;

namespace GalroTix
{
    /// <summary>
    /// The publish steps: file work, packages, FTP upload and the web account service.
    /// </summary>
    public static class AppHelper
    {
        /// <summary>
        /// Blocks until the user closes the box; TestLogin reports its result through it.
        /// </summary>
        public static void ShowMessage(string text)
        {
            MessageBox.Show(text);
        }

        /// <summary>
        /// Copies the player folder's whole tree into the target, overwriting.
        /// </summary>
        public static void CopyPlayerToFolder(string source, string target)
        {
            // Creates the target first, which is a no-op when it exists, so the copy also works
            // into a new folder. Files already in the target that are not in the source are kept.
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                // Overwrite is on, so copying again over an earlier output replaces same-named
                // files instead of throwing.
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            }
            foreach (string folder in Directory.GetDirectories(source))
            {
                // Depth first: a folder's files are copied before its subfolders, each into a
                // target subfolder of the same name.
                CopyPlayerToFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
            }
        }

        /// <summary>
        /// A missing file is silently skipped.
        /// </summary>
        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Deletes a file, or a folder with its contents; a missing path is no error.
        /// </summary>
        public static void DeletePath(string path)
        {
            if (Directory.Exists(path))
            {
                // Recursive delete; without it a non-empty folder would throw.
                Directory.Delete(path, true);
            }
            else
            {
                // Also a no-op when the path is neither a folder nor a file.
                DeleteFile(path);
            }
        }

        public static void ZipDirectory(string zipPath, string folder)
        {
            using (ZipFile zip = new ZipFile())
            {
                // With no archive path given, the folder's contents go to the zip's root rather
                // than under the folder's name.
                zip.AddDirectory(folder);
                zip.Save(zipPath);
            }
        }

        /// <summary>
        /// Packs the folders' contents into a self-extracting exe.
        /// </summary>
        public static void CreateSelfExtractor(string exePath, string description, string windowTitle, string[] folders)
        {
            using (ZipFile zip = new ZipFile())
            {
                foreach (string folder in folders)
                {
                    // Every folder's contents land at the same root, so the package holds them
                    // merged.
                    zip.AddDirectory(folder);
                }
                SelfExtractorSaveOptions options = new SelfExtractorSaveOptions();
                // The WinForms flavor makes the extractor show a window, using the description and
                // title set below.
                options.Flavor = SelfExtractorFlavor.WinFormsApplication;
                options.Description = description;
                options.SfxExeWindowTitle = windowTitle;
                zip.SaveSelfExtractor(exePath, options);
            }
        }

        /// <summary>
        /// Uploads the local folder's tree into remoteFolder, under remoteRoot when one is given.
        /// Returns null on success, else the error's text.
        /// </summary>
        public static string FtpPublish(string host, string user, string password, string localFolder, string remoteRoot, string remoteFolder)
        {
            try
            {
                string uri = "ftp://" + host + "/" + (remoteRoot == null ? "" : remoteRoot.Trim('/') + "/") + remoteFolder;
                FtpUploadFolder(uri, new NetworkCredential(user, password), localFolder);
                return null;
            }
            catch (Exception ex)
            {
                // A failure midway leaves the files uploaded so far on the server.
                return ex.Message;
            }
        }

        private static void FtpUploadFolder(string uri, NetworkCredential credential, string folder)
        {
            try
            {
                // GetResponse sends the command, and Close frees the connection.
                FtpRequest(uri, WebRequestMethods.Ftp.MakeDirectory, credential).GetResponse().Close();
            }
            catch (WebException)
            {
                // The folder is already there; a failed login fails the uploads below.
            }
            foreach (string file in Directory.GetFiles(folder))
            {
                FtpWebRequest request = FtpRequest(uri + "/" + Path.GetFileName(file), WebRequestMethods.Ftp.UploadFile, credential);
                // The request stream must be closed before GetResponse, which completes the
                // transfer and throws WebException on a server error, ending the whole publish.
                using (Stream input = File.OpenRead(file))
                using (Stream output = request.GetRequestStream())
                {
                    input.CopyTo(output);
                }
                request.GetResponse().Close();
            }
            foreach (string subFolder in Directory.GetDirectories(folder))
            {
                // Each recursive call first makes its own folder, so a parent folder exists before
                // anything is uploaded into it.
                FtpUploadFolder(uri + "/" + Path.GetFileName(subFolder), credential, subFolder);
            }
        }

        private static FtpWebRequest FtpRequest(string uri, string method, NetworkCredential credential)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Credentials = credential;
            return request;
        }

        public static string TestFtp(string host, string user, string password)
        {
            try
            {
                // Listing the root serves as the login probe; any failure, including an
                // unreachable host, reports as a failed login.
                FtpRequest("ftp://" + host + "/", WebRequestMethods.Ftp.ListDirectory, new NetworkCredential(user, password)).GetResponse().Close();
                return "FTP login succeeded.";
            }
            catch (Exception ex)
            {
                return "FTP login failed: " + ex.Message;
            }
        }

        /// <summary>
        /// Uploads the zip to the account's web hosting under fileName. Returns null on success,
        /// else the error's text.
        /// </summary>
        public static string WebUpload(string email, string password, string fileName, string zipPath)
        {
            try
            {
                // The whole zip is read into memory and sent as the POST body; escaping keeps the
                // name one path segment, so "my book.zip" becomes "upload/my%20book.zip".
                WebService(email, password).UploadData(WebServiceUrl("upload/" + Uri.EscapeDataString(fileName)), "POST", File.ReadAllBytes(zipPath));
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Checks the account's login, with the button disabled meanwhile, and shows the result.
        /// </summary>
        public static string TestLogin(string email, string password, RadButton button)
        {
            button.Enabled = false;
            string result;
            try
            {
                // The body is ignored: WebClient throws on a non-success status, and that is all
                // the check relies on.
                WebService(email, password).DownloadString(WebServiceUrl("login"));
                result = "Login succeeded.";
            }
            catch (Exception ex)
            {
                result = "Login failed: " + ex.Message;
            }
            // Re-enabled on both paths, since the catch takes every exception.
            button.Enabled = true;
            ShowMessage(result);
            return result;
        }

        public static string CreateAccount(string email, string password)
        {
            try
            {
                // The empty POST carries the new account's email and password in its Authorization
                // header.
                WebService(email, password).UploadString(WebServiceUrl("account"), "POST", "");
                return "Account created.";
            }
            catch (Exception ex)
            {
                return "Account not created: " + ex.Message;
            }
        }

        private static WebClient WebService(string email, string password)
        {
            WebClient client = new WebClient();
            // For email "a@b" and password "pw", the header is "Basic " plus the Base64 of the
            // UTF-8 bytes of "a@b:pw".
            client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(email + ":" + password));
            return client;
        }

        internal static string WebServiceUrl(string path)
        {
            // Read from GalroTix.exe.config whichever program hosts this assembly.
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(AppHelper).Assembly.Location);
            // The path is appended directly, so the stored value must end with a slash. A missing
            // key makes Value throw NullReferenceException, which callers turn into their returned
            // message.
            return config.AppSettings.Settings["WebServiceUrl"].Value + path;
        }
    }
}
