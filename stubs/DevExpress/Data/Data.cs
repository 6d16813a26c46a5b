// Stand-in for the DevExpress WinForms suite (DevExpress.Data, DevExpress.Data.Mask): sort order, selection events
// and the date-time mask engine (a mask split into elements that each show one part of a value).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;

namespace DevExpress.Data
{
    /// <summary>
    /// Date-time masks here only turn a value into text: DateTimeMaskFormatInfo splits the mask
    /// into elements once, Format joins their outputs, and DateTimeMaskManagerCore just holds the
    /// value, with none of the typed-key editing that DevExpress mask managers do.
    /// </summary>
    public enum ColumnSortOrder { None, Ascending, Descending }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Mask
{
    /// <summary>Keeps the text and value of an editor under a mask.</summary>
    public abstract class MaskManager
    {
        public abstract void SetInitialEditText(string initialEditText);
        public abstract void SetInitialEditValue(object initialEditValue);
        public abstract string GetCurrentEditText();
        public abstract object GetCurrentEditValue();
    }

    /// <summary>One part of a date-time mask.</summary>
    public abstract class DateTimeMaskFormatElement
    {
        protected DateTimeMaskFormatElement(string mask) { Mask = mask; }
        public string Mask { get; }
        public abstract string Format(DateTime value);
    }

    public class DateTimeMaskFormatElementLiteral : DateTimeMaskFormatElement
    {
        public DateTimeMaskFormatElementLiteral(string literal) : base(literal) { }
        public override string Format(DateTime value) => Mask;
    }

    /// <summary>A numeric part of a date-time value (day, hour, ...), shown with as many digits as the mask letters.</summary>
    public abstract class DateTimeNumericRangeFormatElement : DateTimeMaskFormatElement
    {
        protected DateTimeNumericRangeFormatElement(string mask) : base(mask) { }
        public abstract int GetValue(DateTime value);
        public override string Format(DateTime value) => GetValue(value).ToString(new string('0', Mask.Length), CultureInfo.InvariantCulture);
    }

    public class DateTimeMaskFormatElement_d : DateTimeNumericRangeFormatElement
    {
        public DateTimeMaskFormatElement_d(string mask) : base(mask) { }
        public override int GetValue(DateTime value) => value.Day;
    }
    public class DateTimeMaskFormatElement_h12 : DateTimeNumericRangeFormatElement
    {
        public DateTimeMaskFormatElement_h12(string mask) : base(mask) { }
        public override int GetValue(DateTime value) => value.Hour % 12 == 0 ? 12 : value.Hour % 12;
    }
    public class DateTimeMaskFormatElement_Min : DateTimeNumericRangeFormatElement
    {
        public DateTimeMaskFormatElement_Min(string mask) : base(mask) { }
        public override int GetValue(DateTime value) => value.Minute;
    }
    public class DateTimeMaskFormatElement_s : DateTimeNumericRangeFormatElement
    {
        public DateTimeMaskFormatElement_s(string mask) : base(mask) { }
        public override int GetValue(DateTime value) => value.Second;
    }

    /// <summary>A date-time mask split into its elements ("d.h.m.s" gives day, ".", hour, ".", minute, ".", second).</summary>
    public class DateTimeMaskFormatInfo
    {
        protected List<DateTimeMaskFormatElement> innerList = new List<DateTimeMaskFormatElement>();

        public DateTimeMaskFormatInfo(string mask, DateTimeFormatInfo dateTimeFormatInfo)
        {
            mask = mask ?? string.Empty;
            if (mask.Length == 1)
            {
                try { var p = dateTimeFormatInfo.GetAllDateTimePatterns(mask[0]); if (p.Length > 0) mask = p[0]; }
                catch (FormatException) { }
            }
            var literal = new StringBuilder();
            for (int i = 0; i < mask.Length;)
            {
                char c = mask[i];
                int n = 1;
                while (i + n < mask.Length && mask[i + n] == c) n++;
                string part = new string(c, n);
                // Only d or dd, h, m and s become elements; every other run, such as yyyy, MM, HH,
                // tt or dddd, is copied as literal text, unlike DevExpress, whose masks also show
                // years, months, 24-hour hours, day names and AM/PM. So the invariant "d" mask,
                // expanded above to MM/dd/yyyy, shows a value with day 5 as MM/05/yyyy.
                DateTimeMaskFormatElement element = c == 'd' && n <= 2 ? new DateTimeMaskFormatElement_d(part)
                    : c == 'h' ? new DateTimeMaskFormatElement_h12(part)
                    : c == 'm' ? new DateTimeMaskFormatElement_Min(part)
                    : c == 's' ? (DateTimeMaskFormatElement)new DateTimeMaskFormatElement_s(part) : null;
                if (element == null) literal.Append(part);
                else
                {
                    if (literal.Length > 0) { innerList.Add(new DateTimeMaskFormatElementLiteral(literal.ToString())); literal.Clear(); }
                    innerList.Add(element);
                }
                i += n;
            }
            if (literal.Length > 0) innerList.Add(new DateTimeMaskFormatElementLiteral(literal.ToString()));
        }

        public int Count => innerList.Count;

        public string Format(DateTime value)
        {
            var sb = new StringBuilder();
            foreach (var e in innerList) sb.Append(e.Format(value));
            return sb.ToString();
        }
    }

    /// <summary>Holds a date-time value and shows it through a DateTimeMaskFormatInfo.</summary>
    public class DateTimeMaskManagerCore : MaskManager
    {
        protected DateTimeMaskFormatInfo fFormatInfo;
        protected readonly DateTimeFormatInfo fInitialDateTimeFormatInfo;
        protected DateTime? fCurrentValue;
        protected string fEditedElementText = string.Empty;
        readonly bool allowNull;

        public DateTimeMaskManagerCore(string mask, bool isOperatorMask, CultureInfo culture, bool allowNull)
        {
            this.allowNull = allowNull;
            fInitialDateTimeFormatInfo = (culture ?? CultureInfo.CurrentCulture).DateTimeFormat;
            fFormatInfo = new DateTimeMaskFormatInfo(mask, fInitialDateTimeFormatInfo);
        }

        /// <summary>Drops the digits typed into the element being edited.</summary>
        protected void KillCurrentElementEditor() => fEditedElementText = string.Empty;

        public override void SetInitialEditValue(object initialEditValue)
        {
            KillCurrentElementEditor();
            fCurrentValue = initialEditValue is DateTime d ? d : (allowNull ? null : DateTime.Today);
        }

        public override void SetInitialEditText(string initialEditText)
            => SetInitialEditValue(DateTime.TryParse(initialEditText, fInitialDateTimeFormatInfo, DateTimeStyles.None, out var d) ? d : null);

        public override string GetCurrentEditText() => fCurrentValue.HasValue ? fFormatInfo.Format(fCurrentValue.Value) : string.Empty;
        public override object GetCurrentEditValue() => fCurrentValue;
    }
}
