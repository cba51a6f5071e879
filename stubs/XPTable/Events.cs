// Stand-in for the third-party XPTable control (XPTable.Events): the event arguments and handlers
// that MemorizeIt subscribes to. Not the original library.
using System;
using System.Windows.Forms;
using XPTable.Models;

namespace XPTable.Events
{
    public delegate void TableModelEventHandler(object sender, TableModelEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);
    public delegate void HeaderMouseEventHandler(object sender, HeaderMouseEventArgs e);
    public delegate void CellMouseEventHandler(object sender, CellMouseEventArgs e);
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    public class TableModelEventArgs : EventArgs
    {
        public TableModelEventArgs(TableModel model, Row row, int rowIndex) { TableModel = model; Row = row; RowIndex = rowIndex; }
        public TableModel TableModel { get; private set; }
        public Row Row { get; private set; }
        public int RowIndex { get; private set; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(Row row) { Row = row; }
        public Row Row { get; private set; }
    }

    public class SelectionEventArgs : EventArgs
    {
        public SelectionEventArgs(TableModel model, int[] oldSelectedIndicies, int[] newSelectedIndicies)
        {
            TableModel = model;
            OldSelectedIndicies = oldSelectedIndicies;
            NewSelectedIndicies = newSelectedIndicies;
        }
        public TableModel TableModel { get; private set; }
        public int[] OldSelectedIndicies { get; private set; }
        public int[] NewSelectedIndicies { get; private set; }
    }

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(Column column, int index) { Column = column; Index = index; }
        public Column Column { get; private set; }
        public int Index { get; private set; }
    }

    public class HeaderMouseEventArgs : MouseEventArgs
    {
        public HeaderMouseEventArgs(Column column, int index, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Column = column; Index = index; }
        public Column Column { get; private set; }
        public int Index { get; private set; }
    }

    public class CellMouseEventArgs : MouseEventArgs
    {
        public CellMouseEventArgs(int row, int column, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Row = row; Column = column; }
        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(Cell cell, Row row, Column column, bool cancelled) { Cell = cell; Row = row; Column = column; Cancelled = cancelled; }
        public Cell Cell { get; private set; }
        public Row Row { get; private set; }
        public Column Column { get; private set; }
        public bool Cancelled { get; private set; }
    }
}
