/*
 * Sets up the address fields of Podmiot1 in the JPK FA3 document form, covering both a Polish
 * address and a foreign address. Each field method marks its field optional and pairs a mapping
 * method with a selector expression naming the schema property it fills. The foreign country code
 * also becomes a drop-down fed from the TKodKraju enum. ConfigureGroup attaches a table and a
 * section, each built by its own configurator method.
 */
using System;
using System.Linq;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    internal sealed partial class JpkFa3DocumentConfigurator : DocumentConfigurator<JpkFa3, JPK, JpkFa3Document>
    {
        /// <summary>
        /// The Polish address fields sit under Podmiot1.AdresPolski and the foreign ones under
        /// Podmiot1.AdresZagraniczny, so both sets can be filled in independently. A change to one
        /// path usually needs the matching change to its twin.
        /// </summary>
        private static void ConfigureAdresPolskiUlica(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> c)
        {
            c.SetRequired(false);
            c.Map(MapAdresPolskiUlica, s => s.Property(j => j.Podmiot1.AdresPolski.Ulica));
        }

        private static void ConfigureAdresPolskiNrDomu(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> c)
        {
            c.SetRequired(false);
            c.Map(MapAdresPolskiNrDomu, s => s.Property(j => j.Podmiot1.AdresPolski.NrDomu));
        }

        private static void ConfigureAdresPolskiNrLokalu(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> c)
        {
            c.SetRequired(false);
            c.Map(MapAdresPolskiNrLokalu, s => s.Property(j => j.Podmiot1.AdresPolski.NrLokalu));
        }

        private static void ConfigureAdresPolskiMiejscowosc(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> c)
        {
            c.SetRequired(false);
            c.Map(MapAdresPolskiMiejscowosc, s => s.Property(j => j.Podmiot1.AdresPolski.Miejscowosc));
        }

        private static void ConfigureAdresPolskiKodPocztowy(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> c)
        {
            c.SetRequired(false);
            c.Map(MapAdresPolskiKodPocztowy, s => s.Property(j => j.Podmiot1.AdresPolski.KodPocztowy));
        }

        /// <summary>
        /// This is the only field here set up as a drop-down. Its choices and its mapping both come
        /// from the TKodKraju enum, so they stay in step.
        /// </summary>
        private static void ConfigureAdresZagranicznyKodKraju(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> c)
        {
            c.SetDropDown(true);
            c.SetRequired(false);
            // Each enum value is turned into its name with ToString and boxed as object, in the
            // order Enum.GetValues returns them. Renaming an enum member changes the text offered
            // in the list.
            c.SetDataSeedList(Enum.GetValues(typeof(TKodKraju)).Cast<TKodKraju>().Select(k => (object)k.ToString()).ToList());
            // PropertyAsEnum is used here instead of Property, which matches the enum-typed source
            // of the seed list above.
            c.Map(MapAdresZagranicznyKodKraju, s => s.PropertyAsEnum(j => j.Podmiot1.AdresZagraniczny.KodKraju));
        }

        private static void ConfigureAdresZagranicznyUlica(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> c)
        {
            c.SetRequired(false);
            c.Map(MapAdresZagranicznyUlica, s => s.Property(j => j.Podmiot1.AdresZagraniczny.Ulica));
        }

        private static void ConfigureAdresZagranicznyNrDomu(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> c)
        {
            c.SetRequired(false);
            c.Map(MapAdresZagranicznyNrDomu, s => s.Property(j => j.Podmiot1.AdresZagraniczny.NrDomu));
        }

        private static void ConfigureAdresZagranicznyNrLokalu(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> c)
        {
            c.SetRequired(false);
            c.Map(MapAdresZagranicznyNrLokalu, s => s.Property(j => j.Podmiot1.AdresZagraniczny.NrLokalu));
        }

        private static void ConfigureAdresZagranicznyMiejscowosc(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> c)
        {
            c.SetRequired(false);
            c.Map(MapAdresZagranicznyMiejscowosc, s => s.Property(j => j.Podmiot1.AdresZagraniczny.Miejscowosc));
        }

        private static void ConfigureAdresZagranicznyKodPocztowy(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> c)
        {
            c.SetRequired(false);
            c.Map(MapAdresZagranicznyKodPocztowy, s => s.Property(j => j.Podmiot1.AdresZagraniczny.KodPocztowy));
        }

        private static void ConfigureGroup(GroupConfigurator<JpkFa3, JPK, JpkFa3Document> g)
        {
            // The table is registered before the section. The two text arguments of each call are
            // passed as empty strings.
            g.Table("", "", ConfigureGroupTable);
            g.Section("", "", ConfigureGroupSection);
        }
    }
}
