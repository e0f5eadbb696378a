// Stand-in for the Infragistics NetAdvantage WinForms controls: the tool definitions of
// Infragistics.Win.UltraWinToolbars (tools, shared properties, toolbars, option sets, events),
// written from the callers in src/. UltraToolbarsManager (ToolbarsManager.cs) turns them into
// System.Windows.Forms menus and tool strips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>Where a toolbar sits. The numbers are stored in ToolBar.xml, so they must not change.</summary>
    public enum DockedPosition { Left = 0, Right = 1, Top = 2, Bottom = 3, Floating = 4 }

    public enum ToolDisplayStyle { Default = 0, ImageAndText = 1, ImageOnlyOnToolbars = 2, TextOnlyAlways = 3, TextOnlyInMenus = 4 }

    public enum DropDownArrowStyle { Default = 0, None = 1, Standard = 2, Segmented = 3 }

    public enum StateButtonMenuDisplayStyle { Default = 0, DisplayCheckmark = 1, DisplayToolImage = 2 }

    public enum MenuMergeType { Default = 0, Insert = 1, Replace = 2, Remove = 3, MergeItems = 4 }

    public enum ToolbarStyle { Default = 0, Office2000 = 1, OfficeXP = 2, Office2003 = 3 }

    [Flags]
    public enum RuntimeCustomizationOptions { None = 0 }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }

        public ToolBase Tool { get; private set; }
    }

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }

        public ToolBase Tool { get; private set; }
    }

    /// <summary>The library's resources; only the customizer of its own strings is used.</summary>
    public static class Resources
    {
        private static readonly ResourceCustomizer customizer = new ResourceCustomizer();

        public static ResourceCustomizer Customizer { get { return customizer; } }
    }

    /// <summary>Properties shared by every instance of a tool key (taken from the tool in the manager's Tools).</summary>
    public class SharedProps
    {
        private readonly ToolBase tool;
        private string caption;
        private bool enabled = true;
        private bool visible = true;
        private Shortcut shortcut = Shortcut.None;
        private ToolDisplayStyle displayStyle;

        internal SharedProps(ToolBase tool)
        {
            this.tool = tool;
            AppearancesSmall = new AppearancesSmall(this);
        }

        public string Caption { get { return caption; } set { caption = value; Changed(); } }

        public bool Enabled { get { return enabled; } set { if (enabled == value) return; enabled = value; Changed(); } }

        public bool Visible { get { return visible; } set { if (visible == value) return; visible = value; Changed(); } }

        public Shortcut Shortcut { get { return shortcut; } set { shortcut = value; Changed(); } }

        public ToolDisplayStyle DisplayStyle { get { return displayStyle; } set { displayStyle = value; Changed(); } }

        /// <summary>
        /// Stored only. This stub merges no menus, while the library merges an MDI child's tools
        /// into the parent's according to this type. Here a parent shows the child's tool of the
        /// same key instead.
        /// </summary>
        public MenuMergeType MergeType { get; set; }

        public AppearancesSmall AppearancesSmall { get; private set; }

        internal void Changed() { tool.OnStateChanged(); }
    }

    public class AppearancesSmall
    {
        private readonly SharedProps owner;
        private Appearance appearance;

        internal AppearancesSmall(SharedProps owner) { this.owner = owner; }

        public Appearance Appearance { get { return appearance; } set { appearance = value; owner.Changed(); } }
    }

    /// <summary>Properties of one placement of a tool in a toolbar or menu.</summary>
    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }

        /// <summary>Width of a combo on a toolbar; 0 = default.</summary>
        public int Width { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps(this);
            InstanceProps = new InstanceProps();
        }

        public string Key { get; private set; }

        public SharedProps SharedProps { get; private set; }

        public InstanceProps InstanceProps { get; private set; }

        /// <summary>Set when the tool is in a manager's Tools; events and shown state go through it.</summary>
        internal UltraToolbarsManager Manager { get; set; }

        internal void OnStateChanged()
        {
            if (Manager != null) Manager.OnToolStateChanged(this);
        }

        internal void RaiseValueChanged()
        {
            OnStateChanged();
            if (Manager != null) Manager.RaiseToolValueChanged(this);
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        private bool isChecked;

        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
            OptionSetKey = optionSetKey;
        }

        public string OptionSetKey { get; set; }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        /// <summary>Setting a new value (from code too) unchecks the rest of the option set and raises ToolClick.</summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && Manager != null) Manager.UncheckOthersInSet(this);
                OnStateChanged();
                if (Manager != null) Manager.RaiseToolClick(this);
            }
        }

        /// <summary>The tool tip shown for the tool: its caption without mnemonic marks.</summary>
        public string ToolTipTextResolved { get { return UltraToolbarsManager.StripMnemonic(SharedProps.Caption ?? ""); } }

        internal void SetCheckedSilently(bool value)
        {
            if (isChecked == value) return;
            isChecked = value;
            OnStateChanged();
        }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection(null);
        }

        public ToolsCollection Tools { get; private set; }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class TextBoxTool : ToolBase
    {
        private string text = "";

        public TextBoxTool(string key) : base(key) { }

        /// <summary>Setting a different text (from code too) raises ToolValueChanged.</summary>
        public virtual string Text
        {
            get { return text; }
            set
            {
                value = value ?? "";
                if (text == value) return;
                text = value;
                RaiseValueChanged();
            }
        }
    }

    public class ComboBoxTool : TextBoxTool
    {
        private ValueList valueList;
        private int selectedIndex = -1;
        private string text = "";

        public ComboBoxTool(string key) : base(key)
        {
            DropDownStyle = DropDownStyle.DropDown;
        }

        public DropDownStyle DropDownStyle { get; set; }

        public virtual ValueList ValueList
        {
            get
            {
                if (valueList == null) valueList = new ValueList();
                return valueList;
            }
            set { valueList = value; }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                ValueListItemsCollection items = ValueList.ValueListItems;
                if (value < 0 || value >= items.Count) SetValue(-1, "");
                else SetValue(value, items[value].ToString());
            }
        }

        public ValueListItem SelectedItem
        {
            get
            {
                ValueListItemsCollection items = ValueList.ValueListItems;
                return selectedIndex >= 0 && selectedIndex < items.Count ? items[selectedIndex] : null;
            }
        }

        /// <summary>Data value of the selected item; null when the text matches no item.</summary>
        public object Value
        {
            get
            {
                ValueListItem item = SelectedItem;
                return item == null ? null : item.DataValue;
            }
        }

        /// <summary>The shown text; setting the text of an item selects that item.</summary>
        public override string Text
        {
            get
            {
                ValueListItem item = SelectedItem;
                return item != null ? item.ToString() : text;
            }
            set
            {
                value = value ?? "";
                int found = -1;
                ValueListItemsCollection items = ValueList.ValueListItems;
                for (int i = 0; i < items.Count; i++)
                {
                    if (string.Equals(items[i].ToString(), value, StringComparison.OrdinalIgnoreCase))
                    {
                        found = i;
                        break;
                    }
                }
                SetValue(found, found >= 0 ? items[found].ToString() : value);
            }
        }

        private void SetValue(int index, string newText)
        {
            if (index == selectedIndex && newText == text) return;
            selectedIndex = index;
            text = newText;
            RaiseValueChanged();
        }
    }

    /// <summary>Combo listing the installed font families.</summary>
    public class FontListTool : ComboBoxTool
    {
        private static string[] fontNames;
        private bool filled;

        public FontListTool(string key) : base(key) { }

        public override ValueList ValueList
        {
            get
            {
                ValueList list = base.ValueList;
                if (!filled)
                {
                    filled = true;
                    list.ValueListItems.AddRange(FontNames());
                }
                return list;
            }
        }

        private static string[] FontNames()
        {
            if (fontNames == null)
            {
                using (InstalledFontCollection fonts = new InstalledFontCollection())
                {
                    FontFamily[] families = fonts.Families;
                    string[] names = new string[families.Length];
                    for (int i = 0; i < families.Length; i++) names[i] = families[i].Name;
                    fontNames = names;
                }
            }
            return fontNames;
        }
    }

    public class PopupColorPickerTool : ToolBase
    {
        private Color selectedColor = Color.Empty;

        public PopupColorPickerTool(string key) : base(key) { }

        /// <summary>Pixels of this colour in the tool image show the selected colour.</summary>
        public Color ReplaceableColor { get; set; }

        /// <summary>Setting a different colour (from code too) raises ToolValueChanged.</summary>
        public Color SelectedColor
        {
            get { return selectedColor; }
            set
            {
                if (selectedColor.ToArgb() == value.ToArgb() && selectedColor.IsEmpty == value.IsEmpty) return;
                selectedColor = value;
                RaiseValueChanged();
            }
        }
    }

    /// <summary>Tool shown in a menu as one command per item.</summary>
    public class ListTool : ToolBase
    {
        public ListTool(string key) : base(key)
        {
            ListToolItems = new ListToolItemsCollection(this);
            DisplayCheckmark = true;
        }

        public ListToolItemsCollection ListToolItems { get; private set; }

        /// <summary>The item picked last; set before ToolClick is raised.</summary>
        public ListToolItem SelectedItem { get; internal set; }

        public bool DisplayCheckmark { get; set; }

        public int MaxItemsToDisplay { get; set; }

        public string MoreItemsText { get; set; }
    }

    public class ListToolItem
    {
        private readonly ListToolItemsCollection owner;

        internal ListToolItem(ListToolItemsCollection owner, string key, string text)
        {
            this.owner = owner;
            Key = key;
            Text = text;
        }

        public string Key { get; private set; }

        public string Text { get; private set; }

        public int Index { get { return owner.IndexOf(this); } }
    }

    public class ListToolItemsCollection : IEnumerable<ListToolItem>
    {
        private readonly ListTool tool;
        private readonly List<ListToolItem> items = new List<ListToolItem>();

        internal ListToolItemsCollection(ListTool tool) { this.tool = tool; }

        public int Count { get { return items.Count; } }

        public ListToolItem this[int index] { get { return items[index]; } }

        public ListToolItem Add(string key, string text)
        {
            ListToolItem item = new ListToolItem(this, key, text);
            items.Add(item);
            tool.OnStateChanged();
            return item;
        }

        public void Clear()
        {
            items.Clear();
            tool.SelectedItem = null;
            tool.OnStateChanged();
        }

        internal int IndexOf(ListToolItem item) { return items.IndexOf(item); }

        public IEnumerator<ListToolItem> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Window menu entries: the MDI arrange commands and one entry per MDI child.</summary>
    public class MdiWindowListTool : ToolBase
    {
        public MdiWindowListTool(string key) : base(key) { }
    }

    public class OptionSet
    {
        public OptionSet(string key)
        {
            Key = key;
            AllowAllUp = true;
        }

        public string Key { get; private set; }

        /// <summary>False: a click on the checked tool of the set leaves it checked.</summary>
        public bool AllowAllUp { get; set; }
    }

    public class OptionSetsCollection : IEnumerable<OptionSet>
    {
        private readonly List<OptionSet> sets = new List<OptionSet>();

        public OptionSet Add(OptionSet optionSet)
        {
            sets.Add(optionSet);
            return optionSet;
        }

        internal OptionSet Find(string key)
        {
            if (string.IsNullOrEmpty(key)) return null;
            foreach (OptionSet s in sets)
                if (string.Equals(s.Key, key, StringComparison.OrdinalIgnoreCase)) return s;
            return null;
        }

        public IEnumerator<OptionSet> GetEnumerator() { return sets.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return sets.GetEnumerator(); }
    }

    /// <summary>Tools of a manager (the definitions, looked up by key ignoring case) or of a toolbar / popup menu.</summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly UltraToolbarsManager manager;
        private readonly List<ToolBase> tools = new List<ToolBase>();

        internal ToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count { get { return tools.Count; } }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = Find(key);
                if (tool == null) throw new KeyNotFoundException("No tool with the key '" + key + "'.");
                return tool;
            }
        }

        public void AddRange(ToolBase[] toolsToAdd)
        {
            foreach (ToolBase tool in toolsToAdd)
            {
                tools.Add(tool);
                if (manager != null) tool.Manager = manager;
            }
        }

        internal ToolBase Find(string key)
        {
            foreach (ToolBase tool in tools)
                if (string.Equals(tool.Key, key, StringComparison.OrdinalIgnoreCase)) return tool;
            return null;
        }

        public IEnumerator<ToolBase> GetEnumerator() { return tools.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return tools.GetEnumerator(); }
    }

    public class ToolbarSettings
    {
        /// <summary>
        /// Stored only. The stub gives the user no way to hide or customize a toolbar, while the
        /// library acts on these settings.
        /// </summary>
        public DefaultableBoolean AllowHiding { get; set; }

        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        private bool visible = true;
        private DockedPosition dockedPosition = DockedPosition.Top;
        private int dockedColumn;
        private int dockedRow;

        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ToolsCollection(null);
            Settings = new ToolbarSettings();
        }

        public string Key { get; private set; }

        public string Text { get; set; }

        public ToolsCollection Tools { get; private set; }

        public ToolbarSettings Settings { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { if (visible == value) return; visible = value; if (Manager != null) Manager.OnToolbarVisibleChanged(); }
        }

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set { dockedPosition = value; if (Manager != null) Manager.OnToolbarMoved(this); }
        }

        public int DockedColumn
        {
            get { return dockedColumn; }
            set { dockedColumn = value; if (Manager != null) Manager.OnToolbarMoved(this); }
        }

        public int DockedRow
        {
            get { return dockedRow; }
            set { dockedRow = value; if (Manager != null) Manager.OnToolbarMoved(this); }
        }

        /// <summary>
        /// FloatingLocation and FloatingSize are kept but never read. This stub puts a floating
        /// toolbar in the top dock area, where the library gives it its own floating window.
        /// </summary>
        public Point FloatingLocation { get; set; }

        public Size FloatingSize { get; set; }

        internal UltraToolbarsManager Manager { get; set; }
    }

    /// <summary>Toolbars of a manager, enumerated in the order they were added.</summary>
    public class ToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly UltraToolbarsManager manager;
        private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();

        internal ToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count { get { return toolbars.Count; } }

        public UltraToolbar this[int index] { get { return toolbars[index]; } }

        public void AddRange(UltraToolbar[] toolbarsToAdd)
        {
            foreach (UltraToolbar toolbar in toolbarsToAdd)
            {
                toolbars.Add(toolbar);
                toolbar.Manager = manager;
            }
        }

        public IEnumerator<UltraToolbar> GetEnumerator() { return toolbars.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return toolbars.GetEnumerator(); }
    }
}
