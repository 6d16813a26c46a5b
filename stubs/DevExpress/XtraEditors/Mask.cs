// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Mask): input masks of the text editors.
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>What a text editor accepts: a numeric or date format, or a regular expression.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MaskProperties
    {
        MaskType maskType;
        string editMask = string.Empty;
        public event EventHandler Changed;
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public MaskType MaskType { get => maskType; set { maskType = value; OnChanged(); } }
        /// <summary>For a numeric or date mask a .NET format string, for a RegEx mask the expression.</summary>
        public string EditMask { get => editMask; set { editMask = value ?? string.Empty; OnChanged(); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool BeepOnError { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }

        public virtual void Assign(MaskProperties source)
        {
            if (source == null) return;
            maskType = source.maskType; editMask = source.editMask; UseMaskAsDisplayFormat = source.UseMaskAsDisplayFormat;
            ShowPlaceHolders = source.ShowPlaceHolders; SaveLiteral = source.SaveLiteral; IgnoreMaskBlank = source.IgnoreMaskBlank;
            BeepOnError = source.BeepOnError; PlaceHolder = source.PlaceHolder; AutoComplete = source.AutoComplete; Culture = source.Culture;
            OnChanged();
        }

        /// <summary>Whether a typed character may go into the text (numeric masks take digits, signs and separators only).</summary>
        public virtual bool IsAllowedChar(char c)
        {
            if (char.IsControl(c) || maskType != MaskType.Numeric) return true;
            var nf = (Culture ?? CultureInfo.CurrentCulture).NumberFormat;
            return char.IsDigit(c) || nf.NegativeSign.IndexOf(c) >= 0 || nf.NumberDecimalSeparator.IndexOf(c) >= 0
                || nf.NumberGroupSeparator.IndexOf(c) >= 0 || (editMask.StartsWith("e", StringComparison.OrdinalIgnoreCase) && (c == 'e' || c == 'E' || c == '+'));
        }

        /// <summary>Whether the whole text is acceptable (a RegEx mask must match it entirely).</summary>
        public virtual bool IsValidText(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            if ((maskType == MaskType.RegEx || maskType == MaskType.Regular) && editMask.Length > 0)
                return System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + editMask + ")$");
            return true;
        }
    }

    /// <summary>Mask settings of a time editor (a date-time mask).</summary>
    public class TimeEditMaskProperties : MaskProperties
    {
        public TimeEditMaskProperties() { MaskType = MaskType.DateTime; EditMask = "T"; }
    }
}
