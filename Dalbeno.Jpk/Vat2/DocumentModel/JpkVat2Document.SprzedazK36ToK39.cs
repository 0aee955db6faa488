/*
 * Registers property mappings between the JpkVat model and the JPK schema types for sales columns
 * K_36 to K_39, the sales control totals and several purchase fields. Each Map call pairs a model
 * expression with a schema expression, and ForEach pairs apply per row of the Sprzedaz and Zakup
 * collections. Being private, it runs only when other code in this partial class calls it.
 */
using System.Linq;
using Dalbeno.Jpk.Common.Helpers;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat2.Schema;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Converters;

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : JpkDocument<JpkVat, JPK>
    {
        private void ConfigureStandardMappings()
        {
            // Each Sprzedaz row's K_36 maps to the same-named column of the SprzedazWiersz rows,
            // and the next three calls repeat this for K_37 to K_39.
            Map(ccc => ccc.ForEach(m => m.Sprzedaz).Property(m => m.K_36),
                c => c.ForEach(m => m.SprzedazWiersz).Property(m => m.K_36));

            Map(ccc => ccc.ForEach(m => m.Sprzedaz).Property(m => m.K_37),
                c => c.ForEach(m => m.SprzedazWiersz).Property(m => m.K_37));

            Map(ccc => ccc.ForEach(m => m.Sprzedaz).Property(m => m.K_38),
                c => c.ForEach(m => m.SprzedazWiersz).Property(m => m.K_38));

            Map(ccc => ccc.ForEach(m => m.Sprzedaz).Property(m => m.K_39),
                c => c.ForEach(m => m.SprzedazWiersz).Property(m => m.K_39));

            // The control row count comes from the number of Sprzedaz entries and passes through
            // StringToInt32Converter.
            Map(ccc => ccc.Property(m => m.Sprzedaz.Count),
                c => c.Property(m => m.SprzedazCtrl.LiczbaWierszySprzedazy)
                    .ConvertUsing<StringToInt32Converter>());

            // TotalSalesVat maps straight to PodatekNalezny with no converter, unlike the row
            // count above.
            Map(ccc => ccc.Property(m => m.TotalSalesVat),
                c => c.Property(m => m.SprzedazCtrl.PodatekNalezny));

            // DalbenoID is explicitly ignored, so this purchase field gets no target in the file.
            Map(ccc => ccc.ForEach(m => m.Zakup).Property(m => m.DalbenoID),
                c => c.Ignored());

            // Purchase line numbers use the same converter as the sales row count.
            Map(ccc => ccc.ForEach(m => m.Zakup).Property(m => m.LpZakupu),
                c => c.ForEach(m => m.ZakupWiersz)
                    .Property(m => m.LpZakupu)
                    .ConvertUsing<StringToInt32Converter>());

            // The nested Dostawca.Nip of each purchase maps to NrDostawcy, a field directly on the
            // schema row.
            Map(ccc => ccc.ForEach(m => m.Zakup).Property(m => m.Dostawca.Nip),
                c => c.ForEach(m => m.ZakupWiersz).Property(m => m.NrDostawcy));
        }
    }
}
