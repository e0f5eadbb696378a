// Stand-in for the Infragistics NetAdvantage WinForms controls: Infragistics.Win.UltraWinStatusBar,
// written from the callers in src/: a StatusStrip showing one label per panel.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum ViewStyle { Default = 0, Standard = 1, Office2003 = 2 }

    public enum PanelSizingMode { Default = 0, Fixed = 1, Automatic = 2, Spring = 3, Adjustable = 4 }

    public enum PanelStyle { Default = 0, Text = 1, MDIList = 2 }

    public class UltraStatusBar : StatusStrip
    {
        public UltraStatusBar()
        {
            SizingGrip = false;
            Panels = new StatusPanelsCollection(this);
        }

        public StatusPanelsCollection Panels { get; private set; }

        public ViewStyle ViewStyle { get; set; }
    }

    public class StatusPanelsCollection : IEnumerable<UltraStatusPanel>
    {
        private readonly UltraStatusBar bar;
        private readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();

        internal StatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }

        public int Count { get { return panels.Count; } }

        public UltraStatusPanel this[int index] { get { return panels[index]; } }

        public void AddRange(UltraStatusPanel[] panelsToAdd)
        {
            foreach (UltraStatusPanel panel in panelsToAdd)
            {
                panels.Add(panel);
                bar.Items.Add(panel.Label);
            }
        }

        public IEnumerator<UltraStatusPanel> GetEnumerator() { return panels.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return panels.GetEnumerator(); }
    }

    public class UltraStatusPanel
    {
        private bool visible = true;
        private UIElementBorderStyle borderStyle;
        private PanelSizingMode sizingMode;

        public UltraStatusPanel()
        {
            Label = new ToolStripStatusLabel();
            Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }

        internal ToolStripStatusLabel Label { get; private set; }

        public string Text { get { return Label.Text; } set { Label.Text = value; } }

        public bool Visible { get { return visible; } set { visible = value; Label.Visible = value; } }

        public UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                bool border = value != UIElementBorderStyle.None && value != UIElementBorderStyle.Default;
                Label.BorderSides = border ? ToolStripStatusLabelBorderSides.All : ToolStripStatusLabelBorderSides.None;
                Label.BorderStyle = value == UIElementBorderStyle.Raised || value == UIElementBorderStyle.RaisedSoft
                    ? Border3DStyle.RaisedInner : Border3DStyle.SunkenOuter;
            }
        }

        public PanelSizingMode SizingMode
        {
            get { return sizingMode; }
            set
            {
                sizingMode = value;
                Label.Spring = value == PanelSizingMode.Spring;
            }
        }

        public PanelStyle Style { get; set; }
    }
}
