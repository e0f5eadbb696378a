/*
 * Shows a borderless pop-up list under one cell of a C1FlexGrid and writes the chosen entry back
 * into that cell. The constructor splits each choice on newlines into at most two columns,
 * preselects a row whose first column matches the cell's displayed text, and sizes and places the
 * form just below the cell. A click, Tab, Enter, Left, Right or loss of focus calls Accept. Accept
 * formats the highlighted row into the cell, records its index and closes the form. Escape clears
 * the highlight first, so Accept then writes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic;

namespace New_Studio {
    internal class MultiColumnDropDown : Form
    {
        /// <summary>
        /// Target cell in _ctl that Accept writes into.
        /// </summary>
        private int _row, _col;
        /// <summary>
        /// Owning grid; only its cell at _row, _col is changed here.
        /// </summary>
        private C1FlexGrid _ctl;
        private C1FlexGrid _flex;
        /// <summary>
        /// Row index of the last accepted entry; stays 0 if the list closes without an accepted
        /// row.
        /// </summary>
        public int iSelectIndex=0;

        /// <summary>
        /// Each choice's ToString text is split on '\n': the first part goes in column 0 and the
        /// second in column 1.
        /// </summary>
        internal MultiColumnDropDown(C1FlexGrid grid, int row, int col, System.Collections.ArrayList choices)
        {
            this.ShowInTaskbar = false;
            _ctl = grid;
            _row = row;
            _col = col;
            int nCol = 0;

            // init flex
            _flex = new C1FlexGrid();
            _flex.BeginInit();
            _flex.Dock = DockStyle.Fill;
            _flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            _flex.SelectionMode = SelectionModeEnum.Row;
            _flex.FocusRect = FocusRectEnum.None;
            _flex.AllowEditing = false;
            _flex.AutoSearch = AutoSearchEnum.FromTop;
            _flex.Rows.Count = choices.Count;
            _flex.Cols.Fixed = 0;
            _flex.KeyActionTab = KeyActionEnum.MoveAcross;
            _flex.TabIndex = 0;
            // Takes the grid's font and styles so the list matches the cell it drops from.
            _flex.Font = grid.Font;
            _flex.Styles = grid.Styles;

            _flex.EndInit();

            // columns
            for (int i = 0; i < choices.Count; i++)
            {
                // The column count is the largest number of newline-separated parts in any choice,
                // capped at 2; for example, choices "A\nx" and "B" give two columns.
                string[] sDataMuit = choices[i].ToString().Split('\n');
                if (nCol < sDataMuit.Length)
                {
                    nCol = sDataMuit.Length;
                }
            }
            if (nCol > 2)
            {
                nCol = 2;
            }
            _flex.Cols.Count = nCol;
            for (int i = 0; i < nCol; i++)
            {
                _flex.Cols[i].TextAlignFixed = TextAlignEnum.CenterCenter;
                _flex.Cols[i].TextAlign = TextAlignEnum.LeftCenter;
            }
            // row
            for (int i = 0; i < choices.Count; i++)
            {
               String[] sDataMuit= choices[i].ToString().Split('\n');
               for (int j = 0; j < sDataMuit.Length; j++ ) {
                   // Parts after the second are dropped to match the two-column cap.
                   if (j < 2) {
                       _flex[i, j] = sDataMuit[j];
                   }
               }
            }

            // find current item
            _flex.Row = -1;
            string data = grid.GetDataDisplay(row, col);
            // The search starts at row 1, so a match in row 0 is not preselected; if nothing
            // matches, Row stays -1 and no row is highlighted.
            for (int i = 1; i < _flex.Rows.Count && _flex.Row < 0; i++)
            {
                if (_flex.GetDataDisplay(i, 0) == data)
                {
                    _flex.Row = i;
                }
            }

            this.Controls.Add(_flex);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            // The cell rectangle in screen coordinates puts the form's top-left corner at the
            // cell's bottom-left corner.
            Rectangle rc = grid.GetCellRect(row, col, true);
            rc = grid.RectangleToScreen(rc);
            this.Location = new Point(rc.Left, rc.Bottom);
            // Columns are sized before the width below reads the last column's right edge.
            _flex.AutoSizeCols(4);

            // (see optimal size below)
            int rows = Math.Min(11, _flex.Rows.Count);
            int cols = _flex.Cols.Count;
            // At most 11 rows show. The width is the last column's right edge plus 2 for the
            // border, widened by a scroll bar when rows are hidden. With 20 choices, the height is
            // 11 default row heights plus 2.
            int wid = _flex.Cols[cols - 1].Right + 2;
            int hei = (rows * _flex.Rows.DefaultSize) + 2;
            if (rows < _flex.Rows.Count)
            {
                wid += SystemInformation.VerticalScrollBarWidth;
            }
            this.ClientSize = new System.Drawing.Size(wid, hei);

            // connect events
            this.Deactivate += new EventHandler(_flex_Click);
            _flex.Click += new EventHandler(_flex_Click);
            _flex.KeyDown += new KeyEventHandler(_flex_KeyDown);
        }

        private void _flex_Click(object sender, EventArgs e)
        {
            Accept();
        }

        private void _flex_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    // Clearing the row before Close makes any Accept that follows, such as one
                    // from Deactivate, leave the cell unchanged.
                    _flex.Row = -1;
                    this.Close();
                    break;
                // Up is left unhandled, so the list moves its selection itself.
                case Keys.Up:
                    break;
                case Keys.Down:
                    // Down with no highlight selects row 0, provided there is more than one row.
                    if (_flex.Row < 0
                        && _flex.Rows.Count > 1)
                    {
                        _flex.Row = 0;
                    }
                    break;
                case Keys.Tab:
                case Keys.Return:
                    e.Handled = true;
                    Accept();
                    break;
                case Keys.Left:
                case Keys.Right:
                    e.Handled = true;
                    Accept();
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MultiColumnDropDown
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(171, 273);
            this.Name = "MultiColumnDropDown";
            this.ResumeLayout(false);

        }

        void Accept()
        {
            if (_flex.Row > -1)
            {
                // update grid
                string sBuf = _flex.Cols.Count > 1 ? Convert.ToString(_flex[_flex.Row, 1]) : "";
                // A first cell containing "No" switches to the numbered format: column 1 text
                // followed by "  [No. : <column 0>]".
                if (_flex[0, 0].ToString().IndexOf("No")>-1) {
                    _ctl[_row, _col] = sBuf + "  [No. : " + _flex[_flex.Row, 0].ToString() + "]";
                } else {
                    // Otherwise a blank or single-space column 1 writes column 0 alone; else "A"
                    // and "foo" become "A  [Comment : foo]".
                    if (sBuf == " " || sBuf == "") {
                        _ctl[_row, _col] = _flex[_flex.Row, 0];
                    } else {
                        _ctl[_row, _col] = _flex[_flex.Row, 0] + "  [Comment : " + sBuf + "]";
                    }
                }
                iSelectIndex = _flex.Row;
            }
            // Closes whether or not a row was written.
            Close();
        }
    }
}
