/*
 * Runs a modal dialog for a project's page settings: auto-play with an interval of 1 to 60
 * seconds, a page logo, two reading-direction flags and a close-button flag. When the form is
 * shown, it reads these values from an XML file in MetroMainForm.Instance.projectFolder, loaded by
 * XmlMelveren.LoadFromXml. The OK button writes the flag and auto-play values to the object
 * returned by XmlMelveren.GetInstance() and saves it. The two logo buttons act at once: they copy
 * or delete the image file and save the logo entry themselves, without waiting for OK. GetInstance
 * hands out one shared form that is created on first use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using GalroTix;
using GalroTix.Xml;

namespace PageSettingsDialogs
{
    internal class PageSettingsForm : RadForm
    {
        private IContainer components;

        private RadButton SelectLogoButton;

        internal RadTrackBar AutoPlayTrackBar;

        private RadLabel AutoPlaySecondsLabel;

        private RadButton RemoveLogoButton;

        private RadLabel LogoHintLabel;

        internal PictureBox LogoPictureBox;

        private RadButton OkButton;

        private RadPageView SettingsPageView;

        private RadPageViewItemPage AutoPlayPage;

        private RadPageViewItemPage LogoPage;

        private RadPageViewItemPage ReadingPage;

        private RadPageViewItemPage ButtonsPage;

        private RadCheckBox CloseButtonCheckBox;

        internal RadCheckBox AutoPlayCheckBox;

        internal RadLabel AutoPlayHintLabel;

        internal RadCheckBox RenderPdfBackwardCheckBox;

        internal RadCheckBox ReadBackwardCheckBox;

        /// <summary>
        /// Holds the form that GetInstance shares. The constructor is public, so other instances
        /// can still be created directly.
        /// </summary>
        private static PageSettingsForm instance;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four pages (auto-play, logo, reading, buttons) plus the OK button. Control names
        /// and captions come from ResolveResourceString keys. The trackbar starts disabled with a
        /// range of 1 to 60 and a value of 10. The OK button carries DialogResult.OK and is also
        /// the form's AcceptButton, so pressing Enter runs OkButton_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoPlayCheckBox = new RadCheckBox();
            this.AutoPlayTrackBar = new RadTrackBar();
            this.SelectLogoButton = new RadButton();
            this.AutoPlaySecondsLabel = new RadLabel();
            this.RemoveLogoButton = new RadButton();
            this.AutoPlayHintLabel = new RadLabel();
            this.LogoHintLabel = new RadLabel();
            this.OkButton = new RadButton();
            this.SettingsPageView = new RadPageView();
            this.AutoPlayPage = new RadPageViewItemPage();
            this.LogoPage = new RadPageViewItemPage();
            this.LogoPictureBox = new PictureBox();
            this.ReadingPage = new RadPageViewItemPage();
            this.RenderPdfBackwardCheckBox = new RadCheckBox();
            this.ReadBackwardCheckBox = new RadCheckBox();
            this.ButtonsPage = new RadPageViewItemPage();
            this.CloseButtonCheckBox = new RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)this.AutoPlayCheckBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AutoPlayTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.SelectLogoButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AutoPlaySecondsLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RemoveLogoButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AutoPlayHintLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LogoHintLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.OkButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.SettingsPageView).BeginInit();
            this.SettingsPageView.SuspendLayout();
            this.AutoPlayPage.SuspendLayout();
            this.LogoPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.LogoPictureBox).BeginInit();
            this.ReadingPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.RenderPdfBackwardCheckBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ReadBackwardCheckBox).BeginInit();
            this.ButtonsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.CloseButtonCheckBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.SuspendLayout();
            this.AutoPlayCheckBox.Location = new System.Drawing.Point(19, 30);
            this.AutoPlayCheckBox.Name = NativeMemory.MemoryPatcher.ResolveResourceString(536);
            this.AutoPlayCheckBox.Size = new System.Drawing.Size(173, 19);
            this.AutoPlayCheckBox.TabIndex = 0;
            this.AutoPlayCheckBox.Text = NativeMemory.MemoryPatcher.ResolveResourceString(562);
            this.AutoPlayCheckBox.ToggleStateChanged += new StateChangedEventHandler(this.AutoPlayCheckBox_ToggleStateChanged);

            this.AutoPlayTrackBar.BackColor = System.Drawing.SystemColors.Window;
            this.AutoPlayTrackBar.Enabled = false;
            this.AutoPlayTrackBar.LargeChange = 10;
            this.AutoPlayTrackBar.Location = new System.Drawing.Point(198, 18);
            this.AutoPlayTrackBar.Maximum = 60;
            this.AutoPlayTrackBar.Minimum = 1;
            this.AutoPlayTrackBar.Name = NativeMemory.MemoryPatcher.ResolveResourceString(620);
            this.AutoPlayTrackBar.Size = new System.Drawing.Size(126, 45);
            this.AutoPlayTrackBar.SlideAreaWidth = 1;
            this.AutoPlayTrackBar.SliderAreaColor1 = System.Drawing.Color.FromArgb(90, 93, 90);
            this.AutoPlayTrackBar.SliderAreaColor2 = System.Drawing.Color.FromArgb(90, 93, 90);
            this.AutoPlayTrackBar.TabIndex = 1;
            this.AutoPlayTrackBar.ThumbWidth = 15;
            this.AutoPlayTrackBar.TickFrequency = 5;
            this.AutoPlayTrackBar.TicksColor = System.Drawing.Color.FromArgb(210, 214, 210);
            this.AutoPlayTrackBar.TickStyle = Telerik.WinControls.Enumerations.TickStyles.None;
            this.AutoPlayTrackBar.Value = 10;
            this.AutoPlayTrackBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.AutoPlayTrackBar_Scroll);

            this.SelectLogoButton.Location = new System.Drawing.Point(24, 32);
            this.SelectLogoButton.Name = NativeMemory.MemoryPatcher.ResolveResourceString(644);
            this.SelectLogoButton.Size = new System.Drawing.Size(160, 25);
            this.SelectLogoButton.TabIndex = 5;
            this.SelectLogoButton.Text = NativeMemory.MemoryPatcher.ResolveResourceString(674);
            this.SelectLogoButton.Click += new System.EventHandler(this.SelectLogoButton_Click);

            this.AutoPlaySecondsLabel.Location = new System.Drawing.Point(330, 30);
            this.AutoPlaySecondsLabel.Name = NativeMemory.MemoryPatcher.ResolveResourceString(720);
            this.AutoPlaySecondsLabel.Size = new System.Drawing.Size(43, 19);
            this.AutoPlaySecondsLabel.TabIndex = 10;
            this.AutoPlaySecondsLabel.Text = NativeMemory.MemoryPatcher.ResolveResourceString(736);

            this.RemoveLogoButton.Location = new System.Drawing.Point(24, 63);
            this.RemoveLogoButton.Name = NativeMemory.MemoryPatcher.ResolveResourceString(754);
            this.RemoveLogoButton.Size = new System.Drawing.Size(160, 25);
            this.RemoveLogoButton.TabIndex = 13;
            this.RemoveLogoButton.Text = NativeMemory.MemoryPatcher.ResolveResourceString(782);
            this.RemoveLogoButton.Click += new System.EventHandler(this.RemoveLogoButton_Click);

            this.AutoPlayHintLabel.AutoSize = false;
            this.AutoPlayHintLabel.Location = new System.Drawing.Point(19, 75);
            this.AutoPlayHintLabel.Name = NativeMemory.MemoryPatcher.ResolveResourceString(796);
            this.AutoPlayHintLabel.Size = new System.Drawing.Size(354, 46);
            this.AutoPlayHintLabel.TabIndex = 14;
            this.AutoPlayHintLabel.Text = NativeMemory.MemoryPatcher.ResolveResourceString(812);

            this.LogoHintLabel.AutoSize = false;
            this.LogoHintLabel.Location = new System.Drawing.Point(21, 149);
            this.LogoHintLabel.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1080);
            this.LogoHintLabel.Size = new System.Drawing.Size(354, 52);
            this.LogoHintLabel.TabIndex = 15;
            this.LogoHintLabel.Text = NativeMemory.MemoryPatcher.ResolveResourceString(1096);

            this.OkButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(235, 270);
            this.OkButton.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1334);
            this.OkButton.Size = new System.Drawing.Size(168, 25);
            this.OkButton.TabIndex = 16;
            this.OkButton.Text = NativeMemory.MemoryPatcher.ResolveResourceString(1352);
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);

            this.SettingsPageView.Controls.Add(this.AutoPlayPage);
            this.SettingsPageView.Controls.Add(this.LogoPage);
            this.SettingsPageView.Controls.Add(this.ReadingPage);
            this.SettingsPageView.Controls.Add(this.ButtonsPage);
            this.SettingsPageView.Location = new System.Drawing.Point(12, 12);
            this.SettingsPageView.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1402);
            this.SettingsPageView.SelectedPage = this.AutoPlayPage;
            this.SettingsPageView.Size = new System.Drawing.Size(391, 243);
            this.SettingsPageView.TabIndex = 17;
            ((RadPageViewStripElement)this.SettingsPageView.GetChildAt(0)).StripButtons = ~StripViewButtons.None;
            this.AutoPlayPage.Controls.Add(this.AutoPlayCheckBox);
            this.AutoPlayPage.Controls.Add(this.AutoPlayTrackBar);
            this.AutoPlayPage.Controls.Add(this.AutoPlaySecondsLabel);
            this.AutoPlayPage.Controls.Add(this.AutoPlayHintLabel);
            this.AutoPlayPage.ItemType = PageViewItemType.Page;
            this.AutoPlayPage.Location = new System.Drawing.Point(5, 31);
            this.AutoPlayPage.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1428);
            this.AutoPlayPage.Padding = new Padding(3);
            this.AutoPlayPage.Size = new System.Drawing.Size(381, 207);
            this.AutoPlayPage.Text = NativeMemory.MemoryPatcher.ResolveResourceString(1448);
            this.LogoPage.Controls.Add(this.LogoPictureBox);
            this.LogoPage.Controls.Add(this.SelectLogoButton);
            this.LogoPage.Controls.Add(this.LogoHintLabel);
            this.LogoPage.Controls.Add(this.RemoveLogoButton);
            this.LogoPage.ItemType = PageViewItemType.Page;
            this.LogoPage.Location = new System.Drawing.Point(5, 31);
            this.LogoPage.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1470);
            this.LogoPage.Padding = new Padding(3);
            this.LogoPage.Size = new System.Drawing.Size(381, 207);
            this.LogoPage.Text = NativeMemory.MemoryPatcher.ResolveResourceString(1490);
            this.LogoPictureBox.BorderStyle = BorderStyle.FixedSingle;
            this.LogoPictureBox.Location = new System.Drawing.Point(218, 32);
            this.LogoPictureBox.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1516);
            this.LogoPictureBox.Size = new System.Drawing.Size(100, 100);
            this.LogoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.LogoPictureBox.TabIndex = 12;
            this.LogoPictureBox.TabStop = false;
            this.ReadingPage.Controls.Add(this.RenderPdfBackwardCheckBox);
            this.ReadingPage.Controls.Add(this.ReadBackwardCheckBox);
            this.ReadingPage.ItemType = PageViewItemType.Page;
            this.ReadingPage.Location = new System.Drawing.Point(5, 31);
            this.ReadingPage.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1526);
            this.ReadingPage.Padding = new Padding(3);
            this.ReadingPage.Size = new System.Drawing.Size(381, 207);
            this.ReadingPage.Text = NativeMemory.MemoryPatcher.ResolveResourceString(1546);
            this.RenderPdfBackwardCheckBox.Location = new System.Drawing.Point(19, 55);
            this.RenderPdfBackwardCheckBox.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1584);
            this.RenderPdfBackwardCheckBox.Size = new System.Drawing.Size(205, 19);
            this.RenderPdfBackwardCheckBox.TabIndex = 2;
            this.RenderPdfBackwardCheckBox.Text = NativeMemory.MemoryPatcher.ResolveResourceString(1616);
            this.ReadBackwardCheckBox.Location = new System.Drawing.Point(19, 30);
            this.ReadBackwardCheckBox.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1676);
            this.ReadBackwardCheckBox.Size = new System.Drawing.Size(151, 19);
            this.ReadBackwardCheckBox.TabIndex = 1;
            this.ReadBackwardCheckBox.Text = NativeMemory.MemoryPatcher.ResolveResourceString(1716);
            this.ButtonsPage.Controls.Add(this.CloseButtonCheckBox);
            this.ButtonsPage.ItemType = PageViewItemType.Page;
            this.ButtonsPage.Location = new System.Drawing.Point(5, 31);
            this.ButtonsPage.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1762);
            this.ButtonsPage.Padding = new Padding(3);
            this.ButtonsPage.Size = new System.Drawing.Size(381, 207);
            this.ButtonsPage.Text = NativeMemory.MemoryPatcher.ResolveResourceString(1782);
            this.CloseButtonCheckBox.Location = new System.Drawing.Point(19, 30);
            this.CloseButtonCheckBox.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1798);
            this.CloseButtonCheckBox.Size = new System.Drawing.Size(317, 19);
            this.CloseButtonCheckBox.TabIndex = 2;
            this.CloseButtonCheckBox.Text = NativeMemory.MemoryPatcher.ResolveResourceString(1818);
            base.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 307);
            this.Controls.Add(this.SettingsPageView);
            this.Controls.Add(this.OkButton);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = NativeMemory.MemoryPatcher.ResolveResourceString(1924);
            this.Padding = new Padding(9);
            base.RootElement.ApplyShapeToControl = true;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = NativeMemory.MemoryPatcher.ResolveResourceString(1952);
            base.FormClosed += new FormClosedEventHandler(this.PageSettingsForm_FormClosed);
            base.Shown += new EventHandler(this.PageSettingsForm_Shown);
            ((System.ComponentModel.ISupportInitialize)this.AutoPlayCheckBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AutoPlayTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SelectLogoButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AutoPlaySecondsLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.RemoveLogoButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AutoPlayHintLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.LogoHintLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.OkButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SettingsPageView).EndInit();
            this.SettingsPageView.ResumeLayout(false);
            this.AutoPlayPage.ResumeLayout(false);
            this.AutoPlayPage.PerformLayout();
            this.LogoPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.LogoPictureBox).EndInit();
            this.ReadingPage.ResumeLayout(false);
            this.ReadingPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.RenderPdfBackwardCheckBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ReadBackwardCheckBox).EndInit();
            this.ButtonsPage.ResumeLayout(false);
            this.ButtonsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CloseButtonCheckBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);
        }

        private void AutoPlayTrackBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Keeps the seconds label in step with the slider while the user drags it.
            // PageSettingsForm_Shown sets this label itself after it loads a value.
            this.AutoPlaySecondsLabel.Text = AutoPlayTrackBar.Value.ToString() + NativeMemory.MemoryPatcher.ResolveResourceString(1992);
        }

        private void AutoPlayCheckBox_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            // The interval can only be edited while auto-play is ticked. Shown sets
            // AutoPlayCheckBox.Checked, and this handler runs whenever that changes the state.
            this.AutoPlayTrackBar.Enabled = this.AutoPlayCheckBox.Checked;
        }

        /// <summary>
        /// Creates the form on the first call and returns that same object on every later call.
        /// </summary>
        public static PageSettingsForm GetInstance()
        {
            if (instance == null)
            {
                instance = new PageSettingsForm();
            }
            return instance;
        }

        public PageSettingsForm()
        {
            this.InitializeComponent();
            this.RefreshLicenseState();
        }

        private void RefreshLicenseState()
        {
        }

        public string GetAssemblyTitle()
        {
            // Passing false means only attributes declared directly on this assembly are returned.
            object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
            if (customAttributes.Length > 0)
            {
                AssemblyTitleAttribute attribute = (AssemblyTitleAttribute)customAttributes[0];
                if (attribute.Title != "")
                {
                    return attribute.Title;
                }
            }
            return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
        }

        public string GetAssemblyVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public string GetAssemblyDescription()
        {
            object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
            // Each of these getters returns an empty string when the attribute is absent;
            // otherwise it returns the first attribute's value.
            if (customAttributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyDescriptionAttribute)customAttributes[0]).Description;
        }

        public string GetAssemblyProduct()
        {
            object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (customAttributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyProductAttribute)customAttributes[0]).Product;
        }

        public string GetAssemblyCopyright()
        {
            object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (customAttributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyCopyrightAttribute)customAttributes[0]).Copyright;
        }

        public string GetAssemblyCompany()
        {
            object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            if (customAttributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyCompanyAttribute)customAttributes[0]).Company;
        }

        private void PageSettingsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void PageSettingsForm_Shown(object sender, EventArgs e)
        {
            // The settings are read from a freshly loaded object, not from
            // XmlMelveren.GetInstance(). Any form state left over from an earlier showing is
            // overwritten here.
            XmlMelveren melveren = XmlMelveren.LoadFromXml(Path.Combine(MetroMainForm.Instance.projectFolder, NativeMemory.MemoryPatcher.ResolveResourceString(2006)));
            // Each flag is stored as a string, and a box is ticked only when that string equals
            // the resolved constant. Any other value, including null, leaves it unticked.
            this.RenderPdfBackwardCheckBox.Checked = melveren.Properties.RenderPdfBackward == NativeMemory.MemoryPatcher.ResolveResourceString(2032);
            this.ReadBackwardCheckBox.Checked = melveren.Properties.ReadBackward == NativeMemory.MemoryPatcher.ResolveResourceString(2040);
            this.CloseButtonCheckBox.Checked = melveren.Properties.CloseButton == NativeMemory.MemoryPatcher.ResolveResourceString(2048);
            this.AutoPlayCheckBox.Checked = melveren.Properties.AutoPlay.Value == NativeMemory.MemoryPatcher.ResolveResourceString(2056);
            try
            {
                // Time is divided by 1000 to get seconds, so 15000 becomes 15. If reading or
                // assigning the value throws for any reason, the catch block resets the slider to
                // 10 and sets the label to a fixed text.
                this.AutoPlayTrackBar.Value = melveren.Properties.AutoPlay.Time / 1000;
                this.AutoPlaySecondsLabel.Text = this.AutoPlayTrackBar.Value.ToString() + NativeMemory.MemoryPatcher.ResolveResourceString(2064);
            }
            catch
            {
                this.AutoPlayTrackBar.Value = 10;
                this.AutoPlaySecondsLabel.Text = NativeMemory.MemoryPatcher.ResolveResourceString(2078);
            }
            // The image of an earlier show is released before the preview is loaded again.
            if (this.LogoPictureBox.Image != null)
            {
                this.LogoPictureBox.Image.Dispose();
            }
            try
            {
                // The stored logo path is passed through a string replacement before it is
                // combined with the project folder. SelectLogoButton_Click applies the same
                // replacement.
                string path = Path.Combine(MetroMainForm.Instance.projectFolder, melveren.Properties.PageLogo.Value.Replace(NativeMemory.MemoryPatcher.ResolveResourceString(2096), NativeMemory.MemoryPatcher.ResolveResourceString(2102)));
                // A missing file or any exception leaves the preview empty instead of failing the
                // dialog.
                if (File.Exists(path))
                {
                    this.LogoPictureBox.Image = Image.FromFile(path);
                }
                else
                {
                    this.LogoPictureBox.Image = null;
                }
            }
            catch
            {
                this.LogoPictureBox.Image = null;
            }
        }

        /// <summary>
        /// Removes the logo straight away: it releases the preview, deletes the file and saves the
        /// cleared entry, whether or not OK is pressed later.
        /// </summary>
        private void RemoveLogoButton_Click(object sender, EventArgs e)
        {
            if (this.LogoPictureBox.Image != null)
            {
                this.LogoPictureBox.Image.Dispose();
            }
            this.LogoPictureBox.Image = null;
            try
            {
                // The stored value is used without the replacement that Shown applies. If the
                // value is empty, Path.Combine returns the project folder itself, and File.Exists
                // is false for a directory, so nothing is deleted.
                string path = Path.Combine(MetroMainForm.Instance.projectFolder, XmlMelveren.GetInstance().Properties.PageLogo.Value);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch
            {
            }
            // The cleared entry gets an empty path and a size of 100 by 100.
            XmlMelveren.GetInstance().Properties.PageLogo.Value = "";
            XmlMelveren.GetInstance().Properties.PageLogo.Height = 100;
            XmlMelveren.GetInstance().Properties.PageLogo.Width = 100;
            XmlMelveren.GetInstance().Save();
        }

        private void SelectLogoButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // The file-type filter comes from a resolved resource string.
                dialog.Filter = NativeMemory.MemoryPatcher.ResolveResourceString(2108);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The subfolder is created if needed before anything is written.
                    if (!Directory.Exists(MetroMainForm.Instance.projectSubFolder))
                    {
                        Directory.CreateDirectory(MetroMainForm.Instance.projectSubFolder);
                    }
                    // The old preview is disposed and cleared before its file on disk is deleted.
                    if (this.LogoPictureBox.Image != null)
                    {
                        this.LogoPictureBox.Image.Dispose();
                        this.LogoPictureBox.Image = null;
                    }
                    try
                    {
                        // Deletes the previous logo file. Errors such as a null stored value or a
                        // locked file are ignored, so a new logo can still be chosen.
                        string path = Path.Combine(MetroMainForm.Instance.projectFolder, XmlMelveren.GetInstance().Properties.PageLogo.Value.Replace(NativeMemory.MemoryPatcher.ResolveResourceString(2202), NativeMemory.MemoryPatcher.ResolveResourceString(2208)));
                        if (!string.IsNullOrEmpty(path) && File.Exists(path))
                        {
                            File.Delete(path);
                        }
                    }
                    catch
                    {
                    }
                    // The preview is loaded from the user's chosen file, not from the copy, so that
                    // source file stays open while it is shown. A failed copy is shown and nothing is
                    // saved.
                    this.LogoPictureBox.Image = Image.FromFile(dialog.FileName);
                    try
                    {
                        // The copy goes into the project folder under a resolved prefix plus the
                        // chosen file's name, and overwrites any file already there.
                        string destFileName = Path.Combine(MetroMainForm.Instance.projectFolder, NativeMemory.MemoryPatcher.ResolveResourceString(2214) + Path.GetFileName(dialog.FileName));
                        File.Copy(dialog.FileName, destFileName, true);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowMessage(ex.Message);
                        return;
                    }
                    // The stored value uses the same prefix and file name as the copy. Height and
                    // width are the loaded image's pixel size.
                    XmlMelveren.GetInstance().Properties.PageLogo.Value = NativeMemory.MemoryPatcher.ResolveResourceString(2232) + Path.GetFileName(dialog.FileName);
                    XmlMelveren.GetInstance().Properties.PageLogo.Height = this.LogoPictureBox.Image.Height;
                    XmlMelveren.GetInstance().Properties.PageLogo.Width = this.LogoPictureBox.Image.Width;
                    XmlMelveren.GetInstance().Save();
                }
            }
        }

        /// <summary>
        /// Copies the controls' state into the shared settings object and saves it, then closes the
        /// dialog.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            XmlMelveren.GetInstance().Properties.AutoPlay.Value = GetInstance().AutoPlayCheckBox.Checked ? NativeMemory.MemoryPatcher.ResolveResourceString(2260) : NativeMemory.MemoryPatcher.ResolveResourceString(2250);
            // Converts seconds back to milliseconds, so 15 becomes 15000. This matches the
            // division by 1000 in Shown for whole seconds.
            XmlMelveren.GetInstance().Properties.AutoPlay.Time = GetInstance().AutoPlayTrackBar.Value * 1000;
            XmlMelveren.GetInstance().Properties.ReadBackward = GetInstance().ReadBackwardCheckBox.Checked ? NativeMemory.MemoryPatcher.ResolveResourceString(2278) : NativeMemory.MemoryPatcher.ResolveResourceString(2268);
            XmlMelveren.GetInstance().Properties.RenderPdfBackward = GetInstance().RenderPdfBackwardCheckBox.Checked ? NativeMemory.MemoryPatcher.ResolveResourceString(2296) : NativeMemory.MemoryPatcher.ResolveResourceString(2286);
            XmlMelveren.GetInstance().Properties.CloseButton = GetInstance().CloseButtonCheckBox.Checked ? NativeMemory.MemoryPatcher.ResolveResourceString(2314) : NativeMemory.MemoryPatcher.ResolveResourceString(2304);
            XmlMelveren.GetInstance().Save();
            // Setting DialogResult on a form shown modally closes it and returns OK to the caller.
            base.DialogResult = DialogResult.OK;
        }
    }
}
