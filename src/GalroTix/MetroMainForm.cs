using System;
using System.IO;
using System.Windows.Forms;

using Telerik.WinControls.UI;

using GalroTix.Xml;
using PageSettingsDialogs;

namespace GalroTix
{
    /// <summary>
    /// The main window: opens a project folder and, from its buttons, the publish dialog for each
    /// publish type and the page settings dialog.
    /// </summary>
    public class MetroMainForm : RadForm
    {
        public static readonly string PLAYER_PATH = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "player");

        public static MetroMainForm Instance;

        public string projectFolder;
        public string projectSubFolder;

        public MetroMainForm(string folder)
        {
            Instance = this;
            projectFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar);
            projectSubFolder = Path.Combine(projectFolder, "images");
            Directory.CreateDirectory(projectFolder);

            // A new project gets its file at once, named after its folder, so that the page
            // settings dialog finds it.
            string projectFile = Path.Combine(projectFolder, NativeMemory.MemoryPatcher.ResolveResourceString(2006));
            bool isNew = !File.Exists(projectFile);
            XmlMelveren melveren = XmlMelveren.Open(projectFile);
            if (isNew)
            {
                melveren.Properties.Bookname = Path.GetFileName(projectFolder);
                melveren.Save();
            }

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Fill;
            foreach (PublishType publishType in Enum.GetValues(typeof(PublishType)))
            {
                PublishType type = publishType;
                RadButton button = new RadButton();
                button.Name = "btnPublish" + type;
                button.Text = "Publish " + type;
                button.Width = 120;
                button.Click += (sender, e) => FormPublish.GetInstance().ShowPublish(this, projectFolder, type);
                buttons.Controls.Add(button);
            }
            RadButton settingsButton = new RadButton();
            settingsButton.Name = "btnPageSettings";
            settingsButton.Text = "Page settings";
            settingsButton.Width = 120;
            settingsButton.Click += (sender, e) => PageSettingsForm.GetInstance().ShowDialog(this);
            buttons.Controls.Add(settingsButton);

            this.Controls.Add(buttons);
            this.ClientSize = new System.Drawing.Size(260, 100);
            this.Text = "GalroTix - " + melveren.Properties.Bookname;
        }

        /// <summary>
        /// The player's config, built from the open project.
        /// </summary>
        public XmlMelverenConfig BuildConfig()
        {
            XmlMelverenConfig config = new XmlMelverenConfig();
            config.Config.CloseButton = XmlMelveren.GetInstance().Properties.CloseButton;
            return config;
        }
    }
}
