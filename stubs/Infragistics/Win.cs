// Stand-in for the Infragistics NetAdvantage WinForms controls: the shared types of Infragistics.Win
// (Appearance, ValueList, enums) and Infragistics.Shared (ResourceCustomizer), written from the callers
// in src/ and built on System.Windows.Forms / System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default = 0, True = 1, False = 2 }

    public enum DropDownStyle { Default = 0, DropDown = 1, DropDownList = 2 }

    public enum UIElementBorderStyle { Default = 0, None = 1, Solid = 2, Inset = 3, Raised = 4, InsetSoft = 5, RaisedSoft = 6 }

    /// <summary>Look of a tool; only the image is used (an Image, or null when the resource is missing).</summary>
    public class Appearance
    {
        public object Image { get; set; }
    }

    /// <summary>List of items of a combo tool.</summary>
    public class ValueList
    {
        public ValueList() : this(0) { }

        public ValueList(int key)
        {
            Key = key;
            ValueListItems = new ValueListItemsCollection();
        }

        internal int Key { get; private set; }

        public ValueListItemsCollection ValueListItems { get; private set; }
    }

    public class ValueListItem
    {
        internal ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; private set; }

        public string DisplayText { get; private set; }

        public override string ToString()
        {
            if (DisplayText != null) return DisplayText;
            return DataValue == null ? "" : DataValue.ToString();
        }
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();

        /// <summary>Grows on every change, so shown lists know when to reload.</summary>
        internal int Version { get; private set; }

        public int Count { get { return items.Count; } }

        public ValueListItem this[int index] { get { return items[index]; } }

        public ValueListItem Add(object dataValue)
        {
            return Add(dataValue, null);
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            items.Add(item);
            Version++;
            return item;
        }

        internal void AddRange(IEnumerable<string> texts)
        {
            foreach (string s in texts) items.Add(new ValueListItem(s, null));
            Version++;
        }

        public IEnumerator<ValueListItem> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}

namespace Infragistics.Shared
{
    /// <summary>Replacement texts for the library's own strings (e.g. the MDI window-list commands).</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public void SetCustomizedString(string resourceName, string customizedText)
        {
            strings[resourceName] = customizedText;
        }

        /// <summary>The text set for <paramref name="resourceName"/>, or null when none was set.</summary>
        public string GetCustomizedString(string resourceName)
        {
            string s;
            return strings.TryGetValue(resourceName, out s) ? s : null;
        }
    }
}
