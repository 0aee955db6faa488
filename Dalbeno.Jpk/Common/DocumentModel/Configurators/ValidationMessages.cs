/*
 * Holds validation message templates that carry brace placeholders, such as {field_caption} and
 * {row_number}, instead of concrete values.
 */
namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    public class ValidationMessages {
        public const string FieldIsRequired = "Pole {field_caption} w zakładce {parent_path_caption} jest wymagane {row_number}";
        public const string MustBeLessOrEqualZero = "Pole {field_caption} w zakładce {parent_path_caption} musi mieć wartość <= 0";
    }
}
