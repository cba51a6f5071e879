// Stand-in for the third-party XPTable control (XPTable.Models): a small working table written
// from the calls MemorizeIt makes, drawn on a plain Windows Forms Control. Not the original library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using XPTable.Editors;
using XPTable.Events;
using XPTable.Renderers;
using XPTable.Sorting;

namespace XPTable.Models
{
    /// <summary>
    /// This stub has only None and Rows, unlike XPTable, which also has Columns and Both.
    /// </summary>
    public enum GridLines { None, Rows }
    public enum GridLineStyle { Solid, Dash, Dot, DashDot, DashDotDot }
    public enum ColumnAlignment { Left, Center, Right }

    public class Cell
    {
        private string text = "";
        private object data;
        internal Row Row;

        public Cell(string text) { this.text = text ?? ""; }
        public Cell(object data) { this.data = data; }

        public string Text { get { return text; } set { text = value ?? ""; if (Row != null) Row.Changed(); } }
        public object Data { get { return data; } set { data = value; if (Row != null) Row.Changed(); } }
    }

    public class CellCollection : List<Cell>
    {
        private readonly Row row;
        internal CellCollection(Row row) { this.row = row; }
        public new void Add(Cell cell) { cell.Row = row; base.Add(cell); }
    }

    public class Row
    {
        private Color backColor = Color.Empty;
        internal TableModel Model;

        public Row() { Cells = new CellCollection(this); }

        public CellCollection Cells { get; private set; }
        public int PrimaryKey { get; set; }
        public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }

