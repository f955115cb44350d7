/*
 * Runs the publish dialog. ShowPublish fills the type list, titles the form for the chosen
 * PublishType and opens it modally. btnPublish_Click then calls CreateFolderAndFile, which copies
 * control values into fields and starts publishProc on a new thread. publishProc builds the output
 * in a per-type subfolder, deletes the files that target does not use, may upload by FTP or to an
 * account, and reaches the controls only through uiContext.Send callbacks. Once isPublished is
 * set, the next click on the publish button opens the built output instead. FTP and account
 * credentials are loaded from XmlConfig in the constructor and saved back when a save checkbox
 * toggles and when the form closes.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;

using Telerik.WinControls.UI;

using GalroTix.Xml;
using Telerik.WinControls;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;


namespace GalroTix
{
    public partial class FormPublish : RadForm
    {
        /// <summary>
        /// Holds the single form that GetInstance returns. The same form is reused across calls to
        /// ShowPublish, which is why ShowPublish resets the controls each time.
        /// </summary>
        private static FormPublish instance;
        /// <summary>
        /// Captured on the UI thread in CreateFolderAndFile. publishProc runs on its own thread and
        /// uses this context to marshal every control change back to the UI thread.
        /// </summary>
        internal SynchronizationContext uiContext;
        private Thread publishThread;
        /// <summary>
        /// Selects what btnPublish_Click does. While false, a click starts a publish. Once
        /// publishProc sets it to true, a click starts the built file and closes the form.
        /// ResetControl sets it back to false.
        /// </summary>
        private bool isPublished;
        /// <summary>
        /// Starts as the text of txdPath and gets a per-type subfolder appended in publishProc.
        /// Because CreateFolderAndFile reloads it from txdPath on every publish, the suffix is not
        /// appended twice. btnCancel_Click later opens the subfolder form of this path.
        /// </summary>
        private string publishFolderSelected;
        /// <summary>
        /// The last segment of the output path, for example "demo" from "C:\Books\demo". For the
        /// paid-account upload this is the name passed to WebUpload.
        /// </summary>
        private string saveFileName;
        private bool isFreeType;
        private bool isPremiumType;
        /// <summary>
        /// This field and the five below are snapshots of the FTP and account text boxes. The
        /// worker thread reads these fields, never the controls.
        /// </summary>
        private string folderNameTmp;
        private string ftpHostnameTmp;
        private string ftpUsernameTmp;
        private string ftpPwdTmp;
        private string emailTmp;
        private string pwdTmp;
        private MetroMainForm mainForm;
        /// <summary>
        /// Set by ShowPublish. It picks the subfolder name, the files that are deleted or built,
        /// and the file that a second click on the publish button starts.
        /// </summary>
        private PublishType currentPublishType;
        /// <summary>
        /// This field and the three below hold the output paths that publishProc assigns.
        /// btnPublish_Click starts one of them after a publish has succeeded.
        /// </summary>
        private string macFile;
        private string winkioskFile;
        private string windowsFile;
        private string flipbookFile;

        /// <summary>
        /// Lazily creates the shared form on first use and returns that same object on every later
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FormPublish GetInstance()
        {
            if (instance == null)
            {
                instance = new FormPublish();
            }
            return instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormPublish()
        {
            InitializeComponent();

            rddTypePublish.SelectedIndex = 0;

            // Saved values are copied into the boxes only when the matching save flag is set.
            // Filling these boxes raises TextChanged, which runs ValidateFtp or ValidateWeb and
            // enables the test buttons when all their fields have text.
            if (XmlConfig.Instance.FTPIsDataSaved) {
                txtWebHostname.Text = XmlConfig.Instance.FTPHostname;
                txtWebUsername.Text = XmlConfig.Instance.FTPUsername;
                txtWebPassword.Text = XmlConfig.Instance.FTPPassword;
                chkWebSaveData.Checked = XmlConfig.Instance.FTPIsDataSaved;
            }

            if (XmlConfig.Instance.WEBIsDataSaved) {
                texEmail.Text = XmlConfig.Instance.WEBEmail;
                texPassword.Text = XmlConfig.Instance.WEBPassword;
                chkSaveWeb.Checked = XmlConfig.Instance.WEBIsDataSaved;
            }
        }

        /// <summary>
        /// Puts the dialog back in its pre-publish state: the publish button is enabled, the status
        /// label, waiting bar and folder button are hidden, and the next click publishes again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetControl() {
            
            isPublished = false;

            btnCancel.Visible = false;
            statusLabel.Visible = false;
            waitingBar.Visible = false;
            btnPublish.Enabled = true; 
        }

        /// <summary>
        /// Prepares and shows the dialog modally for one source file. frmMain is kept so that
        /// publishProc can build the player configuration from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowPublish(MetroMainForm frmMain, string path, PublishType publishType)
        {
            // The list is rebuilt on every show, so the designer items are replaced. "Windows" and
            // the two upload choices, whose markers publishProc reads, are added only for web
            // publishing.
            rddTypePublish.Items.Clear();
            // Every type has these two entries, so Items.Count is at least two and the visibility
            // test below always leaves the list shown.
            rddTypePublish.Items.Add("Admin panel");
            rddTypePublish.Items.Add("HTML");

            if (publishType == PublishType.Web) {
                rddTypePublish.Items.Add("Windows");
                rddTypePublish.Items.Add("Phát hành FTP miễn phí");
                rddTypePublish.Items.Add("Phát hành tài khoản trả phí");
            }

            rddTypePublish.SelectedIndex = 0;
            rddTypePublish.Visible = rddTypePublish.Items.Count > 1;

            ResetControl();
            ValidateControls();
            
            isPublished = false;

            currentPublishType = publishType;


            if (currentPublishType == PublishType.Windows) {
                this.Text = "Windows publisher";
                btnPublish.Text = "Create package";
            }
            else if (currentPublishType == PublishType.WinKiosk) {
                this.Text = "Windows Kiosk publish wizard";
                btnPublish.Text = "Create package";
            }
            else if (currentPublishType == PublishType.Mac) {
                this.Text = "Mac publisher";
                btnPublish.Text = "Create package";
            }
            else {
                this.Text = "Web publisher";
                btnPublish.Text = "Publish to server";
            }

            // The default output folder is the source file's path without its extension. For
            // example, "C:\Books\demo.xml" gives "C:\Books\demo", and "demo" becomes the FTP
            // folder name.
            txdPath.Text = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path));
            txtFlipname.Text = Path.GetFileNameWithoutExtension(path);

            this.mainForm = frmMain;
            // ShowDialog blocks until the form closes, so this call returns only after
            // FormPublish_FormClosed has saved the credentials.
            this.ShowDialog(frmMain);
        }

        /// <summary>
        /// Works as two buttons in one. Before a publish it starts the background build. After a
        /// publish it starts the type's output through the shell and closes the dialog. If starting
        /// the output fails, the message is shown and the dialog stays open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPublish_Click(object sender, EventArgs e)
        {

            // isPublished is set only by a publish that reached its end, so after a failed publish
            // or an upload error the button publishes again.
            if (!isPublished)
            {
                CreateFolderAndFile();
            }
            else
            {
                try
                {
                    switch (currentPublishType)
                    {

                        case PublishType.Windows:

                            Process.Start(windowsFile);

                            break;

                        case PublishType.WinKiosk:
                            Process.Start(winkioskFile);

                            break;

                        case PublishType.Mac:
                            Process.Start(macFile);

                            break;

                        default:

                            Process.Start(flipbookFile);

                            break;

                    }

                    this.Close();
                }
                catch (Exception ex)
                {
                    // Closing is skipped on error, so the user can retry or use the folder button.
                    AppHelper.ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. It switches the dialog into its busy state, copies every value
        /// the worker needs out of the controls, and then starts publishProc on a new thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateFolderAndFile()
        {
            statusLabel.Text = "Processing...";
            statusLabel.Visible = true;
            waitingBar.Visible = true;
            btnPublish.Enabled = false; 
            publishFolderSelected = txdPath.Text;
            // Path.GetFileName on a folder path without a trailing separator gives its last folder
            // name.
            saveFileName = Path.GetFileName(txdPath.Text);

            // The upload mode comes from marker text in the selected item. Only the two upload
            // entries that ShowPublish adds for web publishing contain these markers.
            isFreeType = rddTypePublish.SelectedItem.ToString().Contains("miễn phí");
            isPremiumType = rddTypePublish.SelectedItem.ToString().Contains("trả phí");


            folderNameTmp = txtFlipname.Text;
            ftpUsernameTmp = txtWebUsername.Text;
            ftpHostnameTmp = txtWebHostname.Text;
            ftpPwdTmp = txtWebPassword.Text;
            emailTmp = texEmail.Text;
            pwdTmp = texPassword.Text;
            // Must be read here on the UI thread. Reading SynchronizationContext.Current on the
            // worker thread would not give a context that posts to the form.
            uiContext = SynchronizationContext.Current;          
            try
            {
                // A publish that is still running is aborted before the new thread starts, and any
                // error from the abort is ignored.
                if (this.publishThread != null) //kill thread
                {
                    publishThread.Abort();
                }

            }
            catch { }

            // Starts a new foreground thread on each click. Its outcome comes back only through
            // the uiContext callbacks.
            publishThread = new Thread(publishProc);
            publishThread.Start();

        }

        /// <summary>
        /// The worker body. Its steps, in order: pick the subfolder, write the player config, copy
        /// the player, delete what the type does not use, build or edit its files, optionally
        /// upload, then report. Any exception other than a thread abort resets the dialog and shows
        /// the message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void publishProc()
        {
            try
            {

                // Example: "C:\Books\demo" with PublishType.Windows becomes
                // "C:\Books\demo\Windows". Each type therefore builds into its own subfolder of
                // the chosen folder.
                switch (currentPublishType) {

                    case PublishType.Web:
                        publishFolderSelected = Path.Combine(publishFolderSelected, "Web");
                        break;

                    case PublishType.Windows:
                        publishFolderSelected = Path.Combine(publishFolderSelected, "Windows");
                        break;

                    case PublishType.WinKiosk:
                        publishFolderSelected = Path.Combine(publishFolderSelected, "WinKiosk");
                        break;

                    case PublishType.Mac:
                        publishFolderSelected = Path.Combine(publishFolderSelected, "Mac");
                        break;

                }

                if (!Directory.Exists(publishFolderSelected)) {
                    Directory.CreateDirectory(publishFolderSelected);
                }


                //Create config parameter file
                var melverenConfig = mainForm.BuildConfig();
                // The configuration is saved into the player folder before that folder is copied
                // to the output, so the copy can take the new Configs.xml with it.
                melverenConfig.SaveToXml(Path.Combine(MetroMainForm.PLAYER_PATH, "Configs.xml"));


                try
                {
                    // Copy errors are swallowed here. Missing files then surface in the steps
                    // below, such as reading flipbook.htm.
                    AppHelper.CopyPlayerToFolder(MetroMainForm.PLAYER_PATH, publishFolderSelected);
                }
                catch { }



                winkioskFile = Path.Combine(publishFolderSelected, "np.exe");
                windowsFile = Path.Combine(publishFolderSelected, "windows.exe");
                flipbookFile = Path.Combine(publishFolderSelected, "flipbook.htm");
                var indexPath = Path.Combine(publishFolderSelected, "index.htm");
                var webPath = Path.Combine(publishFolderSelected, "index.php");
                var downloadPath = Path.Combine(publishFolderSelected, "web.zip");
                var htaccessPath = Path.Combine(publishFolderSelected, ".htaccess");
                var externalInterfacejsPath = Path.Combine(publishFolderSelected, "externalInterface.js");
                var licenseTxtPath = Path.Combine(publishFolderSelected, "license.txt");
                macFile = Path.Combine(publishFolderSelected, "mac.app");
                // These two paths are built from resource strings. The Windows and kiosk builds
                // delete them before packing.
                var nonWindowsPath = Path.Combine(publishFolderSelected, NativeMemory.MemoryPatcher.ResolveResourceString(18804));
                var nonWindowsPath2 = Path.Combine(publishFolderSelected, NativeMemory.MemoryPatcher.ResolveResourceString(18820));




                // index.php is removed from every output, whatever the type.
                if (File.Exists(webPath))
                {
                    AppHelper.DeleteFile(webPath);
                }

                try
                {
                    // web.zip is kept only when DownloadAllow is exactly the literal "Cho phép".
                    // Any other value, including null, deletes it.
                    if(melverenConfig.Config.DownloadAllow != @"Cho phép")
                        AppHelper.DeletePath(downloadPath);
                }
                catch {}

                // Each type branch deletes the output files of the other types, because all types
                // are copied from the same player folder.
                if (currentPublishType == PublishType.Web)
                {
                    try
                    {
                        try
                        {
                            // Removes the desktop packages, since a web output must not carry
                            // them. Failures here are ignored.
                            AppHelper.DeleteFile(winkioskFile);
                            AppHelper.DeleteFile(windowsFile);
                            AppHelper.DeletePath(macFile);
                        }
                        catch { }

                        // Every occurrence of the fixed token in flipbook.htm is replaced with the
                        // current book name.
                        var htmlContent = File.ReadAllText(flipbookFile).Replace("757a0938-15a7-4562-87f3-9fb43dcc9d1e", XmlMelveren.GetInstance().Properties.Bookname);
                        File.WriteAllText(flipbookFile, htmlContent);

                        //Edit configs to set close button
                        {
                            // The copied config files are edited so that the close button is set
                            // to "Không". Both configs.xml and config.xml get this change.
                            var configsPath = Path.Combine(publishFolderSelected, "configs.xml");
                            var melverenConfigTemp = XmlMelverenConfig.LoadFromXml(configsPath);
                            melverenConfigTemp.Config.CloseButton = "Không";
                            melverenConfigTemp.SaveToXml(configsPath);
                        }

                        //Save to config
                        {
                            var configPath = Path.Combine(publishFolderSelected, "config.xml");
                            var xmlConfig = XmlMelveren.LoadFromXml(configPath);
                            xmlConfig.Properties.CloseButton = "Không";
                            xmlConfig.SaveToXml(configPath);
                        }
                     
                    }
                    catch (System.Exception ex)
                    {
                        // The error log is written relative to the process working directory, not
                        // to the output folder; the error then goes on to be reported.
                        StreamWriter sw = File.AppendText("error_log.txt");
                        sw.WriteLine(DateTime.Now.ToString() + ": " + ex.Message);
                        sw.Flush();
                        sw.Close();
                        throw;
                    }


                }
                else if (currentPublishType == PublishType.Windows)
                {
                    // Any error is appended to error_log.txt and then rethrown, so the outer
                    // handler resets the dialog and shows the message.
                    try
                    {
                        AppHelper.DeleteFile(flipbookFile);
                        AppHelper.DeleteFile(indexPath);
                        AppHelper.DeleteFile(htaccessPath);
                        AppHelper.DeleteFile(externalInterfacejsPath);
                        AppHelper.DeleteFile(winkioskFile);
                        AppHelper.DeletePath(licenseTxtPath);
                        AppHelper.DeletePath(macFile);

                        // The self-extracting exe is built in the working directory from the whole
                        // subfolder and copied in as windows.exe. The old windows.exe and the
                        // non-Windows files are deleted before the build, or the new exe would
                        // pack them inside itself.
                        var tempExePath = "win.exe";
                        AppHelper.DeletePath(nonWindowsPath2);
                        AppHelper.DeletePath(nonWindowsPath);
                        AppHelper.DeleteFile(windowsFile);
                        AppHelper.CreateSelfExtractor(tempExePath, "...", "Hello World", new string[] { publishFolderSelected });
                        // File.Copy without an overwrite flag throws if the target exists.
                        // Deleting windowsFile just before the build is what lets this copy
                        // succeed on a republish.
                        File.Copy(tempExePath, windowsFile);
                        
                        AppHelper.DeleteFile(tempExePath);
                    }
                    catch (System.Exception ex)
                    {
                        StreamWriter sw = File.AppendText("error_log.txt");
                        sw.WriteLine(DateTime.Now.ToString() + ": " + ex.Message);
                        sw.Flush();
                        sw.Close();
                        throw;
                    }
                }
                else if (currentPublishType == PublishType.WinKiosk)
                {
                    try
                    {
                        AppHelper.DeleteFile(flipbookFile);
                        AppHelper.DeleteFile(indexPath);
                        AppHelper.DeleteFile(htaccessPath);
                        AppHelper.DeleteFile(externalInterfacejsPath);
                        AppHelper.DeleteFile(windowsFile);
                        AppHelper.DeletePath(licenseTxtPath);
                        AppHelper.DeletePath(macFile);

                        // The kiosk package is built the same way, but it is copied in as np.exe.
                        // That is the path btnPublish_Click later starts for WinKiosk.
                        var tempExePath = "winkiosk.exe";
                        AppHelper.DeletePath(nonWindowsPath2);
                        AppHelper.DeletePath(nonWindowsPath);
                        AppHelper.DeleteFile(winkioskFile);
                        AppHelper.CreateSelfExtractor(tempExePath, "...", "Hello World", new string[] { publishFolderSelected });
                        
                        // The delete of winkioskFile before the build also keeps this
                        // non-overwriting copy from failing on a republish.
                        File.Copy(tempExePath, winkioskFile);

                        AppHelper.DeleteFile(tempExePath);

                    }
                    catch (System.Exception ex)
                    {
                        StreamWriter sw = File.AppendText("error_log.txt");
                        sw.WriteLine(DateTime.Now.ToString() + ": " + ex.Message);
                        sw.Flush();
                        sw.Close();
                        throw;
                    }
                }
                else
                {
                    // Used for Mac and any other non-Windows type. Unlike the web branch, errors
                    // while editing the book files are only logged, and the later deletes still
                    // run. Errors in the deletes are swallowed entirely. mac.app is kept.
                    try
                    {
                        try
                        {
                            var htmlContent = File.ReadAllText(flipbookFile).Replace("757a0938-15a7-4562-87f3-9fb43dcc9d1e", XmlMelveren.GetInstance().Properties.Bookname);
                            File.WriteAllText(flipbookFile, htmlContent);

                            //Edit configs to set close button
                            {
                                var configsPath = Path.Combine(publishFolderSelected, "configs.xml");
                                var melverenConfigTemp = XmlMelverenConfig.LoadFromXml(configsPath);
                                melverenConfigTemp.Config.CloseButton = "Không";
                                melverenConfigTemp.SaveToXml(configsPath);
                            }

                            //Save to config
                            {
                                var configPath = Path.Combine(publishFolderSelected, "config.xml");
                                var xmlConfig = XmlMelveren.LoadFromXml(configPath);
                                xmlConfig.Properties.CloseButton = "Không";
                                xmlConfig.SaveToXml(configPath);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            StreamWriter sw = File.AppendText("error_log.txt");
                            sw.WriteLine(DateTime.Now.ToString() + ": " + ex.Message);
                            sw.Flush();
                            sw.Close();
                        }

                        // Removes the web and Windows outputs so that only the Mac package and
                        // shared player files remain.
                        AppHelper.DeleteFile(flipbookFile);
                        AppHelper.DeleteFile(indexPath);
                        AppHelper.DeleteFile(htaccessPath);
                        AppHelper.DeleteFile(externalInterfacejsPath);
                        AppHelper.DeletePath(licenseTxtPath);
                        AppHelper.DeleteFile(winkioskFile);
                        AppHelper.DeleteFile(windowsFile);
                    }
                    catch { }


                }


                // isFreeType and isPremiumType were taken from the list in CreateFolderAndFile.
                // They can only be true for web publishing, the only type whose list contains the
                // upload entries.
                if (isFreeType)
                {


                    uiContext.Send(new SendOrPostCallback(PublishCallbackStart), null);
                    uiContext.Send(new SendOrPostCallback(PublishCallbackProcess), null);

                    // Uploads the built subfolder using the snapshot values. A non-null result is
                    // taken as a message to show, and the dialog goes back to publishable.
                    string result = AppHelper.FtpPublish(ftpHostnameTmp, ftpUsernameTmp, ftpPwdTmp, publishFolderSelected, null, folderNameTmp);

                    // A null result falls through to the success path below, the same path a build
                    // with no upload takes.
                    if (result != null)
                    {
                        uiContext.Send(new SendOrPostCallback(PublishCallBackEnd), null);
                        uiContext.Send(new SendOrPostCallback(PublishCallbackResult), result);
                        return;
                    }
                }
                else if (isPremiumType)
                {
                    uiContext.Send(new SendOrPostCallback(PublishCallbackStartPremium), null);
                    uiContext.Send(new SendOrPostCallback(PublishCallbackProcess), null);

                    // The subfolder is zipped into a temp file, uploaded under saveFileName with
                    // the account email and password, and then the temp file is deleted. A failed
                    // delete is ignored.
                    var tempUploadFile = System.IO.Path.GetTempFileName();

                    AppHelper.ZipDirectory(tempUploadFile, this.publishFolderSelected);

                    string result = AppHelper.WebUpload(this.emailTmp, this.pwdTmp, this.saveFileName, tempUploadFile);


                    try
                    {
                        AppHelper.DeleteFile(tempUploadFile);
                    }
                    catch { }

                    if (result != null)
                    {
                        uiContext.Send(new SendOrPostCallback(PublishCallBackEnd), null);
                        uiContext.Send(new SendOrPostCallback(PublishCallbackResult), result);

                        return;
                    }
                }

                // Send is synchronous, so these UI updates run in order on the UI thread before
                // isPublished changes. Together they relabel the publish button to open the
                // output, hide the busy indicators, re-enable the button and show the folder
                // button.
                uiContext.Send(new SendOrPostCallback(PublishCallbackCancel), null);
                uiContext.Send(new SendOrPostCallback(PublishCallbackHideStatus), null);
                uiContext.Send(new SendOrPostCallback(PublishCallbackHideWaiting), null);
                uiContext.Send(new SendOrPostCallback(PublishCallbackEnablePublish), null);
                uiContext.Send(new SendOrPostCallback(PublishCallbackShowOpen), null);

                // Set only after the success callbacks. Both upload-error returns leave it false,
                // so the next click publishes again.
                this.isPublished = true;             
            }
            catch (System.Exception ex) when (!(ex is ThreadAbortException))
            {
                // A failed publish returns the dialog to its pre-publish state and shows the error.
                uiContext.Send(new SendOrPostCallback(PublishCallBackEnd), null);
                uiContext.Send(new SendOrPostCallback(PublishCallbackResult), ex.Message);
            }
            
        }

        

        /// <summary>
        /// Opens the output subfolder that publishProc chose through the shell and closes the
        /// dialog. The button is shown only after a successful publish.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(publishFolderSelected);
            this.Close();
        }

        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog openDlg = new FolderBrowserDialog();

            // The dialog starts at the current output folder. Cancelling leaves txdPath unchanged.
            // txdPath is read-only, so this dialog is the only way to change the folder.
            openDlg.SelectedPath = txdPath.Text;
            if (openDlg.ShowDialog(this) == DialogResult.OK)
            {
                txdPath.Text = openDlg.SelectedPath;
            }


        }

        /// <summary>
        /// Reruns the panel layout for the new type and moves focus to the publish button, which is
        /// also the form's AcceptButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rddTypePublish_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            ValidateControls();

            btnPublish.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TypePublish_Changed(object sender, EventArgs e)
        {
            ValidateControls();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateControls()
        {

            // The selection is null after Items.Clear in ShowPublish, so the layout is left alone
            // until an item is selected again.
            if (rddTypePublish.SelectedItem == null)
            {
                return;
            }

            isFreeType = rddTypePublish.SelectedItem.ToString().Contains("miễn phí");
            isPremiumType = rddTypePublish.SelectedItem.ToString().Contains("trả phí");

            if (isFreeType)
            {
                // The designer places panelWeb at x = 1000, outside the form. The free-FTP layout
                // moves it to (0, 94), where radPanel5 sits.
                panelWeb.Location = new Point(0, 94);

                panelWeb.Visible = true;
                radPanel5.Visible = false;

                // Each mode sets its own height: 350 for the FTP fields, 300 for the account
                // fields, and 170 when neither panel is shown.
                this.Height = 350;
            }
            else if (isPremiumType)
            {
                radPanel5.Visible = true;
                panelWeb.Visible = false;

                this.Height = 300;

            }
            else
            {

                panelWeb.Visible = false;
                radPanel5.Visible = false;

                this.Height = 170;
            }


            radPanel4.Update();
            radPanel4.Refresh();
        }

        /// <summary>
        /// Wired to TextChanged on both account boxes. The account test buttons are enabled only
        /// while both the email and the password are non-empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateWeb(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(texEmail.Text) && !string.IsNullOrEmpty(texPassword.Text))
            {
                btnDelete.Enabled = true;
                btnTest.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
                btnTest.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on every close. It aborts a publish still in progress; if none was started, the
        /// null field throws and the catch ignores it. Then it saves both credential sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormPublish_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                publishThread.Abort();
                publishThread = null;
            }
            catch { }

            // Both save methods run whether or not their boxes are checked. Unchecked boxes write
            // nulls, which clears any values saved before.
            saveFtpParams();
            SaveWebParams();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkWebSaveData_CheckedChanged(object sender, EventArgs e)
        {
            saveFtpParams();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkWebSaveData_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            saveFtpParams();
        }

        /// <summary>
        /// Writes the FTP checkbox state and, only when it is checked, the three FTP fields. It
        /// then saves XmlConfig right away. This runs on each toggle of the checkbox as well as on
        /// close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveFtpParams()
        {
            XmlConfig.Instance.FTPIsDataSaved = chkWebSaveData.Checked;
            XmlConfig.Instance.FTPHostname = chkWebSaveData.Checked ? txtWebHostname.Text : null;
            XmlConfig.Instance.FTPUsername = chkWebSaveData.Checked ? txtWebUsername.Text : null;
            XmlConfig.Instance.FTPPassword = chkWebSaveData.Checked ? txtWebPassword.Text : null;
            XmlConfig.Instance.SaveToXml();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveWebParams()
        {
            XmlConfig.Instance.WEBIsDataSaved = chkSaveWeb.Checked;
            XmlConfig.Instance.WEBEmail = chkSaveWeb.Checked ? texEmail.Text : null;
            XmlConfig.Instance.WEBPassword = chkSaveWeb.Checked ? texPassword.Text : null;
            XmlConfig.Instance.SaveToXml();
        }

        /// <summary>
        /// Wired to TextChanged on the three FTP boxes. The FTP test button needs the host name,
        /// user name and password all non-empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateFtp(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtWebHostname.Text) && !string.IsNullOrEmpty(txtWebUsername.Text) && !string.IsNullOrEmpty(txtWebPassword.Text))
            {
                btnTestFtp.Enabled = true;
            }
            else
            {
                btnTestFtp.Enabled = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkSaveWeb_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            SaveWebParams();
        }

        /// <summary>
        /// Checks the typed login through AppHelper.TestLogin, passing the button that raised the
        /// click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDelete_Click(object sender, EventArgs e)
        {
            AppHelper.TestLogin(texEmail.Text, texPassword.Text, sender as RadButton);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTest_Click(object sender, EventArgs e)
        {
            // Calls AppHelper.CreateAccount with the typed email and password and shows the
            // returned text in a message box.
            string result = AppHelper.CreateAccount(texEmail.Text, texPassword.Text);
            
            MessageBox.Show(result);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTestFtp_Click(object sender, EventArgs e)
        {
            string result = AppHelper.TestFtp(txtWebHostname.Text, txtWebUsername.Text, txtWebPassword.Text);

            MessageBox.Show(result);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormPublish_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This callback and the ones below are called only through uiContext.Send from
        /// publishProc, so they run on the UI thread while the worker waits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishCallbackStart(object param)
        {
            statusLabel.Text = "Uploading...";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishCallbackProcess(object param)
        {
            waitingBar.StartWaiting();
        }

        /// <summary>
        /// Sent when an upload returns a message or publishProc throws. It returns the dialog to
        /// publishable, with isPublished false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishCallBackEnd(object param)
        {
            ResetControl();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishCallbackStartPremium(object param)
        {
            statusLabel.Text = "Publishing...";
        }

        /// <summary>
        /// Relabels the publish button after success. With isPublished true, the next click starts
        /// the output instead of publishing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishCallbackCancel(object param)
        {
            btnPublish.Text = "Open folder";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishCallbackHideStatus(object param)
        {
            statusLabel.Visible = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishCallbackHideWaiting(object param)
        {
            waitingBar.Visible = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishCallbackEnablePublish(object param)
        {
            btnPublish.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishCallbackShowOpen(object param)
        {
            btnCancel.Visible = true;
        }

        /// <summary>
        /// Shows the upload result text or the exception message passed from publishProc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PublishCallbackResult(object param)
        {
            MessageBox.Show(param as string);
        }
    }
}
