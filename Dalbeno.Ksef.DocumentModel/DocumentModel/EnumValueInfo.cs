namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    /// <summary>
    /// One choice of an enumerated element: the enum value (null for "not set") and the text shown for it.
    /// </summary>
    public class EnumValueInfo
    {
        public object Value { get; set; }
        public string Description { get; set; }
    }
}
