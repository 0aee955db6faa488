/*
 * Maps the sales-ledger columns K_27 to K_32 between each row of the model's WierszeSprzedazy and
 * each row of the schema's Ewidencja.SprzedazWiersz. K_27 is covered by a pair of MapK27
 * overloads, one for the model side and one for the schema side. K_28 to K_32 each get a Configure
 * method that sets a column header from StringTable and passes both paths to WithMapping together.
 * All methods are static and share no state.
 */
#region using

using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;

#endregion

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
  internal sealed partial class JpkV7M2DocumentConfigurator : DocumentModelConfigurator<Model.JpkV7M2, Schema.JPK, JpkV7M2Document>
  {
    /// <summary>
    /// Model half of the K_27 pair: ForEach selects the column on each sale row rather than once
    /// for the whole document.
    /// </summary>
    private static void MapK27(IConfigureModelMapper<Model.JpkV7M2> model)
    {
      model
        .ForEach(m => m.WierszeSprzedazy)
          .Property(w => w.K_27);
    }

    /// <summary>
    /// Schema half of the K_27 pair; it selects the same K_27 column, but on each SprzedazWiersz
    /// row.
    /// </summary>
    private static void MapK27(IConfigureSchemaMapper<Schema.JPK> schema)
    {
      schema
        .ForEach(s => s.Ewidencja.SprzedazWiersz)
          .Property(w => w.K_27);
    }

    private static void Configure28(ColumnConfigurator<Model.JpkV7M2, Schema.JPK, JpkV7M2Document> configurator)
    {
      configurator.WithHeader(StringTable.Get(-1483553618));
      // WithMapping takes the model path first and the schema path second, and both select the
      // same column name.
      configurator.WithMapping(
        m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_28),
        s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_28));
    }

    private static void Configure29(ColumnConfigurator<Model.JpkV7M2, Schema.JPK, JpkV7M2Document> configurator)
    {
      configurator.WithHeader(StringTable.Get(-1483553390));
      configurator.WithMapping(
        m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_29),
        s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_29));
    }

    private static void Configure30(ColumnConfigurator<Model.JpkV7M2, Schema.JPK, JpkV7M2Document> configurator)
    {
      configurator.WithHeader(StringTable.Get(-1483539822));
      configurator.WithMapping(
        m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_30),
        s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_30));
    }

    private static void Configure31(ColumnConfigurator<Model.JpkV7M2, Schema.JPK, JpkV7M2Document> configurator)
    {
      configurator.WithHeader(StringTable.Get(-1483539553));
      configurator.WithMapping(
        m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_31),
        s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_31));
    }

    /// <summary>
    /// Same pattern as Configure28; only the header key and the K_32 column differ.
    /// </summary>
    private static void Configure32(ColumnConfigurator<Model.JpkV7M2, Schema.JPK, JpkV7M2Document> configurator)
    {
      configurator.WithHeader(StringTable.Get(-1483540310));
      configurator.WithMapping(
        m => m.ForEach(x => x.WierszeSprzedazy).Property(w => w.K_32),
        s => s.ForEach(x => x.Ewidencja.SprzedazWiersz).Property(w => w.K_32));
    }
  }
}
