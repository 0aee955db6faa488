/*
 * Builds the header table of the V7M2 JPK document by registering its columns with a
 * TableConfigurator. Each column gets a name, a CLR value type and a callback that configures it
 * further through a ColumnConfigurator. ConfigureTable overrides the DocumentConfigurator hook and
 * calls AddColumn once per column, in the order listed. The two callbacks shown bind a column to a
 * property of each sales row in WierszeSprzedazy and set schema.Ignored(), so the values come from
 * the model and have no counterpart in the output schema.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Columns are grouped by prefix: unprefixed header fields first, then Naglowek_,
        /// Podmiot1_, Sprzedaz_, Zakup_, SprzedazWiersz_, SprzedazCtrl_, ZakupWiersz_, ZakupCtrl_
        /// and finally Kolumna_. Each AddColumn passes its configurator as a delegate, so adding or
        /// renaming a column needs a matching method that takes a ColumnConfigurator of the same
        /// generic arguments.
        /// </summary>
        protected override void ConfigureTable(TableConfigurator<JpkV7M2, JPK, JpkV7M2Document> cfg)
        {
            // Each callback is named Configure plus the column name plus Column; keeping that
            // pattern makes a column's configurator easy to find from its AddColumn line.
            cfg.AddColumn("WariantFormularza", typeof(string), ConfigureWariantFormularzaColumn);
            cfg.AddColumn("KodFormularza", typeof(int), ConfigureKodFormularzaColumn);
            cfg.AddColumn("KodSystemowy", typeof(string), ConfigureKodSystemowyColumn);
            cfg.AddColumn("Waluta", typeof(string), ConfigureWalutaColumn);
            cfg.AddColumn("CelZlozenia", typeof(string), ConfigureCelZlozeniaColumn);
            cfg.AddColumn("KodUrzedu", typeof(string), ConfigureKodUrzeduColumn);
            // DataPoczatkowa and DataKoncowa are the only DateTime columns among the unprefixed
            // header fields; KodFormularza is the only int column in the whole table.
            cfg.AddColumn("DataPoczatkowa", typeof(System.DateTime), ConfigureDataPoczatkowaColumn);
            cfg.AddColumn("DataKoncowa", typeof(System.DateTime), ConfigureDataKoncowaColumn);
            cfg.AddColumn("Producent", typeof(string), ConfigureProducentColumn);

            // Every column from here through the SprzedazCtrl_ group is typed bool, so each holds
            // a true/false value rather than the field's own data.
            cfg.AddColumn("Naglowek_KodUrzedu", typeof(bool), ConfigureNaglowek_KodUrzeduColumn);
            cfg.AddColumn("Naglowek_KodFormularza", typeof(bool), ConfigureNaglowek_KodFormularzaColumn);
            cfg.AddColumn("Naglowek_WariantFormularza", typeof(bool), ConfigureNaglowek_WariantFormularzaColumn);
            cfg.AddColumn("Naglowek_CelZlozenia", typeof(bool), ConfigureNaglowek_CelZlozeniaColumn);
            cfg.AddColumn("Naglowek_DataWytworzeniaJPK", typeof(bool), ConfigureNaglowek_DataWytworzeniaJPKColumn);
            cfg.AddColumn("Naglowek_DataOd", typeof(bool), ConfigureNaglowek_DataOdColumn);
            cfg.AddColumn("Naglowek_DataDo", typeof(bool), ConfigureNaglowek_DataDoColumn);
            cfg.AddColumn("Naglowek_KodKrajuNadaniaTIN", typeof(bool), ConfigureNaglowek_KodKrajuNadaniaTINColumn);
            cfg.AddColumn("Naglowek_NIP", typeof(bool), ConfigureNaglowek_NIPColumn);
            cfg.AddColumn("Naglowek_PelnaNazwa", typeof(bool), ConfigureNaglowek_PelnaNazwaColumn);

            cfg.AddColumn("Podmiot1_PrefiksPodatnika", typeof(bool), ConfigurePodmiot1_PrefiksPodatnikaColumn);
            cfg.AddColumn("Podmiot1_NrID", typeof(bool), ConfigurePodmiot1_NrIDColumn);
            cfg.AddColumn("Podmiot1_Nazwisko", typeof(bool), ConfigurePodmiot1_NazwiskoColumn);
            cfg.AddColumn("Podmiot1_Imie", typeof(bool), ConfigurePodmiot1_ImieColumn);
            cfg.AddColumn("Podmiot1_DataUrodzenia", typeof(bool), ConfigurePodmiot1_DataUrodzeniaColumn);
            cfg.AddColumn("Podmiot1_Email", typeof(bool), ConfigurePodmiot1_EmailColumn);

            cfg.AddColumn("Sprzedaz_LiczbaWierszySprzedazy", typeof(bool), ConfigureSprzedaz_LiczbaWierszySprzedazyColumn);
            cfg.AddColumn("Sprzedaz_PodatekNalezny", typeof(bool), ConfigureSprzedaz_PodatekNaleznyColumn);

            cfg.AddColumn("Zakup_LiczbaWierszyZakupow", typeof(bool), ConfigureZakup_LiczbaWierszyZakupowColumn);
            cfg.AddColumn("Zakup_PodatekNaliczony", typeof(bool), ConfigureZakup_PodatekNaliczonyColumn);

            cfg.AddColumn("SprzedazWiersz_DataSprzedazy", typeof(bool), ConfigureSprzedazWiersz_DataSprzedazyColumn);
            cfg.AddColumn("SprzedazWiersz_DataWystawienia", typeof(bool), ConfigureSprzedazWiersz_DataWystawieniaColumn);
            cfg.AddColumn("SprzedazWiersz_TrTyp", typeof(bool), ConfigureSprzedazWiersz_TrTypColumn);
            cfg.AddColumn("SprzedazWiersz_Lp", typeof(bool), ConfigureSprzedazWiersz_LpColumn);

            cfg.AddColumn("SprzedazCtrl_LiczbaWierszySprzedazy", typeof(bool), ConfigureSprzedazCtrl_LiczbaWierszySprzedazyColumn);
            cfg.AddColumn("SprzedazCtrl_PodatekNalezny", typeof(bool), ConfigureSprzedazCtrl_PodatekNaleznyColumn);

            // The ZakupWiersz_ group mixes types: DataZakupu, DataWplywu and K_44 are DateTime,
            // K_43 is string, and K_45 through K_59 are decimal.
            cfg.AddColumn("ZakupWiersz_DataZakupu", typeof(System.DateTime), ConfigureZakupWiersz_DataZakupuColumn);
            cfg.AddColumn("ZakupWiersz_DataWplywu", typeof(System.DateTime), ConfigureZakupWiersz_DataWplywuColumn);
            cfg.AddColumn("ZakupWiersz_K_43", typeof(string), ConfigureZakupWiersz_K_43Column);
            cfg.AddColumn("ZakupWiersz_K_44", typeof(System.DateTime), ConfigureZakupWiersz_K_44Column);
            cfg.AddColumn("ZakupWiersz_K_45", typeof(decimal), ConfigureZakupWiersz_K_45Column);
            cfg.AddColumn("ZakupWiersz_K_46", typeof(decimal), ConfigureZakupWiersz_K_46Column);
            cfg.AddColumn("ZakupWiersz_K_47", typeof(decimal), ConfigureZakupWiersz_K_47Column);
            cfg.AddColumn("ZakupWiersz_K_48", typeof(decimal), ConfigureZakupWiersz_K_48Column);
            cfg.AddColumn("ZakupWiersz_K_49", typeof(decimal), ConfigureZakupWiersz_K_49Column);
            cfg.AddColumn("ZakupWiersz_K_50", typeof(decimal), ConfigureZakupWiersz_K_50Column);
            cfg.AddColumn("ZakupWiersz_K_51", typeof(decimal), ConfigureZakupWiersz_K_51Column);
            cfg.AddColumn("ZakupWiersz_K_52", typeof(decimal), ConfigureZakupWiersz_K_52Column);
            cfg.AddColumn("ZakupWiersz_K_53", typeof(decimal), ConfigureZakupWiersz_K_53Column);
            cfg.AddColumn("ZakupWiersz_K_54", typeof(decimal), ConfigureZakupWiersz_K_54Column);
            cfg.AddColumn("ZakupWiersz_K_55", typeof(decimal), ConfigureZakupWiersz_K_55Column);
            cfg.AddColumn("ZakupWiersz_K_56", typeof(decimal), ConfigureZakupWiersz_K_56Column);
            cfg.AddColumn("ZakupWiersz_K_57", typeof(decimal), ConfigureZakupWiersz_K_57Column);
            cfg.AddColumn("ZakupWiersz_K_58", typeof(decimal), ConfigureZakupWiersz_K_58Column);
            cfg.AddColumn("ZakupWiersz_K_59", typeof(decimal), ConfigureZakupWiersz_K_59Column);

            // Both ZakupCtrl_ columns are typed decimal, unlike the bool pair in the SprzedazCtrl_
            // group above.
            cfg.AddColumn("ZakupCtrl_LiczbaWierszyZakupow", typeof(decimal), ConfigureZakupCtrl_LiczbaWierszyZakupowColumn);
            cfg.AddColumn("ZakupCtrl_PodatekNaliczony", typeof(decimal), ConfigureZakupCtrl_PodatekNaliczonyColumn);

            // Kolumna_57 to Kolumna_67 are eleven decimal columns and the last ones registered.
            cfg.AddColumn("Kolumna_57", typeof(decimal), ConfigureKolumna_57Column);
            cfg.AddColumn("Kolumna_58", typeof(decimal), ConfigureKolumna_58Column);
            cfg.AddColumn("Kolumna_59", typeof(decimal), ConfigureKolumna_59Column);
            cfg.AddColumn("Kolumna_60", typeof(decimal), ConfigureKolumna_60Column);
            cfg.AddColumn("Kolumna_61", typeof(decimal), ConfigureKolumna_61Column);
            cfg.AddColumn("Kolumna_62", typeof(decimal), ConfigureKolumna_62Column);
            cfg.AddColumn("Kolumna_63", typeof(decimal), ConfigureKolumna_63Column);
            cfg.AddColumn("Kolumna_64", typeof(decimal), ConfigureKolumna_64Column);
            cfg.AddColumn("Kolumna_65", typeof(decimal), ConfigureKolumna_65Column);
            cfg.AddColumn("Kolumna_66", typeof(decimal), ConfigureKolumna_66Column);
            cfg.AddColumn("Kolumna_67", typeof(decimal), ConfigureKolumna_67Column);
        }

        /// <summary>
        /// This column must always hold a value, because Nullable(false) is set. It is filled from
        /// the DalbenoID of the sales rows, not from the form variant its name suggests.
        /// schema.Ignored() gives it no counterpart in the output schema, so it is shown in the
        /// table but never written out.
        /// </summary>
        private void ConfigureWariantFormularzaColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> col)
        {
            col.Nullable(false);
            // The first lambda selects the model side: ForEach walks the document's
            // WierszeSprzedazy collection and Property picks DalbenoID from each row. The second
            // lambda receives the schema side, where Ignored() leaves the column unbound.
            col.IncludeModelItem(model => model.ForEach(doc => doc.WierszeSprzedazy).Property(row => row.DalbenoID), schema => schema.Ignored());
        }

        /// <summary>
        /// Binds the int-typed KodFormularza column to the Lp of each sales row. It follows the
        /// same shape as the WariantFormularza binding, but sets a caption and a read-only flag
        /// instead of a nullability rule.
        /// </summary>
        private void ConfigureKodFormularzaColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> col)
        {
            // The caption text is the same string as the column name passed to AddColumn.
            col.Caption("KodFormularza");
            // Only this column of the two shown is marked read-only; WariantFormularza sets no
            // such flag.
            col.ReadOnly(true);
            // This uses the same ForEach over WierszeSprzedazy as WariantFormularza but selects Lp
            // instead. schema.Ignored() again keeps the column out of the output schema.
            col.IncludeModelItem(model => model.ForEach(doc => doc.WierszeSprzedazy).Property(row => row.Lp), schema => schema.Ignored());
        }
    }
}
