// Stand-in for the DevExpress WinForms suite (DevExpress.Utils): appearance settings, formats and shared enums.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum Locations { Default, Left, Top, Right, Bottom }

    /// <summary>Which appearance values are in force (an unset one is taken from the control).</summary>
    public class AppearanceOptions
    {
        internal AppearanceObject Owner;
        bool useBackColor, useForeColor, useFont, useTextOptions, useBorderColor, useImage;
        bool Set(ref bool field, bool value) { if (field != value) { field = value; Owner?.OnChanged(); } return value; }
        public bool UseBackColor { get => useBackColor; set => Set(ref useBackColor, value); }
        public bool UseForeColor { get => useForeColor; set => Set(ref useForeColor, value); }
        public bool UseFont { get => useFont; set => Set(ref useFont, value); }
        public bool UseTextOptions { get => useTextOptions; set => Set(ref useTextOptions, value); }
        public bool UseBorderColor { get => useBorderColor; set => Set(ref useBorderColor, value); }
        public bool UseImage { get => useImage; set => Set(ref useImage, value); }
        public void Assign(AppearanceOptions o)
        {
            useBackColor = o.useBackColor; useForeColor = o.useForeColor; useFont = o.useFont;
            useTextOptions = o.useTextOptions; useBorderColor = o.useBorderColor; useImage = o.useImage;
        }
    }

    public class TextOptions
    {
        internal AppearanceObject Owner;
        HorzAlignment h; VertAlignment v; WordWrap wrap; Trimming trim;
        public HorzAlignment HAlignment { get => h; set { h = value; Owner?.OnChanged(); } }
        public VertAlignment VAlignment { get => v; set { v = value; Owner?.OnChanged(); } }
        public WordWrap WordWrap { get => wrap; set { wrap = value; Owner?.OnChanged(); } }
        public Trimming Trimming { get => trim; set { trim = value; Owner?.OnChanged(); } }
        public void Assign(TextOptions o) { h = o.h; v = o.v; wrap = o.wrap; trim = o.trim; }

        /// <summary>The options as GDI+ string format, for painting.</summary>
        public StringFormat GetStringFormat()
        {
            var sf = new StringFormat();
            sf.Alignment = h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = v == VertAlignment.Top ? StringAlignment.Near : v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (wrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            // Only the ellipsis and word trimmings are mapped; None and EllipsisPath keep the
            // character trimming that a new StringFormat starts with, unlike DevExpress, which
            // passes each of them on as the matching StringTrimming.
            if (trim == Trimming.EllipsisCharacter) sf.Trimming = StringTrimming.EllipsisCharacter;
            else if (trim == Trimming.EllipsisWord) sf.Trimming = StringTrimming.EllipsisWord;
            else if (trim == Trimming.Word) sf.Trimming = StringTrimming.Word;
            return sf;
        }

        /// <summary>The horizontal alignment as a WinForms content alignment.</summary>
        public System.Windows.Forms.HorizontalAlignment ToHorizontalAlignment()
            => h == HorzAlignment.Center ? System.Windows.Forms.HorizontalAlignment.Center : h == HorzAlignment.Far ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
    }

    /// <summary>Colours, font, image and text options of a visual element; setting a value switches its Use flag on.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceObject
    {
        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font;
        Image image;
        LinearGradientMode gradientMode = LinearGradientMode.Horizontal;
        int fontSizeDelta;
        FontStyle fontStyleDelta;
        int lockCount;

        public AppearanceObject()
        {
            Options = new AppearanceOptions { Owner = this };
            TextOptions = new TextOptions { Owner = this };
        }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }

        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = value != Color.Empty; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = value != Color.Empty; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = value != Color.Empty; OnChanged(); } }
        public Font Font { get => font ?? System.Windows.Forms.Control.DefaultFont; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Image Image { get => image; set { image = value; Options.UseImage = value != null; OnChanged(); } }
        public LinearGradientMode GradientMode { get => gradientMode; set { gradientMode = value; OnChanged(); } }
        public int FontSizeDelta { get => fontSizeDelta; set { fontSizeDelta = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; OnChanged(); } }

        /// <summary>The font with the size and style deltas applied.</summary>
        public Font GetFont()
        {
            var f = Font;
            if (fontSizeDelta == 0 && fontStyleDelta == FontStyle.Regular) return f;
            return new Font(f.FontFamily, Math.Max(1, f.Size + fontSizeDelta), f.Style | fontStyleDelta);
        }

        public Brush GetBackBrush(Drawing.GraphicsCache cache) => cache.GetSolidBrush(backColor.IsEmpty ? SystemColors.Window : backColor);
        public Brush GetBackBrush(Rectangle bounds)
        {
            var c = backColor.IsEmpty ? SystemColors.Window : backColor;
            if (!backColor2.IsEmpty && bounds.Width > 0 && bounds.Height > 0)
                return new LinearGradientBrush(bounds, c, backColor2, gradientMode);
            return new SolidBrush(c);
        }

        public void BeginUpdate() => lockCount++;
        public void EndUpdate() { if (--lockCount == 0) OnChanged(); }

        protected internal virtual void OnChanged() { if (lockCount == 0) Changed?.Invoke(this, EventArgs.Empty); }

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            BeginUpdate();
            backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor; borderColor = source.borderColor;
            font = source.font; image = source.image; gradientMode = source.gradientMode;
            fontSizeDelta = source.fontSizeDelta; fontStyleDelta = source.fontStyleDelta;
            Options.Assign(source.Options); TextOptions.Assign(source.TextOptions);
            EndUpdate();
        }

        public virtual void Reset() => Assign(new AppearanceObject());

        /// <summary>Applies the values in force to a WinForms control.</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (control == null) return;
            if (Options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if ((Options.UseFont && font != null) || fontSizeDelta != 0 || fontStyleDelta != FontStyle.Regular)
                control.Font = GetFont();
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
    }

    /// <summary>How a value is turned into display text: a format type and a .NET format string.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FormatInfo
    {
        FormatType formatType;
        string formatString = string.Empty;
        public event EventHandler Changed;
        public FormatType FormatType { get => formatType; set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get => formatString; set { formatString = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); } }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => formatType == FormatType.None && string.IsNullOrEmpty(formatString);

        public void Assign(FormatInfo source)
        {
            if (source == null) return;
            formatType = source.formatType; formatString = source.formatString; Format = source.Format;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (value is IFormattable f && formatType != FormatType.None && !string.IsNullOrEmpty(formatString))
            {
                // A format string the value's type has no use for ("d" for a decimal) leaves the plain text.
                try
                {
                    if (formatString.Contains("{")) return string.Format(Format, formatString, value);
                    return f.ToString(formatString, Format);
                }
                catch (FormatException) { }
            }
            if (!string.IsNullOrEmpty(formatString) && formatString.Contains("{")) return string.Format(Format, formatString, value);
            return Convert.ToString(value, Format ?? System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
