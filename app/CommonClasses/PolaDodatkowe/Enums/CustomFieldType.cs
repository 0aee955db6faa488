/*
 * Field kinds with explicit values 0 to 10, so reordering the members keeps each stored number.
 */
namespace CommonClasses.PolaDodatkowe.Enums
{
    public enum CustomFieldType
    {
        Text = 0,
        Date = 1,
        Decimal = 2,
        Integer = 3,
        Boolean = 4,
        Object = 5,
        Reference = 6,
        Resource = 7,
        Image = 8,
        Email = 9,
        Attachment = 10
    }
}
