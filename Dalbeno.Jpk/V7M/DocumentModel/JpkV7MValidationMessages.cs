/*
 * Defines Polish validation messages, as constants, for the V7M fields P_49 to P_58. The two P_54
 * texts keep {field_caption}, {parent_path_caption} and {row_number} placeholders for the caller
 * to fill.
 */
namespace Dalbeno.Jpk.V7M.DocumentModel
{
    public static class JpkV7MValidationMessages
    {
        /// <summary>
        /// For example, P_38 = 100 and P_48 = 120 gives a difference of −20, so P_49 must be 0.
        /// </summary>
        public const string P49_MustBeZero =
            "Jeżeli różnica kwot pomiędzy [P_38] i [P_48] jest mniejsza lub równa 0, wówczas należy wykazać 0";

        public const string P49_MustBeLessThanP38MinusP48 =
            "Kwota wykazana w [P_49] nie może być wyższa od różnicy kwot z [P_38] i [P_48]";

        /// <summary>
        /// For example, 100 − 40 − 30 caps P_50 at 30.
        /// </summary>
        public const string P50_MustBeLessThanP38MinusP48MinusP49 =
            "Kwota wykazana w [P_50] nie może być wyższa niż różnica pomiędzy kwotą z [P_38] a sumą kwot z [P_48] i [P_49]";

        public const string P50_MustBeZero =
            "Jeżeli różnica kwot pomiędzy [P_38] i [P_48], pomniejszona o kwotę z [P_49] jest mniejsza od 0, wówczas należy wykazać 0";

        public const string P52_MustBeEmpty =
            "Pole [P_52] musi być puste, jeśli nie wypełniono pola [P_49]";

        /// <summary>
        /// This message and P54_IsRequired state the same pairing in opposite directions.
        /// </summary>
        public const string P54_TaxReturnTypeIsRequired =
            "Wymagane jest zaznaczenie jednego z pól: [P_55], [P_56], [P_57], [P_58], jeśli wypełniono pole {field_caption} w zakładce {parent_path_caption}";

        public const string P54_IsRequired =
            "Pole {field_caption} w zakładce {parent_path_caption} jest wymagane {row_number}, jeśli wypełniono jedno z pól: [P_55], [P_56], [P_57], [P_58]";
    }
}
