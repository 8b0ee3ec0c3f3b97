// Stand-in for the Infragistics status bar: a WinForms status strip whose panels show their Text.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }

    public enum PanelStyle { Date, Time }

    public class UltraStatusPanel : ToolStripStatusLabel
    {
        public string Key
        {
            get { return Name; }
            set { Name = value; }
        }

        public PanelSizingMode SizingMode
        {
            get { return Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { Spring = value == PanelSizingMode.Spring; }
        }

        /// <summary>A Date or Time panel shows the date or time it was set up at.</summary>
        public PanelStyle Style
        {
            set { Text = value == PanelStyle.Date ? DateTime.Now.ToShortDateString() : DateTime.Now.ToShortTimeString(); }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        /// <summary>The panels, found by their Key.</summary>
        public ToolStripItemCollection Panels => Items;

        public void BeginInit() { }
        public void EndInit() { }
    }
}
