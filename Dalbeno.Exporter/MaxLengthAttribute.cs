/// <summary>
/// String rule that rejects values longer than the stored limit and otherwise returns null. A value
/// that starts and ends with '[' is measured without those two characters, so "[abc[" passes a
/// limit of 3.
/// </summary>
sealed class MaxLengthAttribute : StringRuleAttribute
{
    readonly int _maxLength;

    internal MaxLengthAttribute(int maxLength)
    {
        _maxLength = maxLength;
    }

    internal int GetMaxLength()
    {
        return _maxLength;
    }

    internal override string Check(string value)
    {
        if (value != null && value.Length >= 2 && (value.StartsWith("[") && value.EndsWith("[")))
            value = value.Substring(1, value.Length - 2);
        if (value != null && value.Length > GetMaxLength())
            return "The value is too long: " + GetMaxLength() + " < " + value;
        return null;
    }
}
