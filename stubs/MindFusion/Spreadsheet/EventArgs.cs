// Stand-in for MindFusion.Spreadsheet's enumerations and event arguments, with the members the
// callers use.
using System;
using System.Windows.Forms;

namespace MindFusion.Spreadsheet
{
    /// <summary>What a cell's validation checks; a cell without validation has none (null).</summary>
    public enum ValidationType
    {
        /// <summary>Whole numbers between First and Second.</summary>
        Integer,
        /// <summary>Numbers between First and Second.</summary>
        Decimal,
        /// <summary>Text whose length is between First and Second.</summary>
        TextLength,
        /// <summary>One of the comma-separated entries in First.</summary>
        List
    }

    /// <summary>Horizontal text placement; unset (null) puts numbers right and text left.</summary>
    public enum HorizontalAlignment
    {
        Center
    }

    /// <summary>Vertical text placement; unset (null) puts text at the bottom.</summary>
    public enum VerticalAlignment
    {
        Center
    }

    /// <summary>Where Workbook.FindAll looks.</summary>
    public enum FindWithin
    {
        Sheet
    }

    /// <summary>What Workbook.FindAll compares: the cells' values.</summary>
    public enum LookIn
    {
        Values
    }

    /// <summary>The order Workbook.FindAll returns cells in.</summary>
    public enum SearchOrder
    {
        ByRows
    }

    /// <summary>Which way Workbook.FindAll goes.</summary>
    public enum SearchDirection
    {
        Next
    }

    public class WorksheetEventArgs : EventArgs
    {
        public WorksheetEventArgs(Worksheet worksheet)
        {
            Worksheet = worksheet;
        }

        internal Worksheet Worksheet { get; }
    }

    public class CellChangedEventArgs : EventArgs
    {
        public CellChangedEventArgs(Cell cell, object oldData, object newData)
        {
            Cell = cell;
            OldData = oldData;
            NewData = newData;
        }

        public Cell Cell { get; }

        public object OldData { get; }

        public object NewData { get; }
    }

    /// <summary>Raised before a user's entry is stored in a cell; Cancel keeps the old data.</summary>
    public class CellValidationEventArgs : EventArgs
    {
        public CellValidationEventArgs(Cell cell, object newData)
        {
            Cell = cell;
            NewData = newData;
        }

        public Cell Cell { get; }

        internal object NewData { get; }

        public bool Cancel { get; set; }
    }

    public class CellMouseEventArgs : EventArgs
    {
        public CellMouseEventArgs(Cell cell, MouseButtons button, int x, int y)
        {
            Cell = cell;
            Button = button;
            X = x;
            Y = y;
        }

        public Cell Cell { get; }

        public MouseButtons Button { get; }

        /// <summary>Mouse position in the view's client coordinates.</summary>
        public int X { get; }

        public int Y { get; }
    }

    public class RowMouseEventArgs : EventArgs
    {
        public RowMouseEventArgs(Row row, MouseButtons button, int x, int y)
        {
            Row = row;
            Button = button;
            X = x;
            Y = y;
        }

        public Row Row { get; }

        public MouseButtons Button { get; }

        public int X { get; }

        public int Y { get; }
    }

    /// <summary>For changes to objects placed over the cells (images, charts); this stand-in places none.</summary>
    public class ObjectInteractionEventArgs : EventArgs
    {
    }

    public class InplaceEditEventArgs : EventArgs
    {
        public InplaceEditEventArgs(Cell item, Control editControl)
        {
            Item = item;
            EditControl = editControl;
        }

        /// <summary>The cell being edited.</summary>
        public Cell Item { get; }

        /// <summary>The text box or drop-down list the user types in (null before editing starts).</summary>
        public Control EditControl { get; }
    }

    /// <summary>Cancel when starting: no editing; when ending: the typed text is dropped.</summary>
    public class InplaceEditValidationEventArgs : InplaceEditEventArgs
    {
        public InplaceEditValidationEventArgs(Cell item, Control editControl) : base(item, editControl)
        {
        }

        public bool Cancel { get; set; }
    }

    public class ColumnRangeResizingEventArgs : EventArgs
    {
        public ColumnRangeResizingEventArgs(ColumnRange columnRange)
        {
            ColumnRange = columnRange;
        }

        internal ColumnRange ColumnRange { get; }

        public bool Allow { get; set; } = true;
    }

    public class RowRangeResizingEventArgs : EventArgs
    {
        public RowRangeResizingEventArgs(RowRange rowRange)
        {
            RowRange = rowRange;
        }

        internal RowRange RowRange { get; }

        public bool Allow { get; set; } = true;
    }

    public class RowRangeEventArgs : EventArgs
    {
        public RowRangeEventArgs(RowRange rowRange)
        {
            RowRange = rowRange;
        }

        public RowRange RowRange { get; }
    }

    /// <summary>
    /// Raised when a drag of rows starts (Initial, RowRange the dragged rows; Abort stops the drag)
    /// and while it goes on (RowRange where the rows would land; Allow false refuses that place).
    /// </summary>
    public class RowRangeMovingEventArgs : RowRangeEventArgs
    {
        public RowRangeMovingEventArgs(RowRange rowRange, bool initial) : base(rowRange)
        {
            Initial = initial;
        }

        public bool Initial { get; }

        public bool Allow { get; set; } = true;

        public bool Abort { get; set; }
    }
}
