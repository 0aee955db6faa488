/*
 * Import and export choices; NotApplicable is 0, each enum's default.
 */
namespace CommonClasses.PolaDodatkowe.Definitions
{
    public enum ImportAction
    {
        NotApplicable,
        Ignore,
        Import
    }

    public enum ExportAction
    {
        NotApplicable,
        Ignore,
        Export
    }
}
