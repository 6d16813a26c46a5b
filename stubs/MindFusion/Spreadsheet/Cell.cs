// Stand-in for MindFusion.Spreadsheet's Cell, Validation, Annotation and FormattedText: a cell
// holds its data (what was put in it), shows its value formatted by its style, may carry a
// validation the view applies to the user's entries and a note (annotation) the view marks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MindFusion.Spreadsheet
{
    /// <summary>Text put in a cell as it is, never read as a number.</summary>
    public class FormattedText
    {
        public FormattedText(string text)
        {
            Text = text ?? string.Empty;
        }

        internal string Text { get; }

        public override string ToString() => Text;
    }

    /// <summary>A note attached to a cell, shown when the mouse rests on it.</summary>
    public class Annotation
    {
        internal Annotation(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
    }

    public class Cell
    {
        private object data;
        private Style style;
        private Validation validation;

        internal Cell(Worksheet worksheet, int column, int row)
        {
            Worksheet = worksheet;
            Column = column;
            Row = row;
        }

        public Worksheet Worksheet { get; }

        public int Column { get; internal set; }

        public int Row { get; internal set; }

        /// <summary>What was put in the cell; a change raises the worksheet's (and workbook's) CellChanged.</summary>
        public object Data
        {
            get => data;
            set
            {
                if (Equals(data, value))
                    return;
                object old = data;
                data = value;
                Worksheet.OnCellChanged(this, old, value);
            }
        }

        /// <summary>
        /// The cell's value: text after a leading apostrophe stays text ("'05" is "05"), other text
        /// that reads as a number is that number, anything else is the data itself.
        /// </summary>
        public object Value
        {
            get
            {
                if (data is FormattedText formatted)
                    return formatted.Text;
                if (data is string text)
                {
                    if (text.StartsWith("'"))
                        return text.Substring(1);
                    if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out double number))
                        return number;
                }
                return data;
            }
        }

        public Style Style => style ?? (style = new Style(() => Worksheet.FallbackStyles(Column, Row), Worksheet.Changed));

        internal bool HasStyle => style != null;

        public Validation Validation => validation ?? (validation = new Validation(Worksheet, null));

        internal Validation ValidationIfAny => validation;

        public Annotation Annotation { get; private set; }

        public void SetAnnotation(string text)
        {
            Annotation = new Annotation(text);
            Worksheet.Changed();
        }

        public void RemoveAnnotation()
        {
            Annotation = null;
            Worksheet.Changed();
        }

        /// <summary>The text an editor starts with: the data as written (a text's apostrophe kept).</summary>
        public string GetTextToEdit()
        {
            if (data is IFormattable number)
                return number.ToString(null, CultureInfo.CurrentCulture);
            return data?.ToString() ?? string.Empty;
        }

        /// <summary>The value as shown: numbers in the style's format.</summary>
        internal string GetDisplayText()
        {
            object value = Value;
            string format = Style.Format;
            if (value is IFormattable number && !(value is DateTime) && !string.IsNullOrEmpty(format))
                return number.ToString(format, CultureInfo.CurrentCulture);
            return value is IFormattable other ? other.ToString(null, CultureInfo.CurrentCulture) : value?.ToString() ?? string.Empty;
        }

        internal void SetDataSilently(object value) => data = value;
    }

    /// <summary>
    /// What a cell accepts from the user. With ShowError the view refuses an entry that fails it
    /// and shows the error message; without, the entry is stored all the same. A List with
    /// ShowDropdownList is edited with a drop-down of its entries.
    /// </summary>
    public class Validation
    {
        private ValidationType? type;
        private string first, second, errorTitle, errorMessage;
        private bool showError = true, showDropdownList, sortListEntries;
        private readonly Func<IEnumerable<Validation>> members;

        internal Validation(Worksheet worksheet, Func<IEnumerable<Validation>> members)
        {
            Worksheet = worksheet;
            this.members = members;
        }

        public Worksheet Worksheet { get; }

        private void Set(Action<Validation> write)
        {
            write(this);
            if (members != null)
                foreach (Validation member in members())
                    write(member);
            Worksheet.Changed();
        }

        public ValidationType? Type { get => type; set => Set(v => v.type = value); }

        /// <summary>The lower bound (Integer, Decimal, TextLength) or the comma-separated entries (List).</summary>
        public string First { get => first; set => Set(v => v.first = value); }

        /// <summary>The upper bound.</summary>
        public string Second { get => second; set => Set(v => v.second = value); }

        public string ErrorTitle { get => errorTitle; set => Set(v => v.errorTitle = value); }

        public string ErrorMessage { get => errorMessage; set => Set(v => v.errorMessage = value); }

        public bool ShowError { get => showError; set => Set(v => v.showError = value); }

        public bool ShowDropdownList { get => showDropdownList; set => Set(v => v.showDropdownList = value); }

        public bool SortListEntries { get => sortListEntries; set => Set(v => v.sortListEntries = value); }

        public void Reset() => Set(v =>
        {
            v.type = null;
            v.first = v.second = v.errorTitle = v.errorMessage = null;
            v.showError = true;
            v.showDropdownList = v.sortListEntries = false;
        });

        internal IList<string> GetListEntries()
        {
            var entries = (first ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => e.Trim()).ToList();
            if (sortListEntries)
                entries.Sort(StringComparer.CurrentCulture);
            return entries;
        }

        /// <summary>Whether an entry passes; an empty entry always does.</summary>
        internal bool Accepts(string text)
        {
            if (type == null || string.IsNullOrEmpty(text))
                return true;
            double low = double.MinValue, high = double.MaxValue;
            if (type != ValidationType.List)
            {
                if (!double.TryParse(first, NumberStyles.Float, CultureInfo.CurrentCulture, out low))
                    low = double.MinValue;
                if (!double.TryParse(second, NumberStyles.Float, CultureInfo.CurrentCulture, out high))
                    high = double.MaxValue;
            }
            switch (type.Value)
            {
                case ValidationType.List:
                    return GetListEntries().Contains(text, StringComparer.CurrentCultureIgnoreCase);
                case ValidationType.TextLength:
                    return text.Length >= low && text.Length <= high;
                default:
                    if (!double.TryParse(text.TrimStart('\''), NumberStyles.Float, CultureInfo.CurrentCulture, out double number))
                        return false;
                    return (type != ValidationType.Integer || number == Math.Floor(number)) && number >= low && number <= high;
            }
        }
    }
}
