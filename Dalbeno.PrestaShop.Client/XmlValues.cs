// Written from its callers in app/Sklepy: the maker's PrestaShop client library is not in the first commit.
using System;
using System.Globalization;

namespace Dalbeno.PrestaShop.Client
{
    /// <summary>A value of the webservice's XML: the element's text, read and written in the invariant culture.</summary>
    public interface IXmlValue
    {
        string Text { get; set; }
    }

    public abstract class XmlValue<T> : IXmlValue, IEquatable<XmlValue<T>> where T : struct
    {
        public T Value { get; set; }

        public string Text
        {
            get => Format(Value);
            set => Value = string.IsNullOrWhiteSpace(value) ? default(T) : Parse(value.Trim());
        }

        protected abstract T Parse(string text);
        protected virtual string Format(T value) => Convert.ToString(value, CultureInfo.InvariantCulture);

        public bool Equals(XmlValue<T> other) => !(other is null) && Value.Equals(other.Value);
        public override bool Equals(object obj) => obj is XmlValue<T> other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Text;
    }

    public class XmlUInt : XmlValue<uint>
    {
        protected override uint Parse(string text) => uint.Parse(text, CultureInfo.InvariantCulture);
        public static implicit operator XmlUInt(uint value) => new XmlUInt { Value = value };
        public static implicit operator uint(XmlUInt value) => value?.Value ?? 0;
        public static implicit operator int(XmlUInt value) => (int)(value?.Value ?? 0);
        public static implicit operator XmlUInt(ApiClient.ProductState value) => (uint)value;
        public static bool operator ==(XmlUInt a, XmlUInt b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(XmlUInt a, XmlUInt b) => !(a == b);
    }

    public class XmlInt : XmlValue<int>
    {
        protected override int Parse(string text) => int.Parse(text, CultureInfo.InvariantCulture);
        public static implicit operator XmlInt(int value) => new XmlInt { Value = value };
        public static implicit operator int(XmlInt value) => value?.Value ?? 0;
        public static bool operator ==(XmlInt a, XmlInt b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(XmlInt a, XmlInt b) => !(a == b);
    }

    public class XmlDecimal : XmlValue<decimal>
    {
        protected override decimal Parse(string text) => decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        public static implicit operator XmlDecimal(decimal value) => new XmlDecimal { Value = value };
        public static implicit operator decimal(XmlDecimal value) => value?.Value ?? 0;
        public static bool operator ==(XmlDecimal a, XmlDecimal b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(XmlDecimal a, XmlDecimal b) => !(a == b);
    }

    /// <summary>The webservice writes booleans as 0 and 1.</summary>
    public class XmlBool : XmlValue<bool>
    {
        protected override bool Parse(string text) => text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
        protected override string Format(bool value) => value ? "1" : "0";
        public static implicit operator XmlBool(bool value) => new XmlBool { Value = value };
        public static implicit operator bool(XmlBool value) => value?.Value ?? false;
    }

    /// <summary>Dates as the webservice writes them, "yyyy-MM-dd HH:mm:ss"; the empty date 0000-00-00 reads as DateTime.MinValue.</summary>
    public class XmlDateTime : XmlValue<DateTime>
    {
        public const string Format_ = "yyyy-MM-dd HH:mm:ss";
        protected override DateTime Parse(string text) =>
            text.StartsWith("0000-00-00") ? DateTime.MinValue : DateTime.Parse(text, CultureInfo.InvariantCulture);
        protected override string Format(DateTime value) =>
            value == DateTime.MinValue ? "0000-00-00 00:00:00" : value.ToString(Format_, CultureInfo.InvariantCulture);
        public static implicit operator XmlDateTime(DateTime value) => new XmlDateTime { Value = value };
        public static implicit operator DateTime(XmlDateTime value) => value?.Value ?? DateTime.MinValue;
    }
}
