// Stand-in for the Infragistics NetAdvantage WinForms controls: UltraToolbarsManager and
// UltraToolbarsDockArea of Infragistics.Win.UltraWinToolbars, written from the callers in src/.
// The manager builds a MenuStrip / ToolStrips on its form from the toolbar and tool definitions,
// keeps them in step with the tools' state and raises ToolClick / ToolValueChanged. On an MDI parent
// a tool whose key the active MDI child's manager also has is shown with, and acts on, the child's tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Turns the toolbar and tool definitions into plain WinForms strips rather than the library's
    /// own drawn toolbars. BuildUi uses a MenuStrip for a toolbar holding only popup menu tools and
    /// a ToolStrip for any other visible one, puts each in the dock area for its edge, and records
    /// one ToolUi for each shown placement. Tool changes come back through OnToolStateChanged and
    /// RefreshKey, which copy caption, image, visibility, enabled and checked state onto those
    /// items. User input goes through Resolve to the tool it names, which on an MDI parent is the
    /// active child's tool with the same key when there is one. Building waits for EndInit whenever
    /// BeginInit was called.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        /// <summary>Every manager with a container, so an MDI parent can find its children's managers.</summary>
        private static readonly List<UltraToolbarsManager> managers = new List<UltraToolbarsManager>();

        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private readonly Dictionary<UltraToolbar, ToolStrip> strips = new Dictionary<UltraToolbar, ToolStrip>();
        private readonly List<ToolUi> barUis = new List<ToolUi>();
        private readonly List<ToolUi> menuUis = new List<ToolUi>();
        private readonly List<ContextMenuStrip> contextMenus = new List<ContextMenuStrip>();
        private readonly Dictionary<Image, Image> imageCache = new Dictionary<Image, Image>();
        private readonly HashSet<Form> keyHookedChildren = new HashSet<Form>();
        private Control container;
        private bool initializing;
        private bool built;
        private bool visible = true;
        private int updating;
        private bool barResized;

        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection(this);
            Toolbars = new ToolbarsCollection(this);
            OptionSets = new OptionSetsCollection();
            ToolbarSettings = new ToolbarSettings();
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        public event ToolEventHandler ToolValueChanged;

        public ToolsCollection Tools { get; private set; }

        public ToolbarsCollection Toolbars { get; private set; }

        public OptionSetsCollection OptionSets { get; private set; }

        public ToolbarSettings ToolbarSettings { get; private set; }

        public int DesignerFlags { get; set; }

        public Color ImageTransparentColor { get; set; }

        /// <summary>
        /// LockToolbars, RightAlignedMenus, RuntimeCustomizationOptions, ShowFullMenusDelay,
        /// ShowQuickCustomizeButton and Style are only stored by this stub and change nothing that
        /// is shown, while in the library they change how the toolbars and menus look or behave.
        /// </summary>
        public bool LockToolbars { get; set; }

        public DefaultableBoolean RightAlignedMenus { get; set; }

        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }

        public int ShowFullMenusDelay { get; set; }

        public bool ShowQuickCustomizeButton { get; set; }

        public ToolbarStyle Style { get; set; }

        /// <summary>False: no menus or toolbars are shown (the tools still work from code).</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (!initializing) BuildUi();
            }
        }

        /// <summary>The form (or control) whose edges hold the toolbars.</summary>
        public Control DockWithinContainer
        {
            get { return container; }
            set
            {
                if (container == value) return;
                container = value;
                lock (managers) { if (!managers.Contains(this)) managers.Add(this); }
                if (value == null) return;
                value.Disposed += delegate { Unregister(); };
                Form form = value as Form;
                if (form != null)
                {
                    form.MdiChildActivate += Container_MdiChildActivate;
                    form.FormClosed += Container_FormClosed;
                    form.KeyDown += Form_KeyDown;
                }
            }
        }

        /// <summary>Gives <paramref name="control"/> a right-click menu built from the popup menu tool <paramref name="popupMenuKey"/>.</summary>
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            PopupMenuTool popup = Tools.Find(popupMenuKey) as PopupMenuTool;
            if (control == null || popup == null) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            AddItems(menu.Items, popup.Tools, true, menuUis);
            ToolStripItemCollection items = menu.Items;
            menu.Opening += delegate { RefreshItems(items); };
            control.ContextMenuStrip = menu;
            contextMenus.Add(menu);
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            BuildUi();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Unregister();
                foreach (ContextMenuStrip menu in contextMenus) menu.Dispose();
                contextMenus.Clear();
                menuUis.Clear();
            }
            base.Dispose(disposing);
        }

        #region events

        internal void RaiseToolClick(ToolBase tool)
        {
            if (initializing) return;
            ToolClickEventHandler handler = ToolClick;
            if (handler != null) handler(this, new ToolClickEventArgs(tool));
        }

        internal void RaiseToolValueChanged(ToolBase tool)
        {
            if (initializing) return;
            ToolEventHandler handler = ToolValueChanged;
            if (handler != null) handler(this, new ToolEventArgs(tool));
        }

        internal void UncheckOthersInSet(StateButtonTool tool)
        {
            if (string.IsNullOrEmpty(tool.OptionSetKey)) return;
            foreach (ToolBase other in Tools)
            {
                StateButtonTool state = other as StateButtonTool;
                if (state != null && state != tool && state.Checked
                    && string.Equals(state.OptionSetKey, tool.OptionSetKey, StringComparison.OrdinalIgnoreCase))
                    state.SetCheckedSilently(false);
            }
        }

        /// <summary>A click by the user on a shown tool: state buttons toggle, then ToolClick goes to the tool's manager.</summary>
        private void UserClick(ToolUi ui)
        {
            ToolBase tool = Resolve(ui);
            UltraToolbarsManager owner = tool.Manager ?? this;
            StateButtonTool state = tool as StateButtonTool;
            if (state != null)
            {
                OptionSet set = owner.OptionSets.Find(state.OptionSetKey);
                if (state.Checked && set != null && !set.AllowAllUp) return;
                if (state.Manager != null) state.Checked = !state.Checked;
                else
                {
                    state.SetCheckedSilently(!state.Checked);
                    owner.RaiseToolClick(state);
                }
                return;
            }
            owner.RaiseToolClick(tool);
        }

        private void UserPickedListItem(ListTool list, ListToolItem item)
        {
            list.SelectedItem = item;
            (list.Manager ?? this).RaiseToolClick(list);
        }

        #endregion

        #region MDI

        private void Unregister()
        {
            lock (managers) managers.Remove(this);
        }

        private static UltraToolbarsManager ManagerOf(Control control)
        {
            lock (managers)
            {
                foreach (UltraToolbarsManager m in managers)
                    if (m.container == control) return m;
            }
            return null;
        }

        /// <summary>The manager of the active MDI child when this manager's form is an MDI parent.</summary>
        private UltraToolbarsManager ActiveChildManager()
        {
            Form form = container as Form;
            if (form == null || !form.IsMdiContainer) return null;
            Form child = form.ActiveMdiChild;
            if (child == null || child.IsDisposed || child.Disposing) return null;
            return ManagerOf(child);
        }

        /// <summary>The tool shown and acted on for a key: the active MDI child's where it has one, else this manager's.</summary>
        private ToolBase Effective(string key)
        {
            UltraToolbarsManager child = ActiveChildManager();
            if (child != null)
            {
                ToolBase tool = child.Tools.Find(key);
                if (tool != null) return tool;
            }
            return Tools.Find(key);
        }

        private ToolBase Resolve(ToolUi ui)
        {
            return Effective(ui.Key) ?? ui.Instance;
        }

        private void Container_MdiChildActivate(object sender, EventArgs e)
        {
            Form child = ((Form)sender).ActiveMdiChild;
            if (child != null && !keyHookedChildren.Contains(child))
            {
                keyHookedChildren.Add(child);
                child.KeyDown += Form_KeyDown;
                child.Disposed += delegate { keyHookedChildren.Remove(child); };
            }
            RefreshAll();
        }

        /// <summary>
        /// Menu shortcuts for keys the menu strip itself has not taken (seen by forms with KeyPreview,
        /// such as an MDI child holding the focus).
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || e.KeyData == Keys.None) return;
            foreach (ToolUi ui in barUis.ToArray())
            {
                ToolStripMenuItem menuItem = ui.Item as ToolStripMenuItem;
                if (menuItem == null || menuItem.ShortcutKeys != e.KeyData || !menuItem.Enabled || !menuItem.Available) continue;
                e.Handled = true;
                e.SuppressKeyPress = true;
                UserClick(ui);
                return;
            }
        }

        private void Container_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form form = (Form)sender;
            Form parent = form.MdiParent;
            UltraToolbarsManager parentManager = parent == null ? null : ManagerOf(parent);
            if (parentManager != null && parent.IsHandleCreated && !parent.IsDisposed)
                parent.BeginInvoke(new MethodInvoker(parentManager.RefreshAll));
        }

        internal void OnToolStateChanged(ToolBase tool)
        {
            RefreshKey(tool.Key);
            Form form = container as Form;
            if (form != null && form.MdiParent != null)
            {
                UltraToolbarsManager parentManager = ManagerOf(form.MdiParent);
                if (parentManager != null && parentManager.ActiveChildManager() == this) parentManager.RefreshKey(tool.Key);
            }
        }

        #endregion

        #region building

        internal void RegisterDockArea(UltraToolbarsDockArea area)
        {
            if (!dockAreas.Contains(area)) dockAreas.Add(area);
        }

        internal void OnToolbarVisibleChanged()
        {
            if (!initializing && built) BuildUi();
        }

        internal void OnToolbarMoved(UltraToolbar toolbar)
        {
            ToolStrip strip;
            if (initializing || !strips.TryGetValue(toolbar, out strip)) return;
            UltraToolbarsDockArea area = AreaFor(toolbar);
            // A strip moved to another edge is made again, laid out for that edge.
            if (strip.Parent != area) BuildUi();
            else area.Arrange();
        }

        private void BuildUi()
        {
            TearDownUi();
            built = true;
            if (!visible || container == null) return;
            foreach (UltraToolbar toolbar in Toolbars)
            {
                if (!toolbar.Visible) continue;
                bool menuBar = IsMenuBar(toolbar);
                ToolStrip strip = menuBar ? new MenuStrip() : new ToolStrip();
                strip.Tag = toolbar;
                strip.Text = toolbar.Text;
                // With the grip hidden the user cannot drag a toolbar to another place or edge in
                // this stub, unlike the library, where toolbars can be moved unless they are
                // locked; toolbars move only when code changes their docked position.
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Dock = DockStyle.None;
                strip.AutoSize = false;
                AddItems(strip.Items, toolbar.Tools, menuBar, barUis, true);
                UltraToolbarsDockArea area = AreaFor(toolbar);
                SetOrientation(strip, area.DockedPosition);
                strips.Add(toolbar, strip);
                area.Controls.Add(strip);
                Form form = container as Form;
                if (menuBar && form != null) form.MainMenuStrip = (MenuStrip)strip;
            }
            foreach (ToolUi ui in barUis) RefreshUi(ui);
            foreach (UltraToolbarsDockArea area in dockAreas) area.Arrange();
        }

        private void TearDownUi()
        {
            foreach (ToolStrip strip in strips.Values)
            {
                UltraToolbarsDockArea area = strip.Parent as UltraToolbarsDockArea;
                if (strip.Parent != null) strip.Parent.Controls.Remove(strip);
                strip.Dispose();
                if (area != null) area.Arrange();
            }
            strips.Clear();
            barUis.Clear();
        }

        private static bool IsMenuBar(UltraToolbar toolbar)
        {
            if (toolbar.Tools.Count == 0) return false;
            foreach (ToolBase tool in toolbar.Tools)
                if (!(tool is PopupMenuTool)) return false;
            return true;
        }

        private UltraToolbarsDockArea AreaFor(UltraToolbar toolbar)
        {
            // Floating toolbars are shown in the top area.
            DockedPosition position = toolbar.DockedPosition == DockedPosition.Floating ? DockedPosition.Top : toolbar.DockedPosition;
            foreach (UltraToolbarsDockArea area in dockAreas)
                if (area.DockedPosition == position && !area.IsDisposed) return area;
            UltraToolbarsDockArea created = new UltraToolbarsDockArea();
            created.DockedPosition = position;
            created.ToolbarsManager = this;
            container.Controls.Add(created);
            return created;
        }

        private static void SetOrientation(ToolStrip strip, DockedPosition position)
        {
            if (strip is MenuStrip) return;
            bool vertical = position == DockedPosition.Left || position == DockedPosition.Right;
            strip.LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
        }

        /// <summary>Adds one shown item per tool placement (a separator before IsFirstInGroup).</summary>
        private void AddItems(ToolStripItemCollection target, IEnumerable<ToolBase> tools, bool inMenu, List<ToolUi> uis, bool onBar = false)
        {
            foreach (ToolBase instance in tools)
            {
                if (instance.InstanceProps.IsFirstInGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolUi ui = new ToolUi();
                ui.Key = instance.Key;
                ui.Instance = instance;
                ui.InMenu = inMenu;
                ui.Owner = target;
                ui.OnBar = onBar;
                ui.Item = CreateItem(ui, inMenu, uis);
                target.Add(ui.Item);
                uis.Add(ui);
            }
        }

        private ToolStripItem CreateItem(ToolUi ui, bool inMenu, List<ToolUi> uis)
        {
            ToolBase definition = Tools.Find(ui.Key) ?? ui.Instance;
            PopupMenuTool popup = definition as PopupMenuTool;
            if (popup != null)
            {
                ToolStripDropDownItem dropDown;
                if (inMenu) dropDown = new ToolStripMenuItem();
                else if (popup.DropDownArrowStyle == DropDownArrowStyle.Segmented)
                {
                    ToolStripSplitButton split = new ToolStripSplitButton();
                    split.ButtonClick += delegate { UserClick(ui); };
                    dropDown = split;
                }
                else
                {
                    ToolStripDropDownButton button = new ToolStripDropDownButton();
                    button.ShowDropDownArrow = popup.DropDownArrowStyle != DropDownArrowStyle.None;
                    dropDown = button;
                }
                AddItems(dropDown.DropDownItems, popup.Tools, true, uis);
                ToolStripItemCollection items = dropDown.DropDownItems;
                dropDown.DropDownOpening += delegate { RefreshItems(items); };
                return dropDown;
            }
            if (definition is ListTool || definition is MdiWindowListTool)
            {
                // Stands for the generated entries, which are made each time the menu opens.
                ui.Generated = new List<ToolStripItem>();
                ToolStripMenuItem placeholder = new ToolStripMenuItem();
                placeholder.Available = false;
                return placeholder;
            }
            if (definition is TextBoxTool)
            {
                // A TextBoxTool is shown here as an editable combo box with an empty list, not as
                // a plain text box as in the library.
                ToolStripComboBox combo = new ToolStripComboBox();
                ComboBoxTool comboTool = definition as ComboBoxTool;
                combo.DropDownStyle = comboTool != null && comboTool.DropDownStyle == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                combo.AutoSize = false;
                combo.Width = ui.Instance.InstanceProps.Width > 0 ? ui.Instance.InstanceProps.Width : 100;
                combo.SelectedIndexChanged += delegate { ComboPicked(ui, combo); };
                combo.TextUpdate += delegate { if (updating == 0) ui.TextEdited = true; };
                combo.KeyPress += delegate { if (updating == 0) ui.TextEdited = true; };
                combo.KeyDown += delegate(object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) ui.TextEdited = true;
                    if (e.KeyCode != Keys.Enter) return;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    ComboTyped(ui, combo);
                };
                combo.Leave += delegate { ComboTyped(ui, combo); };
                combo.DropDown += delegate { RefreshUi(ui); };
                return combo;
            }
            if (definition is PopupColorPickerTool)
            {
                // The colour picker here is a split button whose single "..." entry opens the
                // standard ColorDialog, unlike the library, which drops down its own colour
                // palette.
                ToolStripSplitButton split = new ToolStripSplitButton();
                split.ButtonClick += delegate { UserClick(ui); };
                ToolStripMenuItem pick = new ToolStripMenuItem("...");
                pick.Click += delegate { PickColor(ui); };
                split.DropDownItems.Add(pick);
                return split;
            }
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Click += delegate { UserClick(ui); };
            return item;
        }

        #endregion

        #region user input on combos and colour pickers

        private void ComboPicked(ToolUi ui, ToolStripComboBox combo)
        {
            if (updating > 0 || combo.SelectedIndex < 0) return;
            ComboBoxTool tool = Resolve(ui) as ComboBoxTool;
            if (tool != null) tool.SelectedIndex = combo.SelectedIndex;
        }

        /// <summary>Text typed by the user goes to the tool (on Enter or leaving); a combo left without typing sends nothing.</summary>
        private void ComboTyped(ToolUi ui, ToolStripComboBox combo)
        {
            if (updating > 0 || !ui.TextEdited) return;
            ui.TextEdited = false;
            TextBoxTool tool = Resolve(ui) as TextBoxTool;
            if (tool != null && tool.Text != combo.Text) tool.Text = combo.Text;
        }

        private void PickColor(ToolUi ui)
        {
            PopupColorPickerTool tool = Resolve(ui) as PopupColorPickerTool;
            if (tool == null) return;
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = tool.SelectedColor;
                if (dialog.ShowDialog(container == null ? null : container.FindForm()) == DialogResult.OK)
                    tool.SelectedColor = dialog.Color;
            }
        }

        #endregion

        #region showing state

        private void RefreshAll()
        {
            foreach (ToolUi ui in barUis.ToArray()) RefreshUi(ui);
            ArrangeIfResized();
        }

        /// <summary>Lays the toolbars out again when a shown toolbar entry changed its size or visibility.</summary>
        private void ArrangeIfResized()
        {
            if (!barResized) return;
            barResized = false;
            foreach (UltraToolbarsDockArea area in dockAreas) area.Arrange();
        }

        private void RefreshKey(string key)
        {
            foreach (ToolUi ui in barUis.ToArray())
                if (string.Equals(ui.Key, key, StringComparison.OrdinalIgnoreCase)) RefreshUi(ui);
            foreach (ToolUi ui in menuUis.ToArray())
                if (string.Equals(ui.Key, key, StringComparison.OrdinalIgnoreCase)) RefreshUi(ui);
            ArrangeIfResized();
        }

        /// <summary>Brings the entries of an opening menu up to date and makes the list / window-list entries.</summary>
        private void RefreshItems(ToolStripItemCollection items)
        {
            List<ToolUi> all = new List<ToolUi>(barUis);
            all.AddRange(menuUis);
            foreach (ToolUi ui in all)
            {
                if (ui.Owner != items) continue;
                if (ui.Generated != null) Generate(ui);
                else RefreshUi(ui);
            }
        }

        private void RefreshUi(ToolUi ui)
        {
            if (ui.Generated != null || ui.Item.IsDisposed) return;
            ToolBase tool = Resolve(ui);
            SharedProps props = tool.SharedProps;
            ToolStripItem item = ui.Item;
            updating++;
            try
            {
                if (item.Available != props.Visible)
                {
                    item.Available = props.Visible;
                    barResized |= ui.OnBar;
                }
                if (item.Enabled != props.Enabled) item.Enabled = props.Enabled;
                string caption = props.Caption ?? tool.Key;
                ToolStripComboBox combo = item as ToolStripComboBox;
                if (combo != null)
                {
                    combo.ToolTipText = StripMnemonic(caption);
                    RefreshCombo(ui, combo, tool);
                    return;
                }
                if (item.Text != caption)
                {
                    item.Text = caption;
                    barResized |= ui.OnBar;
                }
                Image image = ImageOf(props);
                PopupColorPickerTool picker = tool as PopupColorPickerTool;
                if (picker != null)
                {
                    string colorKey = (image == null ? 0 : image.GetHashCode()) + ":" + picker.SelectedColor.ToArgb();
                    if (ui.ColorKey != colorKey)
                    {
                        ui.ColorKey = colorKey;
                        ui.ColorImage = ColorImage(picker, image);
                    }
                    image = ui.ColorImage;
                }
                ToolStripItemDisplayStyle style;
                if (ui.InMenu)
                {
                    if (props.DisplayStyle == ToolDisplayStyle.TextOnlyAlways) image = null;
                    style = ToolStripItemDisplayStyle.ImageAndText;
                }
                else
                {
                    bool showImage = image != null && props.DisplayStyle != ToolDisplayStyle.TextOnlyAlways;
                    if (!showImage) image = null;
                    style = !showImage ? ToolStripItemDisplayStyle.Text
                        : props.DisplayStyle == ToolDisplayStyle.ImageAndText ? ToolStripItemDisplayStyle.ImageAndText
                        : ToolStripItemDisplayStyle.Image;
                    item.ToolTipText = StripMnemonic(caption);
                }
                if (item.Image != image)
                {
                    item.Image = image;
                    barResized |= ui.OnBar;
                }
                if (item.DisplayStyle != style)
                {
                    item.DisplayStyle = style;
                    barResized |= ui.OnBar;
                }
                StateButtonTool state = tool as StateButtonTool;
                ToolStripButton button = item as ToolStripButton;
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (state != null && button != null && button.Checked != state.Checked) button.Checked = state.Checked;
                if (state != null && menuItem != null && menuItem.Checked != state.Checked) menuItem.Checked = state.Checked;
                if (menuItem != null && !(menuItem.Owner is MenuStrip) && menuItem.ShortcutKeys != (Keys)props.Shortcut)
                    menuItem.ShortcutKeys = (Keys)props.Shortcut;
            }
            finally
            {
                updating--;
            }
        }

        private static void RefreshCombo(ToolUi ui, ToolStripComboBox combo, ToolBase tool)
        {
            ComboBoxTool comboTool = tool as ComboBoxTool;
            TextBoxTool textTool = tool as TextBoxTool;
            if (comboTool != null)
            {
                ValueListItemsCollection items = comboTool.ValueList.ValueListItems;
                if (ui.ItemsSource != items || ui.ItemsVersion != items.Version)
                {
                    combo.Items.Clear();
                    object[] texts = new object[items.Count];
                    for (int i = 0; i < texts.Length; i++) texts[i] = items[i].ToString();
                    combo.Items.AddRange(texts);
                    ui.ItemsSource = items;
                    ui.ItemsVersion = items.Version;
                }
                int index = comboTool.SelectedIndex < combo.Items.Count ? comboTool.SelectedIndex : -1;
                if (combo.SelectedIndex != index) { combo.SelectedIndex = index; ui.TextEdited = false; }
            }
            if (textTool != null && (comboTool == null || comboTool.SelectedIndex < 0) && combo.Text != textTool.Text)
            {
                combo.Text = textTool.Text;
                ui.TextEdited = false;
            }
        }

        /// <summary>Entries of a list tool (one per item) or of the MDI window list, made as the menu opens.</summary>
        private void Generate(ToolUi ui)
        {
            foreach (ToolStripItem old in ui.Generated)
            {
                ui.Owner.Remove(old);
                old.Dispose();
            }
            ui.Generated.Clear();
            ToolBase tool = Resolve(ui);
            if (!tool.SharedProps.Visible) return;
            List<ToolStripItem> made = new List<ToolStripItem>();
            ListTool list = tool as ListTool;
            if (list != null)
            {
                foreach (ListToolItem listItem in list.ListToolItems)
                {
                    if (list.MaxItemsToDisplay > 0 && made.Count >= list.MaxItemsToDisplay) break;
                    ListToolItem picked = listItem;
                    ToolStripMenuItem entry = new ToolStripMenuItem(listItem.Text);
                    entry.Enabled = tool.SharedProps.Enabled;
                    entry.Checked = list.DisplayCheckmark && list.SelectedItem == listItem;
                    entry.Click += delegate { UserPickedListItem(list, picked); };
                    made.Add(entry);
                }
            }
            else if (tool is MdiWindowListTool)
            {
                made.AddRange(MdiWindowEntries());
            }
            int at = ui.Owner.IndexOf(ui.Item) + 1;
            foreach (ToolStripItem entry in made)
            {
                ui.Owner.Insert(at++, entry);
                ui.Generated.Add(entry);
            }
        }

        private List<ToolStripItem> MdiWindowEntries()
        {
            List<ToolStripItem> made = new List<ToolStripItem>();
            Form form = container as Form;
            if (form == null || !form.IsMdiContainer) return made;
            Form[] children = form.MdiChildren;
            made.Add(MdiCommand("MdiCommandCascade", "Cascade", children.Length > 0, delegate { form.LayoutMdi(MdiLayout.Cascade); }));
            made.Add(MdiCommand("MdiCommandTileHorizontal", "Tile Horizontal", children.Length > 0, delegate { form.LayoutMdi(MdiLayout.TileHorizontal); }));
            made.Add(MdiCommand("MdiCommandTileVertical", "Tile Vertical", children.Length > 0, delegate { form.LayoutMdi(MdiLayout.TileVertical); }));
            made.Add(MdiCommand("MdiCommandArrangeIcons", "Arrange Icons", children.Length > 0, delegate { form.LayoutMdi(MdiLayout.ArrangeIcons); }));
            made.Add(MdiCommand("MdiCommandMinimizeWindows", "Minimize Windows", children.Length > 0, delegate
            {
                foreach (Form child in form.MdiChildren) child.WindowState = FormWindowState.Minimized;
            }));
            made.Add(MdiCommand("MdiCommandCloseWindows", "Close Windows", children.Length > 0, delegate
            {
                foreach (Form child in form.MdiChildren) child.Close();
            }));
            if (children.Length == 0) return made;
            made.Add(new ToolStripSeparator());
            Form active = form.ActiveMdiChild;
            foreach (Form child in children)
            {
                if (!child.Visible) continue;
                Form target = child;
                ToolStripMenuItem entry = new ToolStripMenuItem(child.Text);
                entry.Checked = child == active;
                entry.Click += delegate { target.Activate(); };
                made.Add(entry);
            }
            return made;
        }

        private static ToolStripMenuItem MdiCommand(string resourceName, string defaultText, bool enabled, EventHandler action)
        {
            string text = Resources.Customizer.GetCustomizedString(resourceName);
            ToolStripMenuItem entry = new ToolStripMenuItem(string.IsNullOrEmpty(text) ? defaultText : text);
            entry.Enabled = enabled;
            entry.Click += action;
            return entry;
        }

        /// <summary>The tool image with magenta (ImageTransparentColor) made transparent; null without one.</summary>
        private Image ImageOf(SharedProps props)
        {
            // Only the small appearance image is read, so a tool never shows a large image in this
            // stub, whatever the toolbar settings ask for.
            Appearance appearance = props.AppearancesSmall.Appearance;
            Image source = appearance == null ? null : appearance.Image as Image;
            if (source == null) return null;
            Image image;
            if (!imageCache.TryGetValue(source, out image))
            {
                Bitmap bitmap = new Bitmap(source);
                if (ImageTransparentColor != Color.Empty) bitmap.MakeTransparent(ImageTransparentColor);
                image = bitmap;
                imageCache.Add(source, image);
            }
            return image;
        }

        /// <summary>The picker's image with its replaceable colour shown as the selected colour (a swatch without image).</summary>
        private static Image ColorImage(PopupColorPickerTool picker, Image image)
        {
            Color color = picker.SelectedColor.IsEmpty ? Color.Black : picker.SelectedColor;
            Bitmap bitmap = image != null ? new Bitmap(image) : new Bitmap(16, 16);
            bool replaced = false;
            if (image != null && !picker.ReplaceableColor.IsEmpty)
            {
                int replaceable = picker.ReplaceableColor.ToArgb();
                for (int y = 0; y < bitmap.Height; y++)
                    for (int x = 0; x < bitmap.Width; x++)
                        if (bitmap.GetPixel(x, y).ToArgb() == replaceable)
                        {
                            bitmap.SetPixel(x, y, color);
                            replaced = true;
                        }
            }
            if (!replaced)
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                using (SolidBrush brush = new SolidBrush(color))
                {
                    int barHeight = image != null ? 4 : bitmap.Height - 2;
                    g.FillRectangle(brush, 1, bitmap.Height - barHeight - 1, bitmap.Width - 2, barHeight);
                }
            }
            return bitmap;
        }

        internal static string StripMnemonic(string caption)
        {
            return caption.Replace("&&", "\u0001").Replace("&", "").Replace("\u0001", "&");
        }

        #endregion

        /// <summary>One shown placement of a tool.</summary>
        private sealed class ToolUi
        {
            public string Key;
            public ToolBase Instance;
            public ToolStripItem Item;
            public bool InMenu;
            /// <summary>Directly on a toolbar (its size changes the toolbar's size).</summary>
            public bool OnBar;
            public ToolStripItemCollection Owner;
            /// <summary>Entries made from a list tool or the MDI window list; null for other tools.</summary>
            public List<ToolStripItem> Generated;
            public object ItemsSource;
            public int ItemsVersion = -1;
            public string ColorKey;
            public Image ColorImage;
            /// <summary>The user typed into the combo since it was last brought up to date.</summary>
            public bool TextEdited;
        }
    }

    /// <summary>Edge of the form holding the toolbars docked there, in rows (DockedRow) ordered by DockedColumn.</summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition = DockedPosition.Top;
        private UltraToolbarsManager manager;
        private bool arranging;

        public UltraToolbarsDockArea()
        {
            Dock = DockStyle.Top;
            Height = 0;
            // ツールバーの領域はフォーカスを取らない（取ると Mono ではフォームの Ctrl+矢印キーが次のコントロールへの移動に使われる）
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                switch (value)
                {
                    case DockedPosition.Left: Dock = DockStyle.Left; break;
                    case DockedPosition.Right: Dock = DockStyle.Right; break;
                    case DockedPosition.Bottom: Dock = DockStyle.Bottom; break;
                    default: Dock = DockStyle.Top; break;
                }
                Arrange();
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                manager = value;
                if (value != null) value.RegisterDockArea(this);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Arrange();
        }

        /// <summary>
        /// Size a toolbar needs, from the sizes its entries need (a strip's own preferred size can keep
        /// the size of entries stretched by an earlier layout).
        /// </summary>
        private static Size StripSize(ToolStrip strip, bool vertical)
        {
            int length = 0, thickness = 0;
            foreach (ToolStripItem item in strip.Items)
            {
                if (!item.Available) continue;
                Size size = item.AutoSize ? item.GetPreferredSize(Size.Empty) : item.Size;
                if (item is ToolStripSeparator) size = vertical ? new Size(0, 6) : new Size(6, 0);
                if (vertical)
                {
                    length += size.Height + item.Margin.Vertical;
                    thickness = Math.Max(thickness, size.Width + item.Margin.Horizontal);
                }
                else
                {
                    length += size.Width + item.Margin.Horizontal;
                    thickness = Math.Max(thickness, size.Height + item.Margin.Vertical);
                }
            }
            // A little room, so the strip does not move its last entry to the overflow menu.
            length += 4;
            if (vertical) return new Size(thickness + strip.Padding.Horizontal, length + strip.Padding.Vertical);
            return new Size(length + strip.Padding.Horizontal, Math.Max(thickness, 16) + strip.Padding.Vertical);
        }

        internal void Arrange()
        {
            if (arranging || IsDisposed) return;
            arranging = true;
            try
            {
                List<ToolStrip> strips = new List<ToolStrip>();
                foreach (Control c in Controls)
                {
                    ToolStrip strip = c as ToolStrip;
                    if (strip != null && strip.Tag is UltraToolbar) strips.Add(strip);
                }
                strips.Sort(delegate(ToolStrip a, ToolStrip b)
                {
                    UltraToolbar ta = (UltraToolbar)a.Tag, tb = (UltraToolbar)b.Tag;
                    int byRow = ta.DockedRow.CompareTo(tb.DockedRow);
                    return byRow != 0 ? byRow : ta.DockedColumn.CompareTo(tb.DockedColumn);
                });
                bool vertical = dockedPosition == DockedPosition.Left || dockedPosition == DockedPosition.Right;
                int across = 0;          // y of the current row (x of the current column when vertical)
                int along = 0;           // position inside the row
                int thickness = 0;       // height of the current row (width of the column)
                int row = int.MinValue;
                foreach (ToolStrip strip in strips)
                {
                    int stripRow = ((UltraToolbar)strip.Tag).DockedRow;
                    if (stripRow != row)
                    {
                        across += thickness;
                        along = 0;
                        thickness = 0;
                        row = stripRow;
                    }
                    Size size = StripSize(strip, vertical);
                    if (!vertical && !(strip is MenuStrip) && along > 0 && along + size.Width > Width)
                    {
                        // Does not fit after the toolbars before it: starts a new line.
                        across += thickness;
                        along = 0;
                        thickness = 0;
                    }
                    if (!vertical && !(strip is MenuStrip) && Width > 0 && size.Width > Width) size.Width = Width;
                    if (strip is MenuStrip)
                    {
                        strip.SetBounds(0, across, Width, size.Height);
                        along = Width;
                        thickness = Math.Max(thickness, size.Height);
                    }
                    else if (vertical)
                    {
                        strip.SetBounds(across, along, size.Width, size.Height);
                        along += size.Height;
                        thickness = Math.Max(thickness, size.Width);
                    }
                    else
                    {
                        strip.SetBounds(along, across, size.Width, size.Height);
                        along += size.Width;
                        thickness = Math.Max(thickness, size.Height);
                    }
                }
                foreach (ToolStrip strip in strips) strip.PerformLayout();
                int total = across + thickness;
                if (vertical) { if (Width != total) Width = total; }
                else if (Height != total) Height = total;
            }
            finally
            {
                arranging = false;
            }
        }
    }
}
