// Stand-in for the Infragistics NetAdvantage WinForms controls: Infragistics.Win.UltraWinDock (the docked
// InputData pane of frmMain) and Infragistics.Win.UltraWinTabbedMdi, written from the callers in src/.
// The dock manager keeps each pane's control filling its docked window; the designer code already puts
// that window in a docking area on the form's edge. The tabbed-MDI manager leaves MDI children as windows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating = 0, DockedLeft = 1, DockedRight = 2, DockedTop = 3, DockedBottom = 4 }

    public delegate void ControlPaneEventHandler(object sender, ControlPaneEventArgs e);

    public class ControlPaneEventArgs : EventArgs
    {
        public ControlPaneEventArgs(DockableControlPane pane) { Pane = pane; }

        public DockableControlPane Pane { get; private set; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }

        public string Text { get; set; }
    }

    /// <summary>Pane showing one control.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid floatingParentId, int floatingParentIndex)
        {
        }

        public Control Control { get; set; }

        public Rectangle OriginalControlBounds { get; set; }
    }

    /// <summary>Group of panes docked on one edge.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
            DockedLocation = location;
            Panes = new List<DockablePaneBase>();
        }

        public DockedLocation DockedLocation { get; private set; }

        public List<DockablePaneBase> Panes { get; private set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager()
        {
            DockAreas = new List<DockAreaPane>();
        }

        public UltraDockManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

#pragma warning disable 67 // raised by pane activation and flyouts, which the fixed pane here does not have
        public event ControlPaneEventHandler PaneDeactivate;

        public event ControlPaneEventHandler AfterHideFlyout;
#pragma warning restore 67

        public List<DockAreaPane> DockAreas { get; private set; }

        public Control HostControl { get; set; }

        public bool ShowPinButton { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            // Each pane's control fills its docked window, which fills the docking area on the edge.
            foreach (DockAreaPane area in DockAreas)
                foreach (DockablePaneBase pane in area.Panes)
                {
                    DockableControlPane controlPane = pane as DockableControlPane;
                    if (controlPane == null || controlPane.Control == null) continue;
                    if (controlPane.Control.Parent is DockableWindow) controlPane.Control.Parent.Dock = DockStyle.Fill;
                    controlPane.Control.Dock = DockStyle.Fill;
                }
        }
    }

    public class UnpinnedTabArea : Control
    {
        public UnpinnedTabArea() { SetStyle(ControlStyles.Selectable, false); TabStop = false; }
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public AutoHideControl() { SetStyle(ControlStyles.Selectable, false); TabStop = false; }
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>Tabbed MDI; here the MDI children simply stay windows of <see cref="MdiParent"/>.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        public UltraTabbedMdiManager() { }

        public UltraTabbedMdiManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public Form MdiParent { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
