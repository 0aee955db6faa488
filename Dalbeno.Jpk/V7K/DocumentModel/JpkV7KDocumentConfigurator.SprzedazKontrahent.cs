/*
 * Registers six list columns on a ColumnConfigurator, one after another, each mapping a row
 * property. Every column gets a caption resource key, may set a Required flag, and calls Map with
 * two ForEach mappers. The first mapper walks the document's WierszeSprzedazy section and the
 * second walks Ewidencja.SprzedazWiersz, each reading the property of the same name, so every
 * column ties those two row collections together.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Types;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator : IConfigureDocument<JpkV7K, JPK, JpkV7KDocument>
    {
        #region IConfigureDocument<JpkV7K,JPK,JpkV7KDocument> Members

        /// <summary>
        /// Each ListColumn call below appends one column through the given configurator; the method
        /// returns nothing and keeps no state on this class.
        /// </summary>
        public void Columns(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> columns)
        {
            columns.ListColumn(o =>
            {
                // This is the only column with no Required call, so its required state is whatever
                // ListColumn uses by default.
                o.CaptionResource("JpkV7KDocumentConfigurator_Columns_Klub");

                // Both mappers name KodKrajuNadaniaTIN, one per row collection, so this column
                // links the two same-named properties.
                o.Map(
                    mapper => mapper.ForEach(m => m.WierszeSprzedazy).Property(w => w.KodKrajuNadaniaTIN),
                    mapper => mapper.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(w => w.KodKrajuNadaniaTIN));
            });

            columns.ListColumn(o =>
            {
                o.CaptionResource("JpkV7KDocumentConfigurator_Columns_NrKontrahenta");
                // Required(true) flags NrKontrahenta as a mandatory value in each listed row.
                o.Required(true);

                o.Map(
                    mapper => mapper.ForEach(m => m.WierszeSprzedazy).Property(w => w.NrKontrahenta),
                    mapper => mapper.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(w => w.NrKontrahenta));
            });

            columns.ListColumn(o =>
            {
                o.CaptionResource("JpkV7KDocumentConfigurator_Columns_NazwaKontrahenta");
                o.Required(true);

                o.Map(
                    mapper => mapper.ForEach(m => m.WierszeSprzedazy).Property(w => w.NazwaKontrahenta),
                    mapper => mapper.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(w => w.NazwaKontrahenta));
            });

            columns.ListColumn(o =>
            {
                o.CaptionResource("JpkV7KDocumentConfigurator_Columns_DowodSprzedazy");
                o.Required(true);

                o.Map(
                    mapper => mapper.ForEach(m => m.WierszeSprzedazy).Property(w => w.DowodSprzedazy),
                    mapper => mapper.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(w => w.DowodSprzedazy));
            });

            columns.ListColumn(o =>
            {
                o.CaptionResource("JpkV7KDocumentConfigurator_Columns_DataWystawienia");
                o.Required(true);

                o.Map(
                    mapper => mapper.ForEach(m => m.WierszeSprzedazy).Property(w => w.DataWystawienia),
                    mapper => mapper.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(w => w.DataWystawienia));
            });

            columns.ListColumn(o =>
            {
                o.CaptionResource("JpkV7KDocumentConfigurator_Columns_DataSprzedazy");
                // DataSprzedazy is the only column explicitly set optional, unlike the three
                // Required(true) columns before it.
                o.Required(false);

                o.Map(
                    mapper => mapper.ForEach(m => m.WierszeSprzedazy).Property(w => w.DataSprzedazy),
                    mapper => mapper.ForEach(m => m.Ewidencja.SprzedazWiersz).Property(w => w.DataSprzedazy));
            });
        }

        #endregion
    }
}
