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

    public class TableModelEventArgs : EventArgs { }

    public class RowEventArgs : EventArgs { }

    public class SelectionEventArgs : EventArgs
    {
        /// <summary>
        /// This stub drops the model and newSelectedIndicies arguments, so only the old selection
        /// can be read back, unlike XPTable, whose SelectionEventArgs also exposes the new
        /// selection.
        /// </summary>
        public SelectionEventArgs(TableModel model, int[] oldSelectedIndicies, int[] newSelectedIndicies) { OldSelectedIndicies = oldSelectedIndicies; }
        public int[] OldSelectedIndicies { get; private set; }
    }

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(Column column) { Column = column; }
        public Column Column { get; private set; }
    }

    public class HeaderMouseEventArgs : MouseEventArgs
    {
        public HeaderMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
    }

    public class CellMouseEventArgs : MouseEventArgs
    {
        public CellMouseEventArgs(int row, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Row = row; }
        public int Row { get; private set; }
    }

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(bool cancelled) { Cancelled = cancelled; }
        public bool Cancelled { get; private set; }
    }
}
