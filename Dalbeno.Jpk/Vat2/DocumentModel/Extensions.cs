using System;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using JPK = Dalbeno.Jpk.Vat2.Schema.JPK;

namespace Dalbeno.Jpk.Common.Extensions
{
    /// <summary>
    /// The field-mapper forms the JPK_VAT(2) document uses: a model or schema side given by the
    /// property alone (and a model side by a property and its converter).
    /// </summary>
    public static class FieldMapperExtensions
    {
        public static IConfigureFieldMapper<TModel, TSchema> Model<TModel, TSchema, TProperty>(
            this IConfigureFieldMapper<TModel, TSchema> field, Expression<Func<TModel, TProperty>> property)
        {
            return field.Model(m => m.Property(property));
        }

        /// <summary>
        /// The model value goes through the converter before it reaches the document.
        /// </summary>
        public static IConfigureFieldMapper<TModel, TSchema> Model<TModel, TSchema, TProperty>(
            this IConfigureFieldMapper<TModel, TSchema> field, Expression<Func<TModel, TProperty>> property, Func<TProperty, object> converter)
        {
            var converted = Expression.Lambda<Func<TModel, object>>(
                Expression.Invoke(Expression.Constant(converter), property.Body), property.Parameters);
            return field.Model(m => m.Property(converted));
        }

        /// <summary>
        /// The document's value is converted to the schema property's type (an enum by name); an
        /// empty one leaves the type's default.
        /// </summary>
        public static IConfigureFieldMapper<TModel, TSchema> Schema<TModel, TSchema, TProperty>(
            this IConfigureFieldMapper<TModel, TSchema> field, Expression<Func<TSchema, TProperty>> property)
        {
            return field.Schema(s => s.Property(property).ConvertUsing(To<TProperty>));
        }

        private static TProperty To<TProperty>(object value)
        {
            var type = Nullable.GetUnderlyingType(typeof(TProperty)) ?? typeof(TProperty);
            if (value == null)
            {
                return default(TProperty);
            }
            if (type.IsInstanceOfType(value))
            {
                return (TProperty)value;
            }
            return (TProperty)(type.IsEnum ? Enum.Parse(type, value.ToString()) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
        }
    }

    public static class JpkVat2SchemaExtensions
    {
        /// <summary>
        /// The control sums of JPK_VAT(2) from its rows: the row counts, the output tax (K_16,
        /// K_18, K_20, K_24, K_26, K_28, K_30, K_33, K_35, K_36, K_37 less K_38 and K_39) and the
        /// input tax (K_44, K_46 ... K_50).
        /// </summary>
        public static void SetSumaControlna(this JPK schema)
        {
            schema.SprzedazCtrl.LiczbaWierszySprzedazy = schema.SprzedazWiersz.Count.ToString();
            schema.SprzedazCtrl.PodatekNalezny = schema.SprzedazWiersz.Sum(w => w.K_16 + w.K_18 + w.K_20 + w.K_24 + w.K_26
                + w.K_28 + w.K_30 + w.K_33 + w.K_35 + w.K_36 + w.K_37 - w.K_38 - w.K_39);
            schema.ZakupCtrl.LiczbaWierszyZakupow = schema.ZakupWiersz.Count.ToString();
            schema.ZakupCtrl.PodatekNaliczony = schema.ZakupWiersz.Sum(w => w.K_44 + w.K_46 + w.K_47 + w.K_48 + w.K_49 + w.K_50);
            schema.SprzedazCtrlSpecified = schema.SprzedazCtrl.LiczbaWierszySprzedazySpecified = schema.SprzedazCtrl.PodatekNaleznySpecified = true;
            schema.ZakupCtrlSpecified = true;
        }
    }
}
