namespace BaseClasses.Enums
{
    /// <summary>
    /// Mail providers recognised in an address; each string value is the upper-case text looked for
    /// in the upper-cased address.
    /// </summary>
    public enum SerweryMailowe
    {
        [StringValue("GMAIL")]
        GMAIL,
        [StringValue("GOOGLE")]
        GOOGLE
    }
}