        internal void Changed() { if (Model != null) Model.RowChanged(); }
    }

    public class RowCollection
    {
        private readonly List<Row> rows = new List<Row>();
        private readonly TableModel model;
        internal RowCollection(TableModel model) { this.model = model; }

        public int Count { get { return rows.Count; } }
        public Row this[int index] { get { return rows[index]; } }
        public int IndexOf(Row row) { return rows.IndexOf(row); }
        internal List<Row> List { get { return rows; } }

        public void Add(Row row)
        {
            row.Model = model;
            rows.Add(row);
            model.RowsChanged();
            if (model.Table != null) model.Table.OnRowAdded(new TableModelEventArgs());
        }

        public void RemoveAt(int index)
        {
            Row row = rows[index];
            rows.RemoveAt(index);
            model.Selections.RowRemoved(index);
            model.RowsChanged();
            if (model.Table != null) model.Table.OnRowRemoved(new TableModelEventArgs());
        }

        public void Clear()
        {
            rows.Clear();
            model.Selections.Clear();
            model.RowsChanged();
            if (model.Table != null) model.Table.OnRowRemoved(new TableModelEventArgs());
        }
    }

    public class Selections
    {
        private readonly TableModel model;
        private List<int> selected = new List<int>();
        internal Selections(TableModel model) { this.model = model; }

        public int[] SelectedIndicies { get { return selected.ToArray(); } }
        public Row[] SelectedItems { get { return selected.ConvertAll(i => model.Rows[i]).ToArray(); } }

        public void SelectCell(int row, int column) { SelectCells(row, column, row, column); }

        public void SelectCells(int row1, int column1, int row2, int column2)
        {
            int first = Math.Min(row1, row2), last = Math.Max(row1, row2);
            if (first < 0 || last >= model.Rows.Count) return;
            List<int> rows = new List<int>();
            for (int i = first; i <= last; i++) rows.Add(i);
            Set(rows, true);
        }

        public void Clear() { Set(new List<int>()); }

        internal bool IsSelected(int row) { return selected.Contains(row); }

        internal void RowRemoved(int index)
        {
            List<int> rows = new List<int>();
            foreach (int i in selected)
                if (i != index) rows.Add(i > index ? i - 1 : i);
            Set(rows);
        }

        internal void Reorder(List<Row> before)
        {
            List<int> rows = new List<int>();
            foreach (int i in selected) rows.Add(model.Rows.IndexOf(before[i]));
            rows.Sort();
            selected = rows;
        }

        private void Set(List<int> rows, bool always = false)
        {
            int[] old = selected.ToArray();
            bool same = old.Length == rows.Count;
            for (int i = 0; same && i < old.Length; i++) same = old[i] == rows[i];
            selected = rows;
            if (model.Table == null) return;
            model.Table.Invalidate();
            if (always || !same) model.Table.OnSelectionChanged(new SelectionEventArgs(model, old, rows.ToArray()));
        }
    }

    public class TableModel : Component
    {
        internal Table Table;

        public TableModel()
        {
            RowHeight = 20;
            Rows = new RowCollection(this);
            Selections = new Selections(this);
        }

        public RowCollection Rows { get; private set; }
        public Selections Selections { get; private set; }
        public int RowHeight { get; set; }

        internal void RowsChanged() { if (Table != null) Table.ModelChanged(); }
        internal void RowChanged() { if (Table != null) Table.OnRowPropertyChanged(); }
    }

    public class Column : Component
    {
        private int width = 75;
        private bool visible = true;
        internal ColumnModel Model;

        public Column() { Text = ""; Editable = true; Sortable = true; SortOrder = SortOrder.None; }

        public string Text { get; set; }
        public string ToolTipText { get; set; }
        public bool Editable { get; set; }
        public bool Sortable { get; set; }
        public SortOrder SortOrder { get; set; }
        public ColumnAlignment Alignment { get; set; }
        public int Width { get { return width; } set { if (width != value) { width = Math.Max(value, 4); Changed(); } } }
        public bool Visible { get { return visible; } set { if (visible != value) { visible = value; Changed(); } } }

        /// <summary>The value the rows are sorted by: the text for text columns, the data otherwise.</summary>
        internal virtual object SortKey(Cell cell) { return cell.Data; }

        private void Changed()
        {
            if (Model != null && Model.Table != null)
                Model.Table.OnColumnPropertyChanged(new ColumnEventArgs(this));
        }
    }

    public class TextColumn : Column
    {
        internal override object SortKey(Cell cell) { return cell.Text; }
    }

    public class NumberColumn : Column { }

    public class ProgressBarColumn : Column
    {
        public bool DrawPercentageText { get; set; }
    }

    public class ColumnCollection : List<Column>
    {
        private readonly ColumnModel model;
        internal ColumnCollection(ColumnModel model) { this.model = model; }
        public new void AddRange(IEnumerable<Column> columns) { foreach (Column c in columns) { c.Model = model; Add(c); } }
    }

    public class ColumnModel : Component
    {
        internal Table Table;
        public ColumnModel() { Columns = new ColumnCollection(this); }
        public ColumnCollection Columns { get; private set; }
    }

    public class Table : Control, ISupportInitialize
    {
        private const int ResizeGrip = 4;
        private TableModel tableModel;
        private ColumnModel columnModel;
        private readonly VScrollBar scrollBar = new VScrollBar();
        private readonly TextCellEditor editor = new TextCellEditor();
        private int updating;
        private int resizingColumn = -1;
        private int resizeStartX, resizeStartWidth;

        public Table()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            TabStop = true;
            HeaderStyle = ColumnHeaderStyle.Clickable;
            HeaderFont = Font;
            SelectionBackColor = SystemColors.Highlight;
            SortingColumn = -1;
            scrollBar.Dock = DockStyle.Right;
            scrollBar.Visible = false;
            scrollBar.ValueChanged += delegate { Invalidate(); };
            Controls.Add(scrollBar);
            editor.Finished += EditorFinished;
        }

        #region Properties
        public TableModel TableModel
        {
            get { return tableModel; }
            set { tableModel = value; if (value != null) value.Table = this; ModelChanged(); if (TableModelChanged != null) TableModelChanged(this, EventArgs.Empty); }
        }
        public ColumnModel ColumnModel
        {
            get { return columnModel; }
            set { columnModel = value; if (value != null) value.Table = this; Invalidate(); }
        }
        /// <summary>
        /// This stub stores FullRowSelect but never reads it: a click or arrow key always selects
        /// the whole row, whereas XPTable selects only the clicked cell unless FullRowSelect is
        /// set.
        /// </summary>
        public bool FullRowSelect { get; set; }
        public GridLines GridLines { get; set; }
        public GridLineStyle GridLineStyle { get; set; }
        public Font HeaderFont { get; set; }
        public ColumnHeaderStyle HeaderStyle { get; set; }
        public string NoItemsText { get; set; }
        public Color SelectionBackColor { get; set; }
        /// <summary>
        /// This stub stores SortedColumnBackColor but never paints with it, unlike XPTable, which
        /// shades the sorted column in this colour.
        /// </summary>
        public Color SortedColumnBackColor { get; set; }
        public int SortingColumn { get; private set; }
        public int RowCount { get { return tableModel == null ? 0 : tableModel.Rows.Count; } }
        public int ColumnCount { get { return columnModel == null ? 0 : columnModel.Columns.Count; } }
        public int[] SelectedIndicies { get { return tableModel == null ? new int[0] : tableModel.Selections.SelectedIndicies; } }
        public Row[] SelectedItems { get { return tableModel == null ? new Row[0] : tableModel.Selections.SelectedItems; } }
        #endregion

        #region Events
        public event TableModelEventHandler RowAdded;
        public event TableModelEventHandler RowRemoved;
        public event RowEventHandler RowPropertyChanged;
        public event SelectionEventHandler SelectionChanged;
        public event ColumnEventHandler ColumnPropertyChanged;
        public event ColumnEventHandler EndSort;
        public event HeaderMouseEventHandler HeaderClick;
        public event CellMouseEventHandler CellDoubleClick;
        public event CellEditEventHandler EditingStopped;
        public event EventHandler TableModelChanged;

        internal void OnRowAdded(TableModelEventArgs e) { if (RowAdded != null) RowAdded(this, e); }
        internal void OnRowRemoved(TableModelEventArgs e) { if (RowRemoved != null) RowRemoved(this, e); }
        internal void OnSelectionChanged(SelectionEventArgs e) { EnsureVisible(); if (SelectionChanged != null) SelectionChanged(this, e); }
        internal void OnColumnPropertyChanged(ColumnEventArgs e) { Invalidate(); if (ColumnPropertyChanged != null) ColumnPropertyChanged(this, e); }
        internal void OnRowPropertyChanged() { Redraw(); if (RowPropertyChanged != null) RowPropertyChanged(this, new RowEventArgs()); }
        #endregion

        /// <summary>
        /// BeginInit and EndInit are empty in this stub, so nothing is deferred during designer
        /// initialization. Use BeginUpdate and EndUpdate to hold back layout and redraws.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; ModelChanged(); }

        public void Sort(int column, SortOrder order)
        {
            if (tableModel == null || column < 0 || column >= ColumnCount) return;
            Column col = columnModel.Columns[column];
            List<Row> rows = tableModel.Rows.List;
            List<Row> before = new List<Row>(rows);
            RowComparer comparer = new RowComparer(col, column, order, before);
            rows.Sort(comparer.Compare);
            foreach (Column c in columnModel.Columns) c.SortOrder = SortOrder.None;
            col.SortOrder = order;
            SortingColumn = column;
            tableModel.Selections.Reorder(before);
            Redraw();
            if (EndSort != null) EndSort(this, new ColumnEventArgs(col));
        }

        public void EditCell(int row, int column)
        {
            if (row < 0 || row >= RowCount || column < 0 || column >= ColumnCount) return;
            Cell cell = tableModel.Rows[row].Cells[column];
            EnsureVisible(row);
            Rectangle r = CellBounds(row, column);
            editor.Start(this, cell, r, Font);
        }

        private void EditorFinished(object sender, CellEditEventArgs e)
        {
            Focus();
            Redraw();
            if (EditingStopped != null && !e.Cancelled) EditingStopped(this, e);
        }

        #region Layout
        private int HeaderHeight { get { return HeaderStyle == ColumnHeaderStyle.None ? 0 : HeaderFont.Height + 6; } }
        private int RowHeight { get { return tableModel == null ? 20 : tableModel.RowHeight; } }
        private int VisibleRowCount { get { return Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight); } }
        private int TopRow { get { return scrollBar.Visible ? scrollBar.Value : 0; } }

        internal void ModelChanged()
        {
            if (updating > 0) return;
            int extra = RowCount - VisibleRowCount;
            scrollBar.Visible = extra > 0;
            if (extra > 0)
            {
                scrollBar.Maximum = RowCount - 1;
                scrollBar.LargeChange = VisibleRowCount;
                if (scrollBar.Value > extra) scrollBar.Value = extra;
            }
            Invalidate();
        }

        private void Redraw() { if (updating == 0) Invalidate(); }

        protected override void OnResize(EventArgs e) { base.OnResize(e); ModelChanged(); }

        private void EnsureVisible()
        {
            int[] sel = SelectedIndicies;
            if (sel.Length > 0) EnsureVisible(sel[0]);
        }

        private void EnsureVisible(int row)
        {
            if (!scrollBar.Visible) return;
            if (row < scrollBar.Value) scrollBar.Value = row;
            else if (row >= scrollBar.Value + VisibleRowCount)
                scrollBar.Value = Math.Min(row - VisibleRowCount + 1, scrollBar.Maximum - scrollBar.LargeChange + 1);
        }

        /// <summary>Left edge and width of each column, zero width for a hidden one.</summary>
        private int ColumnLeft(int column)
        {
            int x = 0;
            for (int i = 0; i < column; i++)
                if (columnModel.Columns[i].Visible) x += columnModel.Columns[i].Width;
            return x;
        }

        private Rectangle CellBounds(int row, int column)
        {
            return new Rectangle(ColumnLeft(column), HeaderHeight + (row - TopRow) * RowHeight, columnModel.Columns[column].Width, RowHeight);
        }

        private int ColumnAt(int x)
        {
            for (int i = 0; i < ColumnCount; i++)
            {
                Column c = columnModel.Columns[i];
                int left = ColumnLeft(i);
                if (c.Visible && x >= left && x < left + c.Width) return i;
            }
            return -1;
        }

        private int RowAt(int y)
        {
            if (y < HeaderHeight) return -1;
            int row = TopRow + (y - HeaderHeight) / RowHeight;
            return row < RowCount ? row : -1;
        }

        private int BorderAt(int x)
        {
            for (int i = 0; i < ColumnCount; i++)
            {
                Column c = columnModel.Columns[i];
                if (c.Visible && Math.Abs(ColumnLeft(i) + c.Width - x) <= ResizeGrip) return i;
            }
            return -1;
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            if (columnModel == null || tableModel == null) return;
            int width = ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0);
            g.SetClip(new Rectangle(0, 0, width, ClientSize.Height));

            if (RowCount == 0 && !string.IsNullOrEmpty(NoItemsText))
            {
                Rectangle area = new Rectangle(0, HeaderHeight + 4, width, ClientSize.Height - HeaderHeight - 4);
                TextRenderer.DrawText(g, NoItemsText, Font, area, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
            }

            using (Pen grid = new Pen(SystemColors.ControlDark))
            {
                grid.DashStyle = (DashStyle)GridLineStyle;
                for (int row = TopRow; row < RowCount && row < TopRow + VisibleRowCount + 1; row++)
                {
                    Row r = tableModel.Rows[row];
                    bool selected = tableModel.Selections.IsSelected(row);
                    Rectangle rowRect = new Rectangle(0, HeaderHeight + (row - TopRow) * RowHeight, width, RowHeight);
                    Color back = selected ? SelectionBackColor : (r.BackColor.IsEmpty ? BackColor : r.BackColor);
                    using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, rowRect);
                    Color fore = selected ? SystemColors.HighlightText : ForeColor;
                    for (int col = 0; col < ColumnCount && col < r.Cells.Count; col++)
                    {
                        if (!columnModel.Columns[col].Visible) continue;
                        CellRenderer.Paint(g, columnModel.Columns[col], r.Cells[col], CellBounds(row, col), Font, fore);
                    }
                    if (GridLines == GridLines.Rows)
                        g.DrawLine(grid, 0, rowRect.Bottom - 1, width, rowRect.Bottom - 1);
                }
            }

            if (HeaderStyle != ColumnHeaderStyle.None)
                for (int col = 0; col < ColumnCount; col++)
                    if (columnModel.Columns[col].Visible)
                        CellRenderer.PaintHeader(g, columnModel.Columns[col], new Rectangle(ColumnLeft(col), 0, columnModel.Columns[col].Width, HeaderHeight), HeaderFont);
        }
        #endregion

        #region Mouse and keyboard
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            if (columnModel != null && e.Y < HeaderHeight && e.Button == MouseButtons.Left)
            {
                resizingColumn = BorderAt(e.X);
                if (resizingColumn >= 0)
                {
                    resizeStartX = e.X;
                    resizeStartWidth = columnModel.Columns[resizingColumn].Width;
                }
            }
            else if (tableModel != null)
            {
                int row = RowAt(e.Y);
                if (row >= 0) tableModel.Selections.SelectCells(row, 0, row, ColumnCount - 1);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (resizingColumn >= 0)
                columnModel.Columns[resizingColumn].Width = resizeStartWidth + e.X - resizeStartX;
            else if (columnModel != null)
                Cursor = e.Y < HeaderHeight && BorderAt(e.X) >= 0 ? Cursors.VSplit : Cursors.Default;
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool wasResizing = resizingColumn >= 0;
            resizingColumn = -1;
            // This stub handles header clicks and sorts even when HeaderStyle is NonClickable,
            // since it only checks whether the header has height. XPTable ignores clicks on
            // NonClickable headers.
            if (!wasResizing && columnModel != null && e.Y < HeaderHeight && e.Button == MouseButtons.Left)
            {
                int col = ColumnAt(e.X);
                if (col >= 0)
                {
                    if (HeaderClick != null) HeaderClick(this, new HeaderMouseEventArgs(e));
                    if (columnModel.Columns[col].Sortable)
                        Sort(col, SortingColumn == col && columnModel.Columns[col].SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
                }
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            int row = RowAt(e.Y), col = ColumnAt(e.X);
            if (row >= 0 && col >= 0)
            {
                if (CellDoubleClick != null) CellDoubleClick(this, new CellMouseEventArgs(row, e));
                // This stub opens an editor only for TextColumn cells, whereas XPTable also edits
                // other editable columns, such as NumberColumn, with their own editors.
                if (columnModel.Columns[col].Editable && columnModel.Columns[col] is TextColumn) EditCell(row, col);
            }
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (scrollBar.Visible)
                scrollBar.Value = Math.Max(0, Math.Min(scrollBar.Maximum - scrollBar.LargeChange + 1, scrollBar.Value - Math.Sign(e.Delta) * 3));
            base.OnMouseWheel(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || key == Keys.PageUp || key == Keys.PageDown || key == Keys.Home || key == Keys.End || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (RowCount > 0)
            {
                int[] sel = SelectedIndicies;
                int current = sel.Length > 0 ? sel[0] : -1, target = current;
                switch (e.KeyCode)
                {
                    case Keys.Up: target = current - 1; break;
                    case Keys.Down: target = current + 1; break;
                    case Keys.PageUp: target = current - VisibleRowCount; break;
                    case Keys.PageDown: target = current + VisibleRowCount; break;
                    case Keys.Home: target = 0; break;
                    case Keys.End: target = RowCount - 1; break;
                }
                if (target != current)
                {
                    target = Math.Max(0, Math.Min(RowCount - 1, target));
                    tableModel.Selections.SelectCells(target, 0, target, ColumnCount - 1);
                    e.Handled = true;
                }
            }
            base.OnKeyDown(e);
        }
        #endregion
    }
}
