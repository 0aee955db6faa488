// Stand-in for DevExpress.XtraEditors.Mask (DevExpress WinForms suite, not served): a mask only types the value and formats it.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly, Localizable }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public event EventHandler Changed;
        MaskType type; string mask = "";
        public MaskType MaskType { get => type; set { type = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get => mask; set { mask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool IgnoreMaskBlank { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }
        public void Assign(MaskProperties m) { type = m.type; mask = m.mask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; BeepOnError = m.BeepOnError; }

        /// <summary>The .NET format string a Numeric or DateTime mask stands for ("n2", "c", "d", "yyyy-MM-dd").</summary>
        internal string FormatString => type == MaskType.Numeric || type == MaskType.DateTime || type == MaskType.DateTimeAdvancingCaret ? mask : null;

        /// <summary>The typed value of an entered text: a decimal for Numeric, a DateTime for DateTime masks, else the text.</summary>
        internal object Parse(string text)
        {
            var culture = Culture ?? CultureInfo.CurrentCulture;
            switch (type)
            {
                case MaskType.Numeric:
                    var t = (text ?? "").Replace(culture.NumberFormat.CurrencySymbol, "").Replace("%", "").Replace(" ", "").Replace("\u00a0", "").Trim();
                    if (t.Length == 0) return null;
                    if (decimal.TryParse(t, NumberStyles.Any, culture, out var d)) return d;
                    if (decimal.TryParse(t.Replace('.', ','), NumberStyles.Any, culture, out d)) return d;
                    if (decimal.TryParse(t, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
                    return null;
                case MaskType.DateTime: case MaskType.DateTimeAdvancingCaret: case MaskType.DateOnly:
                    if (string.IsNullOrWhiteSpace(text)) return null;
                    if (!string.IsNullOrEmpty(mask) && DateTime.TryParseExact(text, mask, culture, DateTimeStyles.None, out var dt)) return dt;
                    return DateTime.TryParse(text, culture, DateTimeStyles.None, out dt) ? (object)dt : null;
                default:
                    return text;
            }
        }
    }

    /// <summary>The text box inside a TextEdit.</summary>
    public class MaskBox : TextBox
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public object EditValue { get; set; }
        public bool IsMatch => true;
    }
}
