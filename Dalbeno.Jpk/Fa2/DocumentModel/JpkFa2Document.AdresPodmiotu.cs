/*
 * Configures how the subject's address fields and REGON number of a JPK_FA/2 document map between
 * the JpkFaktury model and the JPK schema classes. Each address field has two overloads with the
 * same name: the one taking a model mapper selects a property under Podmiot.Adres, and the one
 * taking a schema mapper selects the matching property under Podmiot1.AdresPodmiotu. The methods
 * only register selectors on the mappers passed in and keep no state of their own. The country
 * code is the exception: its model side is a fixed constant and its schema side goes through an
 * enum mapping.
 */
namespace Dalbeno.Jpk.Fa2.DocumentModel
{
   using Common.DocumentModel;
   using Common.Mapping.Configuration;
   using Common.Mapping.Configuration.Model;
   using Common.Mapping.Configuration.Schema;
   using Common.Mapping.Extensions;
   using Common.Model.Fa;
   using Schema;

   /// <summary>
   ///   Klasa odzwierciedlająca dokument JPK_FA/2.
   /// </summary>
   public partial class JpkFa2Document : JpkDocument<JpkFaktury, JPK>
   {
      private sealed partial class Mappings
      {
         /// <summary>
         /// Selects the REGON under the subject's identifier rather than its address, and only a
         /// schema-side overload is declared for it.
         /// </summary>
         internal void MapRegon(IConfigureSchemaMapper<JPK> mapper)
         {
            mapper.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.REGON);
         }

         /// <summary>
         /// Within a pair, if one side is renamed or moved without the other, a field lands in the
         /// wrong place.
         /// </summary>
         internal void MapGmina(IConfigureModelMapper<JpkFaktury> mapper)
         {
            mapper.Property(x => x.Podmiot.Adres.Gmina);
         }

         internal void MapGmina(IConfigureSchemaMapper<JPK> mapper)
         {
            mapper.Property(x => x.Podmiot1.AdresPodmiotu.Gmina);
         }

         /// <summary>
         /// Nothing is read from the invoice data here; a fixed string is supplied, so each
         /// document gets the same country code whatever Podmiot.Adres holds.
         /// </summary>
         internal void MapKodKraju(IConfigureModelMapper<JpkFaktury> mapper)
         {
            mapper.Constant("<constant>");
         }

         /// <summary>
         /// Unlike every other field here, which uses Property, this goes through PropertyAsEnum.
         /// </summary>
         internal void MapKodKraju(IConfigureSchemaMapper<JPK> mapper)
         {
            mapper.PropertyAsEnum(x => x.Podmiot1.AdresPodmiotu.KodKraju);
         }

         internal void MapKodPocztowy(IConfigureModelMapper<JpkFaktury> mapper)
         {
            mapper.Property(x => x.Podmiot.Adres.KodPocztowy);
         }

         internal void MapKodPocztowy(IConfigureSchemaMapper<JPK> mapper)
         {
            mapper.Property(x => x.Podmiot1.AdresPodmiotu.KodPocztowy);
         }

         internal void MapMiejscowosc(IConfigureModelMapper<JpkFaktury> mapper)
         {
            mapper.Property(x => x.Podmiot.Adres.Miejscowosc);
         }

         internal void MapMiejscowosc(IConfigureSchemaMapper<JPK> mapper)
         {
            mapper.Property(x => x.Podmiot1.AdresPodmiotu.Miejscowosc);
         }

         internal void MapNrDomu(IConfigureModelMapper<JpkFaktury> mapper)
         {
            mapper.Property(x => x.Podmiot.Adres.NrDomu);
         }

         internal void MapNrDomu(IConfigureSchemaMapper<JPK> mapper)
         {
            mapper.Property(x => x.Podmiot1.AdresPodmiotu.NrDomu);
         }

         internal void MapNrLokalu(IConfigureModelMapper<JpkFaktury> mapper)
         {
            mapper.Property(x => x.Podmiot.Adres.NrLokalu);
         }

         internal void MapNrLokalu(IConfigureSchemaMapper<JPK> mapper)
         {
            mapper.Property(x => x.Podmiot1.AdresPodmiotu.NrLokalu);
         }

         internal void MapPoczta(IConfigureModelMapper<JpkFaktury> mapper)
         {
            mapper.Property(x => x.Podmiot.Adres.Poczta);
         }

         internal void MapPoczta(IConfigureSchemaMapper<JPK> mapper)
         {
            mapper.Property(x => x.Podmiot1.AdresPodmiotu.Poczta);
         }

         internal void MapPowiat(IConfigureModelMapper<JpkFaktury> mapper)
         {
            mapper.Property(x => x.Podmiot.Adres.Powiat);
         }

         internal void MapPowiat(IConfigureSchemaMapper<JPK> mapper)
         {
            mapper.Property(x => x.Podmiot1.AdresPodmiotu.Powiat);
         }

         internal void MapUlica(IConfigureModelMapper<JpkFaktury> mapper)
         {
            mapper.Property(x => x.Podmiot.Adres.Ulica);
         }

         internal void MapUlica(IConfigureSchemaMapper<JPK> mapper)
         {
            mapper.Property(x => x.Podmiot1.AdresPodmiotu.Ulica);
         }

         /// <summary>
         /// These overloads only register selector expressions and neither read nor check the
         /// values, so how empty or null fields are handled rests with the mapper.
         /// </summary>
         internal void MapWojewodztwo(IConfigureModelMapper<JpkFaktury> mapper)
         {
            mapper.Property(x => x.Podmiot.Adres.Wojewodztwo);
         }

         internal void MapWojewodztwo(IConfigureSchemaMapper<JPK> mapper)
         {
            mapper.Property(x => x.Podmiot1.AdresPodmiotu.Wojewodztwo);
         }
      }
   }
	
#pragma warning restore 1591
}
