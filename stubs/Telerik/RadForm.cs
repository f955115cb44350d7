// Stand-in for Telerik UI for WinForms: RadForm is a plain Form.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RootRadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }

    public enum RadDropDownStyle
    {
        DropDown,
        DropDownList
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// ApplyShapeToControl is stored but does nothing on this plain Form.
    /// </summary>
    public class RadForm : Form, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
