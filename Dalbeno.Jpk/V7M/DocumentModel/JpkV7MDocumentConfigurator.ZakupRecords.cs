/*
 * Configures how a V7M document's columns are shown and how each is tied to the schema's purchase
 * records. The class overrides configureDocument from JpkDocumentConfiguratorBase and declares
 * every column through the builder it receives. Header fields are hidden, while purchase-row
 * columns are made visible and mapped onto Ewidencja.ZakupWiersz. Two styles are mixed: short
 * chained calls for K_1 and K_2, and a lambda block for K_42–K_47 that also sets the caption and,
 * for K_46, a validator.
 */
using Dalbeno.Jpk.Common.Formatting;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;
using Dalbeno.Jpk.V7M.SchemaPreProcessing;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed class JpkV7MDocumentConfigurator:
        Common.DocumentModel.Configurators.JpkDocumentConfiguratorBase<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Each call on b declares one column by a path into the model; row columns give the row
        /// collection WierszeZakupu first, then the property inside a row.
        /// </summary>
        protected override void configureDocument(Common.DocumentModel.Configurators.IConfigureJpkDocument<JpkV7M, JPK, JpkV7MDocument> b)
        {
            // Header fields stay in the model but are hidden from view.
            b.Column(i => i.Naglowek.KodFormularza).Hide();
            b.Column(i => i.Naglowek.WariantFormularza).Hide();
            b.Column(i => i.Naglowek.CelZlozenia).Hide();
            b.Column(i => i.Naglowek.KodUrzedu).Hide();
            b.Column(i => i.Naglowek.Rok).Hide();
            b.Column(i => i.Naglowek.Miesiac).Hide();

            // K_1 is the only column mapped through a formatter, a DateFormatValue with the
            // pattern yyyy-MM-dd, under which 5 March 2021 reads as 2021-03-05.
            b.Column(i => i.WierszeZakupu, i => i.K_1)
                .Hide(false)
                .MapFormattedTo(j => j.Ewidencja.ZakupWiersz, k => k.K_1, new DateFormatValue(), "yyyy-MM-dd");

            b.Column(i => i.WierszeZakupu, i => i.K_2)
                .Hide(false)
                .MapTo(j => j.Ewidencja.ZakupWiersz, k => k.K_2);

            // The lambda form states both sides of the mapping as paths. m walks each model row of
            // WierszeZakupu, and s walks each schema row of Ewidencja.ZakupWiersz.
            b.Column(i => i.WierszeZakupu, i => i.K_42, c =>
            {
                c.Caption("K_42");
                c.Hide(false);
                c.MapTo(
                    m => m.ForEach(j => j.WierszeZakupu).Property(k => k.K_42),
                    s => s.ForEach(j => j.Ewidencja.ZakupWiersz).Property(k => k.K_42));
            });

            b.Column(i => i.WierszeZakupu, i => i.K_43, c =>
            {
                c.Caption("K_43");
                c.Hide(false);
                c.MapTo(
                    m => m.ForEach(j => j.WierszeZakupu).Property(k => k.K_43),
                    s => s.ForEach(j => j.Ewidencja.ZakupWiersz).Property(k => k.K_43));
            });

            b.Column(i => i.WierszeZakupu, i => i.K_44, c =>
            {
                c.Caption("K_44");
                c.Hide(false);
                c.MapTo(
                    m => m.ForEach(j => j.WierszeZakupu).Property(k => k.K_44),
                    s => s.ForEach(j => j.Ewidencja.ZakupWiersz).Property(k => k.K_44));
            });

            b.Column(i => i.WierszeZakupu, i => i.K_45, c =>
            {
                c.Caption("K_45");
                c.Hide(false);
                c.MapTo(
                    m => m.ForEach(j => j.WierszeZakupu).Property(k => k.K_45),
                    s => s.ForEach(j => j.Ewidencja.ZakupWiersz).Property(k => k.K_45));
            });

            b.Column(i => i.WierszeZakupu, i => i.K_46, c =>
            {
                c.Caption("K_46");
                c.Hide(false);
                c.MapTo(
                    m => m.ForEach(j => j.WierszeZakupu).Property(k => k.K_46),
                    s => s.ForEach(j => j.Ewidencja.ZakupWiersz).Property(k => k.K_46));
                // Only a boxed int above zero raises the error. For example, 5 fails, while 0, -3,
                // null or a decimal 5.0m pass because the int test does not match.
                c.Validate(j =>
                {
                    if (j.Field.Value is int && ((int)j.Field.Value) > 0)
                    {
                        j.SetError("Kolumna jest zablokowana");
                    }
                });
            });

            // K_47 repeats the K_42 pattern with no validator.
            b.Column(i => i.WierszeZakupu, i => i.K_47, c =>
            {
                c.Caption("K_47");
                c.Hide(false);
                c.MapTo(
                    m => m.ForEach(j => j.WierszeZakupu).Property(k => k.K_47),
                    s => s.ForEach(j => j.Ewidencja.ZakupWiersz).Property(k => k.K_47));
            });
        }
    }
}
