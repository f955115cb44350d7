// Stand-in for Telerik UI for WinForms: RadPageView is a TabControl and its pages are TabPages.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum PageViewItemType
    {
        Page
    }

    [Flags]
    public enum StripViewButtons
    {
        None = 0
    }

    public class RadPageViewStripElement
    {
        public StripViewButtons StripButtons { get; set; }
    }

    public class RadPageViewItemPage : TabPage
    {
        public PageViewItemType ItemType { get; set; }
    }

    public class RadPageView : TabControl, ISupportInitialize
    {
        private readonly RadPageViewStripElement stripElement = new RadPageViewStripElement();

        public RadPageViewItemPage SelectedPage
        {
            get { return (RadPageViewItemPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        /// <summary>
        /// The index is ignored, unlike Telerik, which returns the child element at that index;
        /// StripButtons has no effect on a TabControl.
        /// </summary>
        public object GetChildAt(int index)
        {
            return stripElement;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
