// Stand-in for the ComponentOne C1FlexGrid grid control (C1.Win.C1FlexGrid), written from the
// program's callers only: a small working grid on System.Windows.Forms.DataGridView with its own
// TextBox cell editor, so that the editing events come in the order the handlers expect.
// ColumnInfo format (this stand-in's own): column definitions separated by commas, each
// "name", "name:width", "name:width:ro" or "name:width:ro:caption" (width 0 = hidden column, "ro" = not
// editable, caption = header text, the name when left out),
// e.g. "PartsName:120:ro,Length:60:ro,Comment:ro,PrintData:200,SortNo:0,PartsNo:0".
// Row 0 is the fixed header row (Rows.Fixed = 1, shown as the column headers); data columns
// start at index 0.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    /// <summary>Border style of the grid.</summary>
    public enum BorderStyleEnum
    {
        None,
        FixedSingle,
        Fixed3D
    }
}

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// These enums carry only the values the program uses; the library's versions have more, such
    /// as AllowResizingEnum.Columns and Rows.
    /// </summary>
    public enum AllowResizingEnum { None, Both }
    public enum AllowSortingEnum { None }
    public enum FocusRectEnum { None, Light }
    public enum KeyActionEnum { None, MoveDown, MoveAcross, MoveAcrossOut }
    public enum SelectionModeEnum { Cell, Row, ColumnRange }
    public enum AutoSearchEnum { None, FromTop }
    public enum TextAlignEnum { LeftCenter, CenterCenter }
    [Flags]
    public enum SortFlags { None = 0, Ascending = 1 }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; private set; }
        public int Col { get; private set; }
        public bool Cancel { get; set; }
    }
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);

    public class KeyPressEditEventArgs : KeyPressEventArgs
    {
        public KeyPressEditEventArgs(int row, int col, char keyChar) : base(keyChar) { Row = row; Col = col; }
        public int Row { get; private set; }
        public int Col { get; private set; }
    }
    public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);

    public class KeyEditEventArgs : KeyEventArgs
    {
        public KeyEditEventArgs(int row, int col, Keys keyData) : base(keyData) { Row = row; Col = col; }
        public int Row { get; private set; }
        public int Col { get; private set; }
    }
    public delegate void KeyEditEventHandler(object sender, KeyEditEventArgs e);

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange newRange) { NewRange = newRange; }
        public CellRange NewRange { get; private set; }
    }
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);

    /// <summary>A cell style; only the back colour is used.</summary>
    public class CellStyle
    {
        internal readonly DataGridViewCellStyle Target;
        internal CellStyle(DataGridViewCellStyle target) { Target = target; }
        public Color BackColor
        {
            get { return Target.BackColor; }
            set { Target.BackColor = value; }
        }
    }

    /// <summary>Named styles of a grid; assigning the collection to another grid copies it.</summary>
    public class CellStyleCollection
    {
        internal readonly Dictionary<string, CellStyle> Items = new Dictionary<string, CellStyle>();
        private int iAutoName;
        public CellStyle Add(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = "Style" + (++iAutoName);
            }
            CellStyle style = new CellStyle(new DataGridViewCellStyle());
            Items[name] = style;
            return style;
        }
    }

    /// <summary>A single-cell range (all the callers use).</summary>
    public class CellRange
    {
        private readonly C1FlexGrid grid;
        internal CellRange(C1FlexGrid grid, int row, int col) { this.grid = grid; TopRow = row; LeftCol = col; }
        public int TopRow { get; private set; }
        internal int LeftCol { get; private set; }
        /// <summary>Setting gives the cell the style's back colour (it moves with the row when sorting).</summary>
        public CellStyle Style
        {
            get
            {
                DataGridViewCell cell = grid.DataCell(TopRow, LeftCol);
                return cell == null ? null : new CellStyle(cell.Style);
            }
            set
            {
                DataGridViewCell cell = grid.DataCell(TopRow, LeftCol);
                if (cell != null)
                {
                    cell.Style.BackColor = value == null ? Color.Empty : value.BackColor;
                }
            }
        }
    }

    /// <summary>A grid row (row 0 is the header).</summary>
    public class Row
    {
        private readonly C1FlexGrid grid;
        private readonly int index;
        internal Row(C1FlexGrid grid, int index) { this.grid = grid; this.index = index; }
        public int HeightDisplay
        {
            get { return index < RowCollection.FixedRows ? grid.ColumnHeadersHeight : grid.GridRows[index - RowCollection.FixedRows].Height; }
            set
            {
                if (index < RowCollection.FixedRows)
                {
                    grid.ColumnHeadersHeight = Math.Max(4, value);
                }
                else
                {
                    grid.GridRows[index - RowCollection.FixedRows].Height = Math.Max(2, value);
                }
            }
        }
    }

    public class RowCollection
    {
        internal const int FixedRows = 1;
        private readonly C1FlexGrid grid;
        internal RowCollection(C1FlexGrid grid) { this.grid = grid; }

        /// <summary>Number of rows including the fixed header row.</summary>
        public int Count
        {
            get { return grid.DataRowCount + FixedRows; }
            set { grid.SetDataRowCount(Math.Max(0, value - FixedRows)); }
        }

        /// <summary>Height of every row (and of the header row).</summary>
        public int DefaultSize
        {
            get { return grid.RowTemplate.Height; }
            set
            {
                grid.RowTemplate.Height = Math.Max(2, value);
                grid.ColumnHeadersHeight = Math.Max(4, value);
                foreach (DataGridViewRow r in grid.GridRows)
                {
                    r.Height = grid.RowTemplate.Height;
                }
            }
        }

        public Row this[int index]
        {
            get { return new Row(grid, index); }
        }
    }

    /// <summary>A grid column.</summary>
    public class Column
    {
        private readonly C1FlexGrid grid;
        internal readonly DataGridViewColumn Target;
        internal Column(C1FlexGrid grid, DataGridViewColumn target) { this.grid = grid; Target = target; }

        internal ColumnTag Tag { get { return (ColumnTag)Target.Tag; } }

        /// <summary>Width in pixels; 0 hides the column.</summary>
        public int Width
        {
            get { return Target.Visible ? Target.Width : 0; }
            set
            {
                if (value <= 0)
                {
                    Target.Visible = false;
                }
                else
                {
                    Target.Visible = true;
                    Target.Width = Math.Max(Target.MinimumWidth, value);
                }
                grid.ApplyExtendLastCol();
            }
        }

        /// <summary>Right edge of the column in grid client coordinates (without scrolling).</summary>
        public int Right
        {
            get
            {
                int x = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
                for (int i = 0; i <= Target.Index; i++)
                {
                    DataGridViewColumn c = grid.Columns[i];
                    if (c.Visible)
                    {
                        x += c.Width;
                    }
                }
                return x;
            }
        }

        /// <summary>"..." gives the current cell an ellipsis button that raises CellButtonClick; "" none.</summary>
        public string ComboList
        {
            get { return Tag.ComboList; }
            set
            {
                Tag.ComboList = value ?? "";
                grid.UpdateCellButton();
            }
        }

        public TextAlignEnum TextAlign
        {
            get { return FromAlignment(Target.DefaultCellStyle.Alignment); }
            set { Target.DefaultCellStyle.Alignment = ToAlignment(value); }
        }

        public TextAlignEnum TextAlignFixed
        {
            get { return FromAlignment(Target.HeaderCell.Style.Alignment); }
            set { Target.HeaderCell.Style.Alignment = ToAlignment(value); }
        }

        /// <summary>Style used to draw the column's cells.</summary>
        public CellStyle StyleDisplay
        {
            get { return new CellStyle(Target.DefaultCellStyle); }
        }

        private static DataGridViewContentAlignment ToAlignment(TextAlignEnum a)
        {
            return a == TextAlignEnum.CenterCenter ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }

        private static TextAlignEnum FromAlignment(DataGridViewContentAlignment a)
        {
            return a == DataGridViewContentAlignment.MiddleCenter ? TextAlignEnum.CenterCenter : TextAlignEnum.LeftCenter;
        }
    }

    internal class ColumnTag
    {
        public string ComboList = "";
        public bool ReadOnly;
        public object HeaderValue;
    }

    public class ColumnCollection
    {
        private readonly C1FlexGrid grid;
        /// <summary>
        /// Starts at 0, and ColumnInfo resets it to 0, whereas the library's grid starts with one
        /// fixed header column (Cols.Fixed = 1) at index 0. In this stub, fixed columns are only
        /// frozen and kept out of editing by CanEdit.
        /// </summary>
        private int iFixed;
        internal ColumnCollection(C1FlexGrid grid) { this.grid = grid; }

        public int Count
        {
            get { return grid.Columns.Count; }
            set { grid.SetColumnCount(Math.Max(0, value)); }
        }

        /// <summary>Leading columns that are frozen and not editable (0 by default).</summary>
        public int Fixed
        {
            get { return iFixed; }
            set
            {
                iFixed = Math.Max(0, value);
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    grid.Columns[i].Frozen = i < iFixed;
                }
            }
        }

        public Column this[int index]
        {
            get { return new Column(grid, grid.Columns[index]); }
        }
    }

    /// <summary>
    /// The grid. Indexes of rows include the fixed header row 0; data columns start at 0.
    /// </summary>
    public class C1FlexGrid : DataGridView
    {
        private readonly RowCollection rows;
        private readonly ColumnCollection cols;
        private CellStyleCollection styles = new CellStyleCollection();
        private readonly EditorTextBox editor;
        private readonly Button cellButton;
        private string sColumnInfo;
        private int iPendingRows;
        private bool bEditing;
        private bool bEnding;
        private int iEditRow = -1, iEditCol = -1;
        private int iLastRow = -1, iLastCol = -1;
        private bool bExtendLastCol;
        private SelectionModeEnum selectionMode = SelectionModeEnum.Cell;
        private AllowResizingEnum allowResizing = AllowResizingEnum.Both;
        private Util.BaseControls.BorderStyleEnum borderStyle = Util.BaseControls.BorderStyleEnum.Fixed3D;

        public event RowColEventHandler BeforeEdit;
        public event RowColEventHandler StartEdit;
        public event KeyPressEditEventHandler KeyPressEdit;
        public event KeyEditEventHandler KeyDownEdit;
        public event ValidateEditEventHandler ValidateEdit;
        public event RowColEventHandler AfterEdit;
        public event RowColEventHandler CellButtonClick;
        public event RowColEventHandler BeforeDeleteRow;
        public event RowColEventHandler AfterDeleteRow;
        public event RangeEventHandler AfterSelChange;

        public C1FlexGrid()
        {
            rows = new RowCollection(this);
            cols = new ColumnCollection(this);
            AllowEditing = true;
            AutoSearch = AutoSearchEnum.None;
            KeyActionEnter = KeyActionEnum.MoveDown;
            KeyActionTab = KeyActionEnum.None;
            ShowSort = true;

            // 表示だけを DataGridView に任せ、編集は独自の TextBox で行う
            base.ReadOnly = true;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowTemplate.Height = 18;
            ColumnHeadersHeight = 18;
            DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            BackgroundColor = SystemColors.Window;
            base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            editor = new EditorTextBox(this);
            editor.Visible = false;
            editor.Multiline = true;
            editor.AcceptsReturn = false;
            editor.WordWrap = false;
            editor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Controls.Add(editor);

            cellButton = new Button();
            cellButton.Text = "...";
            cellButton.Visible = false;
            cellButton.TabStop = false;
            cellButton.Click += delegate { OnCellButton(); };
            Controls.Add(cellButton);
        }

        #region 設定

        /// <summary>Column definitions (see the format at the top of this file).</summary>
        public string ColumnInfo
        {
            get { return sColumnInfo; }
            set
            {
                sColumnInfo = value;
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                string[] defs = value.Split(',');
                SetColumnCount(0);
                SetColumnCount(defs.Length);
                for (int i = 0; i < defs.Length; i++)
                {
                    string[] parts = defs[i].Trim().Split(':');
                    DataGridViewColumn c = Columns[i];
                    c.Name = parts[0].Trim();
                    c.HeaderText = (parts.Length > 3) ? parts[3] : c.Name;
                    ((ColumnTag)c.Tag).HeaderValue = c.HeaderText;
                    int width;
                    if (parts.Length > 1 && int.TryParse(parts[1].Trim(), out width))
                    {
                        new Column(this, c).Width = width;
                    }
                    if (parts.Length > 2 && parts[2].Trim().ToLowerInvariant() == "ro")
                    {
                        ((ColumnTag)c.Tag).ReadOnly = true;
                    }
                }
                cols.Fixed = 0;
                ApplyExtendLastCol();
            }
        }

        public bool AllowEditing { get; set; }
        public bool AllowDelete { get; set; }
        /// <summary>
        /// AllowDelete is read by the Delete key. AllowSorting, ShowSort and FocusRect are only
        /// stored: this stub never sorts on header clicks, draws sort glyphs or changes the focus
        /// rectangle, all of which the library does.
        /// </summary>
        public AllowSortingEnum AllowSorting { get; set; }
        public bool ShowSort { get; set; }
        public FocusRectEnum FocusRect { get; set; }
        public KeyActionEnum KeyActionEnter { get; set; }
        public KeyActionEnum KeyActionTab { get; set; }
        public AutoSearchEnum AutoSearch { get; set; }

        public AllowResizingEnum AllowResizing
        {
            get { return allowResizing; }
            set
            {
                allowResizing = value;
                AllowUserToResizeColumns = value != AllowResizingEnum.None;
                AllowUserToResizeRows = value != AllowResizingEnum.None;
            }
        }

        public bool ExtendLastCol
        {
            get { return bExtendLastCol; }
            set { bExtendLastCol = value; ApplyExtendLastCol(); }
        }

        public new SelectionModeEnum SelectionMode
        {
            get { return selectionMode; }
            set
            {
                selectionMode = value;
                base.SelectionMode = value == SelectionModeEnum.Row
                    ? DataGridViewSelectionMode.FullRowSelect
                    : DataGridViewSelectionMode.CellSelect;
            }
        }

        public new Util.BaseControls.BorderStyleEnum BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == Util.BaseControls.BorderStyleEnum.None ? System.Windows.Forms.BorderStyle.None
                    : value == Util.BaseControls.BorderStyleEnum.FixedSingle ? System.Windows.Forms.BorderStyle.FixedSingle
                    : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        public CellStyleCollection Styles
        {
            get { return styles; }
            set
            {
                CellStyleCollection copy = new CellStyleCollection();
                if (value != null)
                {
                    foreach (KeyValuePair<string, CellStyle> kv in value.Items)
                    {
                        copy.Items[kv.Key] = new CellStyle(new DataGridViewCellStyle(kv.Value.Target));
                    }
                }
                styles = copy;
            }
        }

        public new RowCollection Rows { get { return rows; } }
        public ColumnCollection Cols { get { return cols; } }

        public void BeginInit() { ((ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((ISupportInitialize)this).EndInit(); }

        #endregion

        #region データ

        internal DataGridViewRowCollection GridRows { get { return base.Rows; } }
        internal int DataRowCount { get { return Columns.Count == 0 ? iPendingRows : base.Rows.Count; } }

        internal void SetDataRowCount(int n)
        {
            if (bEditing) { EndEditing(true); }
            iPendingRows = n;
            if (Columns.Count == 0)
            {
                return;
            }
            while (base.Rows.Count > n)
            {
                base.Rows.RemoveAt(base.Rows.Count - 1);
            }
            if (base.Rows.Count < n)
            {
                base.Rows.Add(n - base.Rows.Count);
            }
        }

        internal void SetColumnCount(int n)
        {
            if (bEditing) { EndEditing(true); }
            while (Columns.Count > n)
            {
                Columns.RemoveAt(Columns.Count - 1);
            }
            while (Columns.Count < n)
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.Tag = new ColumnTag();
                c.HeaderText = "";
                c.Frozen = Columns.Count < cols.Fixed;
                Columns.Add(c);
            }
            if (n > 0 && base.Rows.Count != iPendingRows)
            {
                SetDataRowCount(iPendingRows);
            }
            ApplyExtendLastCol();
        }

        internal void ApplyExtendLastCol()
        {
            int last = -1;
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Columns[i].Visible) { last = i; }
            }
            for (int i = 0; i < Columns.Count; i++)
            {
                DataGridViewAutoSizeColumnMode mode = (bExtendLastCol && i == last)
                    ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
                if (Columns[i].AutoSizeMode != mode)
                {
                    Columns[i].AutoSizeMode = mode;
                }
            }
        }

        /// <summary>The DataGridView cell of a data row (null for the header row).</summary>
        internal DataGridViewCell DataCell(int row, int col)
        {
            if (row < RowCollection.FixedRows)
            {
                return null;
            }
            return base.Rows[row - RowCollection.FixedRows].Cells[col];
        }

        private int ColIndex(string colName)
        {
            for (int i = 0; i < Columns.Count; i++)
            {
                if (string.Equals(Columns[i].Name, colName, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            throw new ArgumentException("Column not found: " + colName);
        }

        /// <summary>Cell value; row 0 is the header. Empty cells read as "".</summary>
        public new object this[int row, int col]
        {
            get { return GetData(row, col); }
            set { SetData(row, col, value); }
        }

        public object GetData(int row, int col)
        {
            object v;
            if (row < RowCollection.FixedRows)
            {
                v = ((ColumnTag)Columns[col].Tag).HeaderValue;
            }
            else
            {
                v = DataCell(row, col).Value;
            }
            // The library gives null for a cell that holds no value; this stub gives "" instead,
            // for data and header cells alike.
            return v ?? "";
        }

        public object GetData(int row, string colName)
        {
            return GetData(row, ColIndex(colName));
        }

        public string GetDataDisplay(int row, int col)
        {
            return Convert.ToString(GetData(row, col));
        }

        public string GetDataDisplay(int row, string colName)
        {
            return GetDataDisplay(row, ColIndex(colName));
        }

        public void SetData(int row, int col, object value)
        {
            if (row < RowCollection.FixedRows)
            {
                ((ColumnTag)Columns[col].Tag).HeaderValue = value;
                Columns[col].HeaderText = Convert.ToString(value);
            }
            else
            {
                DataCell(row, col).Value = value;
            }
        }

        public void SetData(int row, string colName, object value)
        {
            SetData(row, ColIndex(colName), value);
        }

        /// <summary>Sorts the data rows on one column (numbers as numbers, else text); equal keys keep their order.</summary>
        public void Sort(SortFlags flags, int col)
        {
            if (bEditing) { EndEditing(true); }
            int n = base.Rows.Count;
            int nc = Columns.Count;
            object[][] values = new object[n][];
            Color[][] backs = new Color[n][];
            int[] heights = new int[n];
            List<int> order = new List<int>();
            for (int r = 0; r < n; r++)
            {
                DataGridViewRow gr = base.Rows[r];
                values[r] = new object[nc];
                backs[r] = new Color[nc];
                for (int c = 0; c < nc; c++)
                {
                    values[r][c] = gr.Cells[c].Value;
                    backs[r][c] = gr.Cells[c].HasStyle ? gr.Cells[c].Style.BackColor : Color.Empty;
                }
                heights[r] = gr.Height;
                order.Add(r);
            }
            // Here any flags without Ascending sort descending, SortFlags.None included. The
            // library's SortFlags has its own Descending value, which this enum leaves out.
            bool desc = (flags & SortFlags.Ascending) == 0;
            order.Sort(delegate (int a, int b)
            {
                int cmp = CompareValues(values[a][col], values[b][col]);
                if (desc) { cmp = -cmp; }
                return cmp != 0 ? cmp : a.CompareTo(b);
            });
            int cur = Row;
            for (int r = 0; r < n; r++)
            {
                int src = order[r];
                DataGridViewRow gr = base.Rows[r];
                for (int c = 0; c < nc; c++)
                {
                    gr.Cells[c].Value = values[src][c];
                    if (backs[src][c] != Color.Empty || gr.Cells[c].HasStyle)
                    {
                        gr.Cells[c].Style.BackColor = backs[src][c];
                    }
                }
                gr.Height = heights[src];
            }
            Invalidate();
        }

        private static int CompareValues(object a, object b)
        {
            double da, db;
            string sa = Convert.ToString(a), sb = Convert.ToString(b);
            if (double.TryParse(sa, out da) && double.TryParse(sb, out db))
            {
                return da.CompareTo(db);
            }
            return string.Compare(sa, sb, StringComparison.CurrentCulture);
        }

        public CellRange GetCellRange(int row, int col)
        {
            return new CellRange(this, row, col);
        }

        /// <summary>Cell rectangle in client coordinates; show = scroll it into view first.</summary>
        public Rectangle GetCellRect(int row, int col, bool show)
        {
            if (row < RowCollection.FixedRows)
            {
                return GetCellDisplayRectangle(col, -1, false);
            }
            int r = row - RowCollection.FixedRows;
            if (show && Columns[col].Visible)
            {
                if (!base.Rows[r].Displayed)
                {
                    FirstDisplayedScrollingRowIndex = r;
                }
            }
            return GetCellDisplayRectangle(col, r, false);
        }

        /// <summary>Fits each visible column to its widest text plus extraSpace pixels.</summary>
        public void AutoSizeCols(int extraSpace)
        {
            for (int c = 0; c < Columns.Count; c++)
            {
                if (!Columns[c].Visible)
                {
                    continue;
                }
                int w = TextRenderer.MeasureText(Columns[c].HeaderText ?? "", Font).Width;
                foreach (DataGridViewRow r in base.Rows)
                {
                    string s = Convert.ToString(r.Cells[c].Value);
                    foreach (string line in s.Split('\n'))
                    {
                        w = Math.Max(w, TextRenderer.MeasureText(line.TrimEnd('\r'), Font).Width);
                    }
                }
                if (Columns[c].AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill)
                {
                    Columns[c].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                }
                Columns[c].Width = Math.Max(Columns[c].MinimumWidth, w + extraSpace);
            }
        }

        /// <summary>Current row (header row excluded), -1 when none.</summary>
        public int Row
        {
            get { return CurrentCell == null ? -1 : CurrentCell.RowIndex + RowCollection.FixedRows; }
            set
            {
                if (bEditing) { EndEditing(false); }
                int r = value - RowCollection.FixedRows;
                if (r < 0 || r >= base.Rows.Count)
                {
                    CurrentCell = null;
                    ClearSelection();
                    return;
                }
                int c = CurrentCell != null ? CurrentCell.ColumnIndex : FirstVisibleColumn();
                if (c < 0)
                {
                    return;
                }
                CurrentCell = base.Rows[r].Cells[c];
            }
        }

        private int FirstVisibleColumn()
        {
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Columns[i].Visible) { return i; }
            }
            return -1;
        }

        #endregion

        #region 編集

        /// <summary>The open cell editor (a TextBox), null when not editing.</summary>
        public Control Editor
        {
            get { return bEditing ? editor : null; }
        }

        private bool CanEdit(int row, int col)
        {
            return AllowEditing && Enabled && row >= RowCollection.FixedRows && col >= cols.Fixed
                && col < Columns.Count && Columns[col].Visible && !((ColumnTag)Columns[col].Tag).ReadOnly;
        }

        /// <summary>BeforeEdit → StartEdit → editor; initial = typed character (replaces the text) or null.</summary>
        private void StartEditing(string initial)
        {
            int row = Row;
            int col = CurrentCell == null ? -1 : CurrentCell.ColumnIndex;
            if (bEditing || !CanEdit(row, col))
            {
                return;
            }
            RowColEventArgs be = new RowColEventArgs(row, col);
            if (BeforeEdit != null) { BeforeEdit(this, be); }
            if (be.Cancel) { return; }
            RowColEventArgs se = new RowColEventArgs(row, col);
            if (StartEdit != null) { StartEdit(this, se); }
            if (se.Cancel) { return; }

            iEditRow = row;
            iEditCol = col;
            bEditing = true;
            Rectangle rc = GetCellRect(row, col, true);
            bool button = ((ColumnTag)Columns[col].Tag).ComboList == "...";
            if (button) { rc.Width -= Math.Min(rc.Width / 2, rc.Height); }
            editor.Font = Font;
            editor.ImeMode = ImeMode;
            editor.Bounds = rc;
            editor.Text = GetDataDisplay(row, col);
            editor.Visible = true;
            editor.BringToFront();
            editor.Focus();
            if (initial != null)
            {
                editor.Text = "";
                KeyPressEditEventArgs ke = new KeyPressEditEventArgs(row, col, initial[0]);
                if (KeyPressEdit != null) { KeyPressEdit(this, ke); }
                if (!ke.Handled)
                {
                    editor.Text = initial;
                }
            }
            editor.SelectionStart = editor.Text.Length;
            editor.SelectionLength = 0;
            UpdateCellButton();
        }

        /// <summary>Commits an open edit (ValidateEdit, store, AfterEdit); true when no editor is open afterwards.</summary>
        public bool FinishEditing()
        {
            EndEditing(false);
            return !bEditing;
        }

        /// <summary>ValidateEdit → store the editor text → AfterEdit (cancel: just close the editor).</summary>
        private void EndEditing(bool cancel)
        {
            if (!bEditing || bEnding)
            {
                return;
            }
            bEnding = true;
            try
            {
                int row = iEditRow, col = iEditCol;
                if (!cancel)
                {
                    ValidateEditEventArgs ve = new ValidateEditEventArgs(row, col);
                    if (ValidateEdit != null) { ValidateEdit(this, ve); }
                    if (ve.Cancel)
                    {
                        return;
                    }
                    if (row - RowCollection.FixedRows < base.Rows.Count && col < Columns.Count)
                    {
                        SetData(row, col, editor.Text);
                    }
                }
                bEditing = false;
                bool hadFocus = editor.Focused;
                editor.Visible = false;
                if (hadFocus) { Focus(); }
                if (!cancel && AfterEdit != null)
                {
                    AfterEdit(this, new RowColEventArgs(row, col));
                }
                UpdateCellButton();
            }
            finally
            {
                bEnding = false;
            }
        }

        /// <summary>Keys of the open editor: KeyDownEdit first (Handled suppresses), then the grid's own handling.</summary>
        private bool EditorKeyDown(KeyEventArgs e)
        {
            KeyEditEventArgs ke = new KeyEditEventArgs(iEditRow, iEditCol, e.KeyData);
            if (KeyDownEdit != null) { KeyDownEdit(this, ke); }
            if (ke.Handled)
            {
                return true;
            }
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    EndEditing(true);
                    return true;
                case Keys.Enter:
                    EndEditing(false);
                    if (!bEditing) { MoveByKeyAction(KeyActionEnter); }
                    return true;
                case Keys.Tab:
                    EndEditing(false);
                    if (!bEditing) { MoveByKeyAction(KeyActionTab == KeyActionEnum.None ? KeyActionEnum.MoveAcross : KeyActionTab); }
                    return true;
                case Keys.Up:
                case Keys.Down:
                    EndEditing(false);
                    if (!bEditing) { MoveRow(e.KeyCode == Keys.Up ? -1 : 1); }
                    return true;
            }
            return false;
        }

        private bool EditorKeyPress(char ch)
        {
            KeyPressEditEventArgs ke = new KeyPressEditEventArgs(iEditRow, iEditCol, ch);
            if (KeyPressEdit != null) { KeyPressEdit(this, ke); }
            return ke.Handled;
        }

        private void MoveRow(int delta)
        {
            int r = Row + delta;
            if (r >= RowCollection.FixedRows && r < rows.Count)
            {
                Row = r;
            }
        }

        private void MoveByKeyAction(KeyActionEnum action)
        {
            if (CurrentCell == null || action == KeyActionEnum.None)
            {
                return;
            }
            if (action == KeyActionEnum.MoveDown)
            {
                MoveRow(1);
                return;
            }
            int r = CurrentCell.RowIndex, c = CurrentCell.ColumnIndex;
            for (int i = c + 1; i < Columns.Count; i++)
            {
                if (Columns[i].Visible && !((ColumnTag)Columns[i].Tag).ReadOnly)
                {
                    CurrentCell = base.Rows[r].Cells[i];
                    return;
                }
            }
            if (r + 1 < base.Rows.Count)
            {
                int first = -1;
                for (int i = 0; i < Columns.Count && first < 0; i++)
                {
                    if (Columns[i].Visible && !((ColumnTag)Columns[i].Tag).ReadOnly) { first = i; }
                }
                CurrentCell = base.Rows[r + 1].Cells[first < 0 ? c : first];
            }
            else if (action == KeyActionEnum.MoveAcrossOut)
            {
                Parent.SelectNextControl(this, true, true, true, true);
            }
        }

        /// <summary>Shows the ellipsis button on the current cell when its column's ComboList is "...".</summary>
        internal void UpdateCellButton()
        {
            if (cellButton == null)
            {
                return;
            }
            int row = Row;
            int col = CurrentCell == null ? -1 : CurrentCell.ColumnIndex;
            bool show = col >= 0 && CanEdit(row, col) && ((ColumnTag)Columns[col].Tag).ComboList == "...";
            if (show)
            {
                Rectangle rc = GetCellDisplayRectangle(col, row - RowCollection.FixedRows, false);
                if (rc.Width <= 0 || rc.Height <= 0)
                {
                    show = false;
                }
                else
                {
                    int w = Math.Min(rc.Width / 2, rc.Height);
                    cellButton.Bounds = new Rectangle(rc.Right - w, rc.Top, w, rc.Height);
                }
            }
            cellButton.Visible = show;
            if (show) { cellButton.BringToFront(); }
        }

        private void OnCellButton()
        {
            int row = Row;
            int col = CurrentCell == null ? -1 : CurrentCell.ColumnIndex;
            if (bEditing)
            {
                EndEditing(false);
            }
            if (row >= RowCollection.FixedRows && col >= 0 && CellButtonClick != null)
            {
                CellButtonClick(this, new RowColEventArgs(row, col));
            }
        }

        #endregion

        #region DataGridView からの通知

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            int row = Row;
            int col = CurrentCell == null ? -1 : CurrentCell.ColumnIndex;
            if (row == iLastRow && col == iLastCol)
            {
                return;
            }
            if (bEditing) { EndEditing(false); }
            iLastRow = row;
            iLastCol = col;
            // ボタン表示の判定のため、セルに入ったときにも BeforeEdit を通知する
            if (CanEdit(row, col) && BeforeEdit != null)
            {
                BeforeEdit(this, new RowColEventArgs(row, col));
            }
            UpdateCellButton();
            if (AfterSelChange != null)
            {
                AfterSelChange(this, new RangeEventArgs(new CellRange(this, row, col)));
            }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            if (bEditing) { EndEditing(false); }
            base.OnScroll(e);
            UpdateCellButton();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            UpdateCellButton();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateCellButton();
        }

        /// <summary>
        /// Draws the cell text itself: Mono's DataGridView leaves out text whose line is taller than
        /// the cell (rows of 16 pixels with the default font), so the text is drawn clipped instead.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.ColumnIndex < 0 || e.CellStyle == null)
            {
                return;
            }
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            string text = e.RowIndex < 0 ? Columns[e.ColumnIndex].HeaderText : Convert.ToString(e.FormattedValue);
            if (!string.IsNullOrEmpty(text))
            {
                bool selected = e.RowIndex >= 0 && (e.State & DataGridViewElementStates.Selected) != 0;
                Color fore = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                if (fore.IsEmpty) { fore = selected ? SystemColors.HighlightText : SystemColors.ControlText; }
                Rectangle rc = Rectangle.FromLTRB(e.CellBounds.Left + 2, e.CellBounds.Top, e.CellBounds.Right - 2, e.CellBounds.Bottom - 1);
                using (StringFormat sf = new StringFormat())
                using (SolidBrush brush = new SolidBrush(fore))
                {
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Alignment = (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter) ? StringAlignment.Center : StringAlignment.Near;
                    sf.Trimming = StringTrimming.EllipsisCharacter;
                    if (text.IndexOf('\n') < 0) { sf.FormatFlags |= StringFormatFlags.NoWrap; }
                    Region old = e.Graphics.Clip;
                    e.Graphics.SetClip(rc, System.Drawing.Drawing2D.CombineMode.Intersect);
                    e.Graphics.DrawString(text, e.CellStyle.Font ?? Font, brush, rc, sf);
                    e.Graphics.Clip = old;
                }
            }
            e.Handled = true;
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                StartEditing(null);
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && (keyData & (Keys.Control | Keys.Alt)) == 0)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>Enter / Tab by KeyAction, F2 opens the editor, Delete deletes the row (AllowDelete).</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.Handled)
            {
                return true;
            }
            if (bEditing)
            {
                return false;
            }
            bool plain = (e.Modifiers & (Keys.Control | Keys.Alt)) == 0;
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    if (!plain) { break; }
                    MoveByKeyAction(KeyActionEnter);
                    return true;
                case Keys.Tab:
                    if (!plain || e.Shift || KeyActionTab == KeyActionEnum.None) { break; }
                    MoveByKeyAction(KeyActionTab);
                    return true;
                case Keys.F2:
                    if (e.Modifiers != Keys.None) { break; }
                    StartEditing(null);
                    return true;
                case Keys.Delete:
                    if (e.Modifiers != Keys.None || !AllowDelete || Row < RowCollection.FixedRows) { break; }
                    int row = Row;
                    int col = CurrentCell.ColumnIndex;
                    RowColEventArgs be = new RowColEventArgs(row, col);
                    if (BeforeDeleteRow != null) { BeforeDeleteRow(this, be); }
                    if (!be.Cancel)
                    {
                        base.Rows.RemoveAt(row - RowCollection.FixedRows);
                        iPendingRows = base.Rows.Count;
                        if (AfterDeleteRow != null) { AfterDeleteRow(this, new RowColEventArgs(row, col)); }
                    }
                    return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || bEditing || char.IsControl(e.KeyChar))
            {
                return;
            }
            if (AllowEditing)
            {
                int row = Row;
                int col = CurrentCell == null ? -1 : CurrentCell.ColumnIndex;
                if (CanEdit(row, col))
                {
                    e.Handled = true;
                    StartEditing(e.KeyChar.ToString());
                }
            }
            else if (AutoSearch == AutoSearchEnum.FromTop && CurrentCell != null)
            {
                int col = CurrentCell.ColumnIndex;
                string key = e.KeyChar.ToString();
                for (int r = RowCollection.FixedRows; r < rows.Count; r++)
                {
                    if (GetDataDisplay(r, col).StartsWith(key, StringComparison.CurrentCultureIgnoreCase))
                    {
                        Row = r;
                        e.Handled = true;
                        break;
                    }
                }
            }
        }

        #endregion

        /// <summary>The cell editor: every key goes through KeyDownEdit / KeyPressEdit first.</summary>
        private class EditorTextBox : TextBox
        {
            private readonly C1FlexGrid grid;
            private bool bSuppressPress;
            public EditorTextBox(C1FlexGrid grid) { this.grid = grid; }

            protected override bool IsInputKey(Keys keyData)
            {
                switch (keyData & Keys.KeyCode)
                {
                    case Keys.Enter:
                    case Keys.Escape:
                    case Keys.Tab:
                    case Keys.Up:
                    case Keys.Down:
                        return true;
                }
                return base.IsInputKey(keyData);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);
                bSuppressPress = false;
                if (!e.Handled && grid.bEditing && grid.EditorKeyDown(e))
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    bSuppressPress = true;
                }
            }

            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                if (bSuppressPress)
                {
                    bSuppressPress = false;
                    e.Handled = true;
                    return;
                }
                base.OnKeyPress(e);
                if (!e.Handled && grid.bEditing && grid.EditorKeyPress(e.KeyChar))
                {
                    e.Handled = true;
                }
            }

            protected override void OnLeave(EventArgs e)
            {
                base.OnLeave(e);
                if (grid.bEditing)
                {
                    grid.EndEditing(false);
                }
            }
        }
    }
}
