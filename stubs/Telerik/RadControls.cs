// Stand-in for Telerik UI for WinForms: the simple controls, each a WinForms control of the
// same kind.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.Enumerations
{
    public enum WaitingBarStyles
    {
        Dash
    }

    public enum TickStyles
    {
        None
    }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Enumerations;

    public class RadPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class StateChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// StateChangedEventArgs carries nothing here, unlike Telerik's, which reports the new
    /// ToggleState.
    /// </summary>
    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ToggleStateChanged != null)
            {
                ToggleStateChanged(this, new StateChangedEventArgs());
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// WaitingIndicatorSize and WaitingStyle are stored but never used; this stub just shows a
    /// marquee.
    /// </summary>
    public class RadWaitingBar : ProgressBar, ISupportInitialize
    {
        public Size WaitingIndicatorSize { get; set; }

        public WaitingBarStyles WaitingStyle { get; set; }

        public void StartWaiting()
        {
            Style = ProgressBarStyle.Marquee;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// The colours and widths are stored but never drawn, unlike in Telerik.
    /// </summary>
    public class RadTrackBar : TrackBar
    {
        public new event ScrollEventHandler Scroll;

        public Color SliderAreaColor1 { get; set; }

        public Color SliderAreaColor2 { get; set; }

        public Color TicksColor { get; set; }

        public int ThumbWidth { get; set; }

        public int SlideAreaWidth { get; set; }

        public new TickStyles TickStyle
        {
            get { return (TickStyles)base.TickStyle; }
            set { base.TickStyle = (TickStyle)value; }
        }

        protected override void OnScroll(EventArgs e)
        {
            base.OnScroll(e);
            if (Scroll != null)
            {
                Scroll(this, new ScrollEventArgs(ScrollEventType.ThumbPosition, Value));
            }
        }
    }
}
