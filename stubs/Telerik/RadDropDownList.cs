// Stand-in for Telerik UI for WinForms: RadDropDownList is a ComboBox whose items are
// RadListDataItems or plain strings.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangedEventArgs : EventArgs
    {
    }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.UI.Data;

    public class RadListDataItem
    {
        public string Text { get; set; }

        public bool TextWrap { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// PositionChangedEventArgs carries no position here, unlike Telerik's; the two display flags
    /// are ignored.
    /// </summary>
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        public new event PositionChangedEventHandler SelectedIndexChanged;

        public bool DropDownAnimationEnabled { get; set; }

        public bool ShowImageInEditorArea { get; set; }

        public new RadDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(this, new PositionChangedEventArgs());
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
