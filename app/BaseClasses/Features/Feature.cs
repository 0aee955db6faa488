namespace BaseClasses.Features
{
    /// <summary>
    /// The program's features that the maker's service can switch off.
    /// </summary>
    public enum Feature
    {
        Fakturatka
    }
}
