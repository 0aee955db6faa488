/*
 * Declares, in the constructor of the partial JpkVat2Document, how each sale entry of the JpkVat
 * model lines up with a SprzedazWiersz row of the JPK schema. Calls alternate between a Model side
 * and a Schema side, so each model property is followed by its schema counterpart, and the order
 * of the calls carries the pairing.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat2.Schema;

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : JpkDocument<JpkVat, JPK>
    {
        public JpkVat2Document()
        {
            Model.ForEach(x => x.Sprzedaz)
                 .Property(x => x.DalbenoID);

            // The model's DalbenoID has no schema field, so its schema side is marked ignored.
            Schema.Ignored();
            // Each row's schema typ gets the constant "G" rather than a model value.
            Model.ForEach(x => x.Sprzedaz)
                 .UseConstant("G");

            Schema.ForEach(x => x.SprzedazWiersz)
                  .Property(x => x.typ);

            Model.ForEach(x => x.Sprzedaz)
                 .Property(x => x.LpSprzedazy);

            // The schema row number goes through StringToInt32Converter to meet the model's
            // LpSprzedazy.
            Schema.ForEach(x => x.SprzedazWiersz)
                  .Property(x => x.LpSprzedazy).ConvertUsing<StringToInt32Converter>();

            // The contractor's NIP, name and address are read from the nested Kontrahent object.
            Model.ForEach(x => x.Sprzedaz)
                 .Property(x => x.Kontrahent.Nip);

            Schema.ForEach(x => x.SprzedazWiersz)
                  .Property(x => x.NrKontrahenta);

            Model.ForEach(x => x.Sprzedaz)
                 .Property(x => x.Kontrahent.Nazwa);

            Schema.ForEach(x => x.SprzedazWiersz)
                  .Property(x => x.NazwaKontrahenta);

            Model.ForEach(x => x.Sprzedaz)
                 .Property(x => x.Kontrahent.Adres);

            Schema.ForEach(x => x.SprzedazWiersz)
                  .Property(x => x.AdresKontrahenta);

            Model.ForEach(x => x.Sprzedaz)
                 .Property(x => x.NumerDowoduSprzedazy);

            Schema.ForEach(x => x.SprzedazWiersz)
                  .Property(x => x.DowodSprzedazy);

            Model.ForEach(x => x.Sprzedaz)
                  .Property(x => x.DataWystawieniaDowoduSprzedazy);

        }
    }
}
