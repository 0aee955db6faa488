/*
 * Declares the model and schema sides of the JPK VAT mapping through a fluent registration API.
 * The model side covers the K_39 value of each sales row, the sales row count and the total sales
 * VAT, plus the identifier, number, supplier and document fields of each purchase row. The schema
 * side covers the corresponding row fields and the sales control totals. Only the schema's row
 * count and purchase ordinal carry a StringToInt32Converter.
 */
using System;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Helpers;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public partial class JpkVat3Document : JpkDocument<JpkVat, JPK>
    {
    private void ConfigureMapping()
    {
        #region Mapping

        // Registers K_39 once per element of the Sprzedaz collection rather than as a single
        // value.
        Model
            .ForEach(z => z.Sprzedaz)
            .Property(z => z.K_39);

        this.Model
            .Property(z => z.Sprzedaz.Count);

        Model
            .Property(z => z.TotalSalesVat);

        // Each purchase field gets its own ForEach chain, and nested paths such as Dostawca.Nip
        // reach into the supplier object of each row.
        this.Model.ForEach(z => z.Zakup).Property(z => z.DalbenoID);
        this.Model.ForEach(z => z.Zakup).Property(z => z.LpZakupu);
        this.Model.ForEach(z => z.Zakup).Property(z => z.Dostawca.Nip);
        this.Model.ForEach(z => z.Zakup).Property(z => z.Dostawca.Nazwa);
        this.Model.ForEach(z => z.Zakup).Property(z => z.Dostawca.Adres);
        this.Model.ForEach(z => z.Zakup).Property(z => z.NumerDowoduZakupu);

        this.Schema
            .ForEach(z => z.SprzedazWiersz)
            .Property(z => z.K_39);

        this.Schema
            .Property(z => z.SprzedazCtrl.LiczbaWierszySprzedazy)
            .ConvertUsing<StringToInt32Converter>();

        this.Schema
            .Property(z => z.SprzedazCtrl.PodatekNalezny);

        this.Schema
            .Ignored();

        // The purchase ordinal is the only per-row schema field given a converter.
        this.Schema
            .ForEach(z => z.ZakupWiersz)
            .Property(z => z.LpZakupu)
            .ConvertUsing<StringToInt32Converter>();

        this.Schema
            .ForEach(z => z.ZakupWiersz)
            .Property(z => z.NrDostawcy);
        this.Schema
            .ForEach(z => z.ZakupWiersz)
            .Property(z => z.NazwaDostawcy);
        this.Schema
            .ForEach(z => z.ZakupWiersz)
            .Property(z => z.AdresDostawcy);
        this.Schema
            .ForEach(z => z.ZakupWiersz)
            .Property(z => z.NumerDowoduZakupu);

        #endregion
    }
}
}
