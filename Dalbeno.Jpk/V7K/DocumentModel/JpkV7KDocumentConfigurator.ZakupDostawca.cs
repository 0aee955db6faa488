using Dalbeno.Jpk.Common.Documents;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    /// <summary>
    /// Konfigurator dokumentu JPK_V7K dla JPK v7
    /// </summary>
    internal sealed partial class JpkV7KDocumentConfigurator : SimpleDocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        /// <summary>
        /// Konfiguruje kolumnę dla NrDostawcy dokumentu JPK_V7K dla JPK v7
        /// </summary>
        /// <param name="col">Konfiguracja kolumny dla NrDostawcy dokumentu JPK_V7K dla JPK v7</param>
        protected override void ConfigureColumn1(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> col)
        {
            // The name matches the schema element NrDostawcy; this column is required, so a
            // purchase row without it is not accepted.
            col.Name("NrDostawcy");
            col.Required(true);
            // Each purchase row in WierszeZakupu maps one-to-one, in order, to an
            // Ewidencja.ZakupWiersz element; every column below uses the same pair of ForEach
            // paths so their values line up in the same row.
            col.Mapping(x => x.ForEach(y => y.WierszeZakupu).Property(y => y.NrDostawcy), x => x.ForEach(y => y.Ewidencja.ZakupWiersz).Property(y => y.NrDostawcy));
        }

        /// <summary>
        /// Konfiguruje kolumnę dla NazwaDostawcy dokumentu JPK_V7K dla JPK v7
        /// </summary>
        /// <param name="col">Konfiguracja kolumny dla NazwaDostawcy dokumentu JPK_V7K dla JPK v7</param>
        protected override void ConfigureColumn2(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> col)
        {
            col.Name("NazwaDostawcy");
            col.Required(true);
            col.Mapping(x => x.ForEach(y => y.WierszeZakupu).Property(y => y.NazwaDostawcy), x => x.ForEach(y => y.Ewidencja.ZakupWiersz).Property(y => y.NazwaDostawcy));
        }

        /// <summary>
        /// Konfiguruje kolumnę dla DowodZakupu dokumentu JPK_V7K dla JPK v7
        /// </summary>
        /// <param name="col">Konfiguracja kolumny dla DowodZakupu dokumentu JPK_V7K dla JPK v7</param>
        protected override void ConfigureColumn3(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> col)
        {
            col.Name("DowodZakupu");
            col.Required(true);
            col.Mapping(x => x.ForEach(y => y.WierszeZakupu).Property(y => y.DowodZakupu), x => x.ForEach(y => y.Ewidencja.ZakupWiersz).Property(y => y.DowodZakupu));
        }

        /// <summary>
        /// Konfiguruje kolumnę dla DataZakupu dokumentu JPK_V7K dla JPK v7
        /// </summary>
        /// <param name="col">Konfiguracja kolumny dla DataZakupu dokumentu JPK_V7K dla JPK v7</param>
        protected override void ConfigureColumn4(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> col)
        {
            col.Name("DataZakupu");
            col.Required(true);
            col.Mapping(x => x.ForEach(y => y.WierszeZakupu).Property(y => y.DataZakupu), x => x.ForEach(y => y.Ewidencja.ZakupWiersz).Property(y => y.DataZakupu));
        }

        /// <summary>
        /// Konfiguruje kolumnę dla DataWplywu dokumentu JPK_V7K dla JPK v7
        /// </summary>
        /// <param name="col">Konfiguracja kolumny dla DataWplywu dokumentu JPK_V7K dla JPK v7</param>
        protected override void ConfigureColumn5(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> col)
        {
            col.Name("DataWplywu");
            // Unlike DataZakupu, the receipt date is optional and may be left empty in a purchase
            // row.
            col.Required(false);
            col.Mapping(x => x.ForEach(y => y.WierszeZakupu).Property(y => y.DataWplywu), x => x.ForEach(y => y.Ewidencja.ZakupWiersz).Property(y => y.DataWplywu));
        }

        /// <summary>
        /// Konfiguruje kolumnę dla OznaczenieDowoduZakupu dokumentu JPK_V7K dla JPK v7
        /// </summary>
        /// <param name="col">Konfiguracja kolumny dla OznaczenieDowoduZakupu dokumentu JPK_V7K dla JPK v7</param>
        protected override void ConfigureColumn6(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> col)
        {
            col.Name("OznaczenieDowoduZakupu");
            // The column is optional, so a row without a code is still accepted; when a code is
            // given, it must come from the list.
            col.Required(false);
            // With LimitToValues on, the column only accepts codes from the list given to
            // TakeValuesFrom below, so these two calls need to stay together.
            col.LimitToValues(true);
            col.TakeValuesFrom(OznaczenieDowoduZakupu.Kody);
            // The first lambda reads the code from the app's purchase row and the second writes it
            // to the schema's purchase row, so both paths go through OznaczenieDowoduZakupu.Kod
            // rather than the object itself.
            col.Mapping(x => x.ForEach(y => y.WierszeZakupu).Property(y => y.OznaczenieDowoduZakupu.Kod), x => x.ForEach(y => y.Ewidencja.ZakupWiersz).Property(y => y.OznaczenieDowoduZakupu.Kod));
        }
    }
}
