using System;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Wb.Schema;

namespace Dalbeno.Jpk.Wb.DocumentModel
{
    /// <summary>
    /// PropertyAsEnum of JpkWbDocument's header for the two schema types that hold their code as
    /// the element's text (currCode_Type, TKodUS): the field shows and sets that text; and the
    /// schema's parts switched on for the serializer.
    /// </summary>
    internal static class JpkWbSchemaMappings
    {
        /// <summary>
        /// The serializer writes an element only while its Specified flag is set; the mapper sets
        /// the flags of the values, these are the parts that hold them.
        /// </summary>
        public static void MarkElementsPresent(JPK jpk)
        {
            jpk.NaglowekSpecified = true;
            jpk.Naglowek.KodFormularzaSpecified = true;
            jpk.Podmiot1Specified = true;
            jpk.Podmiot1.IdentyfikatorPodmiotuSpecified = true;
            jpk.Podmiot1.AdresPodmiotuSpecified = true;
            jpk.SaldaSpecified = true;
            jpk.WyciagWierszSpecified = jpk.WyciagWiersz.Count > 0;
            jpk.WyciagCtrlSpecified = true;
        }

        public static void PropertyAsEnum(this IConfigureSchemaMapper<JPK> s, Expression<Func<JPK, currCode_Type>> property) => s.Property(property).ConvertUsing<KodWalutyConverter>();

        public static void PropertyAsEnum(this IConfigureSchemaMapper<JPK> s, Expression<Func<JPK, TKodUS>> property) => s.Property(property).ConvertUsing<KodUrzeduConverter>();

        private sealed class KodWalutyConverter : IValueConverter<currCode_Type>
        {
            public object ConvertToDisplayValue(currCode_Type value) => value?.Value;

            public currCode_Type ConvertFromDisplayValue(object displayValue) => new currCode_Type { Value = (string)displayValue };
        }

        private sealed class KodUrzeduConverter : IValueConverter<TKodUS>
        {
            public object ConvertToDisplayValue(TKodUS value) => value?.Value;

            public TKodUS ConvertFromDisplayValue(object displayValue) => new TKodUS { Value = (string)displayValue };
        }
    }
}
