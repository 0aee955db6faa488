/*
 * Sets up how the header fields and the Podmiot1 section of a JpkV7KDocument are shown, validated
 * and mapped. Each Configure method receives a field or section configurator. It sets flags,
 * allowed values and a mapping from a model property or constant to a schema property. Some fields
 * attach handlers that run after properties are subscribed. The person-type handler switches which
 * Podmiot1 fields are editable and clears the ones it locks. ApplyGroupAvailability enables groups
 * and named fields based on one field's value.
 */
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;
using System;
using System.Linq;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator
        : DocumentTypeConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        /// <summary>
        /// Derives two flags from the field's value. p.ex(-1483563046) enables only the first set,
        /// p.ex(-1483563212) only the second, and p.ex(-1483563063) appears in both comparisons, so
        /// it enables both. Any other value, including null, disables all of them. Groups are found
        /// with First, which throws InvalidOperationException if no group has the given name.
        /// </summary>
        private static void ApplyGroupAvailability(JpkV7KDocument document, JpkField x)
        {
            var value = x.Value?.ToString();
            var firstGroupsEnabled = value == p.ex(-1483563046) || value == p.ex(-1483563063);
            var secondGroupsEnabled = value == p.ex(-1483563212) || value == p.ex(-1483563063);

            document.Groups.First(g => g.Name == p.ex(-1483563046)).Enabled = firstGroupsEnabled;
            document[p.ex(-1483563561)].Enabled = firstGroupsEnabled;
            document[p.ex(-1483564124)].Enabled = firstGroupsEnabled;
            document[p.ex(-1483563715)].Enabled = firstGroupsEnabled;

            document.Groups.First(g => g.Name == p.ex(-1483563750)).Enabled = secondGroupsEnabled;
            document.Groups.First(g => g.Name == p.ex(-1483563775)).Enabled = secondGroupsEnabled;
            document[p.ex(-1483564449)].Enabled = secondGroupsEnabled;
            document[p.ex(-1483563395)].Enabled = secondGroupsEnabled;
            document[p.ex(-1483564040)].Enabled = secondGroupsEnabled;
            document[p.ex(-1483563090)].Enabled = secondGroupsEnabled;
        }

        /// <summary>
        /// The same value is both the default and the constant written to Naglowek.CelZlozenia.poz.
        /// Because the field is also hidden and read-only, the user can never change what is
        /// exported.
        /// </summary>
        private static void ConfigureCelZlozenia(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.IsReadOnly(true);
            o.HasDefaultValue(p.ex(-1483488167));
            o.IsVisible(false);
            o.Uses(
                m => m.Constant(p.ex(-1483488167)),
                s => s.Property(x => x.Naglowek.CelZlozenia.poz));
        }

        /// <summary>
        /// Only codes from UrzadSkarbowy.Kody are accepted. The model side reads the nested
        /// Naglowek.UrzadSkarbowy.Kod, while the schema side stores the code through
        /// PropertyAsEnum.
        /// </summary>
        private static void ConfigureKodUrzedu(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.HasDisplayName(p.ex(-1483563669));
            o.IsRequired(true);
            o.IsLimitedToValues(true);
            o.HasValues(UrzadSkarbowy.Kody);
            o.Uses(
                m => m.Property(x => x.Naglowek.UrzadSkarbowy.Kod),
                s => s.PropertyAsEnum(x => x.Naglowek.KodUrzedu));
        }

        private static void ConfigureRok(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.HasDisplayName(p.ex(-1483566400));
            o.IsRequired(true);
            o.IsLimitedToValues(true);
            // The allowed years run from 2020 through the current year, with a count of Today.Year
            // + 1 - 2020. In 2024 this is Range(2020, 5), giving 2020 to 2024. The list is built
            // when this method runs, and values are boxed to object for HasValues.
            o.HasValues(Enumerable.Range(2020, DateTime.Today.Year + 1 - 2020).Select(year => (object)year).ToList());
            // The model keeps Rok as an int, and Int32ToStringConverter turns it into the schema's
            // string.
            o.Uses(
                m => m.Property(x => x.Naglowek.Rok),
                s => s.Property(x => x.Naglowek.Rok).ConvertUsing<Int32ToStringConverter>());
        }

        private static void ConfigureMiesiac(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.HasDisplayName(p.ex(-1483566163));
            o.IsRequired(true);
            o.IsLimitedToValues(true);
            // Months are boxed ints 1 to 12. On the schema side they are narrowed to sbyte by
            // Int32ToSByteConverter, which these values fit.
            o.HasValues(new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 });
            o.Uses(
                m => m.Property(x => x.Naglowek.Miesiac),
                s => s.Property(x => x.Naglowek.Miesiac).ConvertUsing<Int32ToSByteConverter>());
            o.AfterPropertiesSubscribed(OnMiesiacChanged);
        }

        /// <summary>
        /// Registers fifteen fields in a fixed order; only the ninth is a DateTime, the rest are
        /// strings. OnCzyOsobaFizycznaChanged indexes the section by these same keys, so renaming a
        /// key here needs the same change there.
        /// </summary>
        private static void ConfigurePodmiot1Section(SectionConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.Field(p.ex(-1483566336), typeof(string), ConfigureCzyOsobaFizyczna);
            o.Field(p.ex(-1483566235), typeof(string), ConfigureNip);
            o.Field(p.ex(-1483566257), typeof(string), ConfigureRola);
            o.Field(p.ex(-1483566268), typeof(string), ConfigurePodmiot1Field4);
            o.Field(p.ex(-1483566932), typeof(string), ConfigurePodmiot1Field5);
            o.Field(p.ex(-1483566967), typeof(string), ConfigurePodmiot1Field6);
            o.Field(p.ex(-1483566865), typeof(string), ConfigurePodmiot1Field7);
            o.Field(p.ex(-1483566898), typeof(string), ConfigurePodmiot1Field8);
            o.Field(p.ex(-1483567063), typeof(DateTime), ConfigurePodmiot1Field9);
            o.Field(p.ex(-1483567089), typeof(string), ConfigurePodmiot1Field10);
            o.Field(p.ex(-1483566985), typeof(string), ConfigurePodmiot1Field11);
            o.Field(p.ex(-1483567011), typeof(string), ConfigurePodmiot1Field12);
            o.Field(p.ex(-1483566664), typeof(string), ConfigurePodmiot1Field13);
            o.Field(p.ex(-1483566682), typeof(string), ConfigurePodmiot1Field14);
            o.Field(p.ex(-1483566718), typeof(string), ConfigurePodmiot1Field15);
        }

        private static void ConfigureCzyOsobaFizyczna(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.HasDisplayName(p.ex(-1483566621));
            o.IsRequired(true);
            o.IsLimitedToValues(true);
            o.HasValues(new object[] { p.ex(-1483535544), p.ex(-1483535534) });
            // The schema stores this choice as a boolean through StringToBooleanConverter, while
            // the model keeps the string.
            o.Uses(
                m => m.Property(x => x.Podmiot1.CzyOsobaFizyczna),
                s => s.Property(x => x.Podmiot1.CzyOsobaFizyczna).ConvertUsing<StringToBooleanConverter>());
            o.AfterPropertiesSubscribed(OnCzyOsobaFizycznaChanged);
        }

        private static void OnCzyOsobaFizycznaChanged(JpkV7KDocument o, JpkField x)
        {
            // selected is true only when the value equals the first allowed value. A null or any
            // other value takes the else branch.
            var selected = x.Value?.ToString() == p.ex(-1483535544) ? true : false;
            var section = JpkV7KDocumentConfigurator.GetPodmiot1Section(o);

            // When selected, the Field7, Field8 and Field9 (date) fields open for editing, and
            // Field6 is locked and cleared. The else branch does the reverse. Clearing each field
            // it locks keeps a read-only field from holding a stale value.
            if (selected)
            {
                section[p.ex(-1483566865)].IsReadOnly = false;
                section[p.ex(-1483566898)].IsReadOnly = false;
                section[p.ex(-1483567063)].IsReadOnly = false;
                section[p.ex(-1483566967)].IsReadOnly = true;
                section[p.ex(-1483566967)].Value = null;
            }
            else
            {
                section[p.ex(-1483566865)].IsReadOnly = true;
                section[p.ex(-1483566898)].IsReadOnly = true;
                section[p.ex(-1483567063)].IsReadOnly = true;
                section[p.ex(-1483566865)].Value = null;
                section[p.ex(-1483566898)].Value = null;
                section[p.ex(-1483567063)].Value = null;
                section[p.ex(-1483566967)].IsReadOnly = false;
            }
        }

        private static void ConfigureNip(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            o.HasDisplayName(p.ex(-1483532368));
            // The NIP is mapped from the model only; the schema side is ignored.
            o.Uses(
                m => m.Property(x => x.Podmiot1.NIP),
                s => s.Ignored());
            // Emptiness is checked in this validator instead of through IsRequired. A null or
            // whitespace NIP gets an error unless IsSkipped(c) returns true.
            o.AfterValidate(c =>
            {
                if (!JpkV7KDocumentConfigurator.IsSkipped(c) && string.IsNullOrWhiteSpace(c.Field.Value?.ToString()))
                {
                    c.SetError(p.ex(-1483531568));
                }
            });
        }

        private static void ConfigureRola(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> o)
        {
            // Like CelZlozenia, Rola is a hidden constant written into Podmiot1.rola, with no
            // display name or required flag.
            o.IsVisible(false);
            o.Uses(
                m => m.Constant(p.ex(-1483566647)),
                s => s.Property(x => x.Podmiot1.rola));
        }
    }
}
