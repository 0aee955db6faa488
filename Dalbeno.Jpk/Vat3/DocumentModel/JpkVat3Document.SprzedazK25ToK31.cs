/*
 * Declares, for sales columns K_25 through K_31, which property each side of the mapping uses. For
 * each column, one overload registers it on every Sprzedaz item of the JpkVat model, and a
 * same-named overload registers it on every SprzedazWiersz row of the JPK schema. The methods keep
 * no state, and the mapper type passed in decides at compile time which overload runs.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public partial class JpkVat3Document : JpkDocument<JpkVat, JPK>
    {
      /// <summary>
      /// ForEach selects the Sprzedaz collection and Property names K_25 on each element, so the
      /// registration applies per sales row rather than once for the whole document.
      /// </summary>
      private static void MapK25(IConfigureModelMapper<JpkVat> mapper)
      {
        mapper.ForEach(x => x.Sprzedaz).Property(a => a.K_25);
      }

      /// <summary>
      /// This is the schema-side counterpart of the model overload above: it targets SprzedazWiersz
      /// rows of JPK and uses the same column name K_25.
      /// </summary>
      private static void MapK25(IConfigureSchemaMapper<JPK> mapper)
      {
        mapper.ForEach(x => x.SprzedazWiersz).Property(a => a.K_25);
      }

      private static void MapK26(IConfigureModelMapper<JpkVat> mapper)
      {
        mapper.ForEach(x => x.Sprzedaz).Property(a => a.K_26);
      }

      private static void MapK26(IConfigureSchemaMapper<JPK> mapper)
      {
        mapper.ForEach(x => x.SprzedazWiersz).Property(a => a.K_26);
      }

      private static void MapK27(IConfigureModelMapper<JpkVat> mapper)
      {
        mapper.ForEach(x => x.Sprzedaz).Property(a => a.K_27);
      }

      private static void MapK27(IConfigureSchemaMapper<JPK> mapper)
      {
        mapper.ForEach(x => x.SprzedazWiersz).Property(a => a.K_27);
      }

      private static void MapK28(IConfigureModelMapper<JpkVat> mapper)
      {
        mapper.ForEach(x => x.Sprzedaz).Property(a => a.K_28);
      }

      private static void MapK28(IConfigureSchemaMapper<JPK> mapper)
      {
        mapper.ForEach(x => x.SprzedazWiersz).Property(a => a.K_28);
      }

      private static void MapK29(IConfigureModelMapper<JpkVat> mapper)
      {
        mapper.ForEach(x => x.Sprzedaz).Property(a => a.K_29);
      }

      private static void MapK29(IConfigureSchemaMapper<JPK> mapper)
      {
        mapper.ForEach(x => x.SprzedazWiersz).Property(a => a.K_29);
      }

      private static void MapK30(IConfigureModelMapper<JpkVat> mapper)
      {
        mapper.ForEach(x => x.Sprzedaz).Property(a => a.K_30);
      }

      private static void MapK30(IConfigureSchemaMapper<JPK> mapper)
      {
        mapper.ForEach(x => x.SprzedazWiersz).Property(a => a.K_30);
      }

      /// <summary>
      /// K_31 ends the range. Every pair from K_26 onward repeats the K_25 model and schema
      /// pattern, with only the column name changed.
      /// </summary>
      private static void MapK31(IConfigureModelMapper<JpkVat> mapper)
      {
        mapper.ForEach(x => x.Sprzedaz).Property(a => a.K_31);
      }

      private static void MapK31(IConfigureSchemaMapper<JPK> mapper)
      {
        mapper.ForEach(x => x.SprzedazWiersz).Property(a => a.K_31);
      }
    }
}
