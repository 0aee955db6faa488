using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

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
        // The names 030's prints use; written under the names above.
        [EnumMember(Value = "TextEditor")] Text = TextEditor,
        [EnumMember(Value = "DecimalEditor")] Number = DecimalEditor,
        [EnumMember(Value = "DateEditor")] Date = DateEditor,
        [EnumMember(Value = "CheckEditor")] Boolean = CheckEditor,
        [EnumMember(Value = "ListEditor")] Combo = ListEditor,
        [EnumMember(Value = "NotesEditor")] Note = NotesEditor,
        [EnumMember(Value = "FileLinkEditor")] HyperLink = FileLinkEditor,
        Label,
        TextArea,
        Sum
    }
}
