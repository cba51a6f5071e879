// Stand-in for the third-party XPTable control: its in-place editor (XPTable.Editors), row sorting
// (XPTable.Sorting) and cell painting (XPTable.Renderers). Not the original library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Events;
using XPTable.Models;

namespace XPTable.Editors
{
    /// <summary>A text box laid over the cell: Enter or leaving it stores the text, Escape cancels.</summary>
    internal class TextCellEditor
    {
        private readonly TextBox box = new TextBox();
        private Cell cell;
        public event CellEditEventHandler Finished;

        public TextCellEditor()
        {
            box.BorderStyle = BorderStyle.FixedSingle;
            box.KeyDown += delegate(object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) { Stop(true); e.Handled = e.SuppressKeyPress = true; }
                else if (e.KeyCode == Keys.Escape) { Stop(false); e.Handled = e.SuppressKeyPress = true; }
            };
            box.Leave += delegate { Stop(true); };
        }

        public void Start(Control table, Cell cell, Rectangle bounds, Font font)
        {
            Stop(true);
            this.cell = cell;
            box.Font = font;
            box.Bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width, Math.Max(bounds.Height, box.PreferredHeight));
            box.Text = cell.Text;
            table.Controls.Add(box);
            box.Visible = true;
            box.BringToFront();
            box.Focus();
            box.SelectAll();
        }

        private void Stop(bool store)
        {
            if (cell == null) return;
            Cell edited = cell;
            cell = null;
            if (store) edited.Text = box.Text;
            box.Visible = false;
            if (box.Parent != null) box.Parent.Controls.Remove(box);
            if (Finished != null) Finished(this, new CellEditEventArgs(!store));
        }
    }
}

namespace XPTable.Sorting
{
    /// <summary>Orders rows by one column's values; rows with equal values keep their order.</summary>
    internal class RowComparer
    {
        private readonly Column column;
        private readonly int index;
        private readonly int sign;
        private readonly List<Row> before;

        public RowComparer(Column column, int index, SortOrder order, List<Row> before)
        {
            this.column = column; this.index = index; this.before = before;
            sign = order == SortOrder.Descending ? -1 : 1;
        }

        public int Compare(Row a, Row b)
        {
            object x = index < a.Cells.Count ? column.SortKey(a.Cells[index]) : null;
            object y = index < b.Cells.Count ? column.SortKey(b.Cells[index]) : null;
            int result = x is string || y is string
                ? string.Compare((string)x, (string)y, StringComparison.CurrentCultureIgnoreCase)
                : Comparer.Default.Compare(x, y);
            return result != 0 ? sign * result : before.IndexOf(a) - before.IndexOf(b);
        }
    }
}

namespace XPTable.Renderers
{
    internal static class CellRenderer
    {
        public static void Paint(Graphics g, Column column, Cell cell, Rectangle r, Font font, Color fore)
        {
            if (column is ProgressBarColumn)
            {
                int value = cell.Data == null ? 0 : Math.Max(0, Math.Min(100, Convert.ToInt32(cell.Data)));
                Rectangle bar = Rectangle.Inflate(r, -3, -3);
                g.FillRectangle(Brushes.White, bar);
                g.FillRectangle(Brushes.LimeGreen, bar.X, bar.Y, bar.Width * value / 100, bar.Height);
                g.DrawRectangle(Pens.Gray, bar);
                if (((ProgressBarColumn)column).DrawPercentageText)
                    TextRenderer.DrawText(g, value + "%", font, bar, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            string text = column is NumberColumn ? Convert.ToString(cell.Data) : cell.Text;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;
            if (column.Alignment == ColumnAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (column.Alignment == ColumnAlignment.Right || column is NumberColumn) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(g, text, font, Rectangle.Inflate(r, -2, 0), fore, flags);
        }

        public static void PaintHeader(Graphics g, Column column, Rectangle r, Font font)
        {
            g.FillRectangle(SystemBrushes.Control, r);
            g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            string text = column.Text;
            if (column.SortOrder == SortOrder.Ascending) text += " \u25B2";
            else if (column.SortOrder == SortOrder.Descending) text += " \u25BC";
            TextRenderer.DrawText(g, text, font, Rectangle.Inflate(r, -3, 0), SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }
    }
}
