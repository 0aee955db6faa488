using System;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Ewp.Schema;

namespace Dalbeno.Jpk.Ewp.DocumentModel
{
    /// <summary>
    /// PropertyAsEnum of JpkEwpDocument's header for the two schema types that hold their code as
    /// the element's text (currCode_Type, TKodUS): the field shows and sets that text.
    /// </summary>
    internal static class JpkEwpSchemaMappings
    {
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
