// Stand-in for MindFusion.Spreadsheet's IStyle and Style: how cells look. A cell's style falls
// back to its row's, then its column's, then the sheet defaults, for whatever it does not set; a
// style handed out for a range or row range passes every change on to each member.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace MindFusion.Spreadsheet
{
    public interface IStyle
    {
        /// <summary>Number format: "0", "0.00", "00" and so on; empty shows values as they are.</summary>
        string Format { get; set; }
        Color TextColor { get; set; }
        MindFusion.Drawing.Brush Background { get; set; }
        Color BorderBottomColor { get; set; }
        Color BorderLeftColor { get; set; }
        Color BorderTopColor { get; set; }
        Color BorderRightColor { get; set; }
        HorizontalAlignment? HorizontalAlignment { get; set; }
        VerticalAlignment? VerticalAlignment { get; set; }
        string FontName { get; set; }
        float FontSize { get; set; }
        bool FontBold { get; set; }
        bool WrapText { get; set; }
        /// <summary>Space before the text: a number with a unit, "5pt" or "4px".</summary>
        string PaddingLeft { get; set; }
        string PaddingRight { get; set; }
        /// <summary>Unsets everything, so the fallbacks apply again.</summary>
        void Reset();
    }

    public class Style : IStyle
    {
        private sealed class Values
        {
            public string Format, FontName, PaddingLeft, PaddingRight;
            public Color? TextColor, BorderBottomColor, BorderLeftColor, BorderTopColor, BorderRightColor;
            public MindFusion.Drawing.Brush Background;
            public HorizontalAlignment? HorizontalAlignment;
            public VerticalAlignment? VerticalAlignment;
            public float? FontSize;
            public bool? FontBold, WrapText;
        }

        private static readonly Values defaults = new Values
        {
            Format = string.Empty, FontName = SystemFonts.DefaultFont.Name, FontSize = SystemFonts.DefaultFont.SizeInPoints,
            TextColor = Color.Black, Background = new MindFusion.Drawing.SolidBrush(Color.White),
            BorderBottomColor = Color.Empty, BorderLeftColor = Color.Empty, BorderTopColor = Color.Empty, BorderRightColor = Color.Empty,
            FontBold = false, WrapText = false, PaddingLeft = "2px", PaddingRight = "2px"
        };

        private Values own = new Values();
        private readonly Func<IEnumerable<Style>> fallbacks;
        private readonly Func<IEnumerable<Style>> members;
        private readonly Action changed;

        internal Style(Func<IEnumerable<Style>> fallbacks, Action changed, Func<IEnumerable<Style>> members = null)
        {
            this.fallbacks = fallbacks;
            this.changed = changed;
            this.members = members;
        }

        private T Get<T>(Func<Values, T> read) where T : class
        {
            return read(own) ?? fallbacks?.Invoke().Select(s => read(s.own)).FirstOrDefault(v => v != null) ?? read(defaults);
        }

        private T Get<T>(Func<Values, T?> read) where T : struct
        {
            return read(own) ?? fallbacks?.Invoke().Select(s => read(s.own)).FirstOrDefault(v => v != null) ?? read(defaults).Value;
        }

        private void Set(Action<Values> write)
        {
            write(own);
            if (members != null)
                foreach (Style member in members())
                    write(member.own);
            changed?.Invoke();
        }

        public string Format { get => Get(v => v.Format); set => Set(v => v.Format = value); }
        public Color TextColor { get => Get(v => v.TextColor); set => Set(v => v.TextColor = value); }
        public MindFusion.Drawing.Brush Background { get => Get(v => v.Background); set => Set(v => v.Background = value); }
        public Color BorderBottomColor { get => Get(v => v.BorderBottomColor); set => Set(v => v.BorderBottomColor = value); }
        public Color BorderLeftColor { get => Get(v => v.BorderLeftColor); set => Set(v => v.BorderLeftColor = value); }
        public Color BorderTopColor { get => Get(v => v.BorderTopColor); set => Set(v => v.BorderTopColor = value); }
        public Color BorderRightColor { get => Get(v => v.BorderRightColor); set => Set(v => v.BorderRightColor = value); }
        public HorizontalAlignment? HorizontalAlignment { get => own.HorizontalAlignment ?? fallbacks?.Invoke().Select(s => s.own.HorizontalAlignment).FirstOrDefault(v => v != null); set => Set(v => v.HorizontalAlignment = value); }
        public VerticalAlignment? VerticalAlignment { get => own.VerticalAlignment ?? fallbacks?.Invoke().Select(s => s.own.VerticalAlignment).FirstOrDefault(v => v != null); set => Set(v => v.VerticalAlignment = value); }
        public string FontName { get => Get(v => v.FontName); set => Set(v => v.FontName = value); }
        public float FontSize { get => Get(v => v.FontSize); set => Set(v => v.FontSize = value); }
        public bool FontBold { get => Get(v => v.FontBold); set => Set(v => v.FontBold = value); }
        public bool WrapText { get => Get(v => v.WrapText); set => Set(v => v.WrapText = value); }
        public string PaddingLeft { get => Get(v => v.PaddingLeft); set => Set(v => v.PaddingLeft = value); }
        public string PaddingRight { get => Get(v => v.PaddingRight); set => Set(v => v.PaddingRight = value); }

        /// <summary>Whether this style itself (not a fallback) sets a background.</summary>
        internal bool HasOwnBackground => own.Background != null;

        public void Reset()
        {
            own = new Values();
            if (members != null)
                foreach (Style member in members())
                    member.own = new Values();
            changed?.Invoke();
        }

        /// <summary>A padding in pixels: "5pt" is 5 points (96 pixels to 72 points), "4px" or "4" is 4 pixels.</summary>
        internal static float ToPixels(string measure)
        {
            if (string.IsNullOrWhiteSpace(measure))
                return 0;
            string text = measure.Trim().ToLowerInvariant();
            float factor = text.EndsWith("pt") ? 96f / 72 : 1;
            float.TryParse(text.TrimEnd('p', 't', 'x', ' '), NumberStyles.Float, CultureInfo.InvariantCulture, out float number);
            return number * factor;
        }
    }
}
