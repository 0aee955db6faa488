using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    /// <summary>
    /// Stored as member names, so renaming a member breaks saved JSON. Reordering does not.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum EditorType
    {
        TextEditor,
        IntegerEditor,
        DecimalEditor,
        Decimal4ScaleEditor,
        DateEditor,
        DateTimeEditor,
        TimeEditor,
        CheckEditor,
        ListEditor,
        NotesEditor,
        ImageEditor,
        FileLinkEditor,
        // Kinds 030's prints name that no editor above stands for; appended, so no stored name changes.
        Label,
        TextArea,
        Sum
    }
}
