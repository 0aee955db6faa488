/*
 * Declares the supplier-side columns of the purchase rows, giving each column a display-name key,
 * a required flag and a pair of mappings. Both mappings of a column select the same-named
 * property: one by iterating WierszeZakupu and the other by iterating Ewidencja.ZakupWiersz.
 */
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator
    {
        /// <summary>
        /// Registers six columns, one Column call each, in the order listed here.
        /// </summary>
        internal void ConfigureColumns()
        {
            // Each Mapping call passes two paths to the same property, so the column is bound to
            // that property on both WierszeZakupu rows and Ewidencja.ZakupWiersz rows.
            Column(X => X.KodKrajuNadaniaTIN)
                .DisplayName("JPK_KodKrajuNadaniaTIN_oczekiwano_kod_2")
                .Required(true)
                .Mapping(y => y.ForEach(z => z.WierszeZakupu).Property(x => x.KodKrajuNadaniaTIN),
                    y => y.ForEach(z => z.Ewidencja.ZakupWiersz).Property(x => x.KodKrajuNadaniaTIN));

            Column(X => X.NrDostawcy)
                .DisplayName("NrDostawcy_oczekiwano_ciągu_znakow_70")
                .Required(true)
                .Mapping(y => y.ForEach(z => z.WierszeZakupu).Property(x => x.NrDostawcy),
                    y => y.ForEach(z => z.Ewidencja.ZakupWiersz).Property(x => x.NrDostawcy));

            Column(X => X.NazwaDostawcy)
                .DisplayName("NazwaDostawcy_oczekiwano_ciągu_znakow_512")
                .Required(true)
                .Mapping(y => y.ForEach(z => z.WierszeZakupu).Property(x => x.NazwaDostawcy),
                    y => y.ForEach(z => z.Ewidencja.ZakupWiersz).Property(x => x.NazwaDostawcy));

            Column(X => X.DowodZakupu)
                .DisplayName("DowodZakupu_oczekiwano_ciągu_znakow_256")
                .Required(true)
                .Mapping(y => y.ForEach(z => z.WierszeZakupu).Property(x => x.DowodZakupu),
                    y => y.ForEach(z => z.Ewidencja.ZakupWiersz).Property(x => x.DowodZakupu));

            Column(X => X.DataZakupu)
                .DisplayName("DataZakupu_oczekiwano_daty(rrrr-mm-dd)")
                .Required(true)
                .Mapping(y => y.ForEach(z => z.WierszeZakupu).Property(x => x.DataZakupu),
                    y => y.ForEach(z => z.Ewidencja.ZakupWiersz).Property(x => x.DataZakupu));

            // DataWplywu is the only column here marked Required(false); the other five columns
            // are required.
            Column(X => X.DataWplywu)
                .DisplayName("DataWplywu_oczekiwano_daty(rrrr-mm-dd)")
                .Required(false)
                .Mapping(y => y.ForEach(z => z.WierszeZakupu).Property(x => x.DataWplywu),
                    y => y.ForEach(z => z.Ewidencja.ZakupWiersz).Property(x => x.DataWplywu));
        }
    }
}
