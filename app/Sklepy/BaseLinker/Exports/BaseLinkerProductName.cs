/*
 * Splits and joins BaseLinker product names in which the product part and the variant part are
 * separated by a single non-breaking space (U+00A0).
 */
using System;

namespace Sklepy.BaseLinker.Exports
{
    public class BaseLinkerProductName
    {
        public string FullName { get; }
        public string ProductName { get; }
        public string VariantName { get; }

        public BaseLinkerProductName(string fullName, string productName, string variantName)
        {
            FullName = fullName;
            ProductName = productName;
            VariantName = variantName;
        }

        public static BaseLinkerProductName FromFullName(string fullName)
        {
            // Exactly one separator yields a product and a variant. No separator, or more than
            // one, keeps the whole text as the product name with a null variant.
            var split = fullName.Split('\u00A0');
            if (split.Length == 2)
            {
                return new BaseLinkerProductName(fullName, split[0], split[1]);
            }

            return new BaseLinkerProductName(fullName, fullName, null);
        }

        public static BaseLinkerProductName FromVariantName(string productName, string variantName)
        {
            if (variantName.StartsWith(productName))
            {
                variantName = variantName.Substring(productName.Length).Trim();
            }
            var fullName = $"{productName}{'\u00A0'}{variantName}";

            return new BaseLinkerProductName(fullName, productName, variantName);
        }
    }
}
