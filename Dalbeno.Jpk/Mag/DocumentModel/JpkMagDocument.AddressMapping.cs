/*
 * Maps a warehouse model's entity REGON and address to and from the JPK schema document, as two
 * sets of property-path registrations. One set writes model values into the document's Podmiot1
 * section and the other reads them back. The two sets mirror each other field for field, except
 * for the country.
 */
using System.Web;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.Schema;
using Dalbeno.Schemas.Tools.Extensions;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        #region MAPOWANIE MODELU NA DOKUMENT

        /// <summary>
        /// Each registration pairs a path in the model with a path under Podmiot1 in JPK. The
        /// address fields keep the same names on both sides.
        /// </summary>
        protected override void ConfigureModelToDocumentMapping(IConfigureModelMapper<JpkMag> forModel)
        {
            // REGON is a member of TIdentyfikatorOsobyNiefizycznej, so the chain first reaches
            // IdentyfikatorPodmiotu on JPK and then addresses it as that type to reach REGON.
            forModel.Property(m => m.Podmiot.Regon).To<JPK>(s => s.Podmiot1.IdentyfikatorPodmiotu).To<TIdentyfikatorOsobyNiefizycznej>(e => e.REGON);
            forModel.Property(m => m.Podmiot.Adres.Gmina).To<JPK>(s => s.Podmiot1.AdresPodmiotu.Gmina);
            // The country code does not come from the model: the constant "Polska" is written
            // whatever the model's address holds, and AsEnum maps it onto TKodKraju.
            forModel.Constant("Polska").To<JPK>(s => s.Podmiot1.AdresPodmiotu.KodKraju).AsEnum<JPK, TKodKraju>();
            forModel.Property(m => m.Podmiot.Adres.KodPocztowy).To<JPK>(s => s.Podmiot1.AdresPodmiotu.KodPocztowy);
            forModel.Property(m => m.Podmiot.Adres.Miejscowosc).To<JPK>(s => s.Podmiot1.AdresPodmiotu.Miejscowosc);
            forModel.Property(m => m.Podmiot.Adres.NrDomu).To<JPK>(s => s.Podmiot1.AdresPodmiotu.NrDomu);
            forModel.Property(m => m.Podmiot.Adres.NrLokalu).To<JPK>(s => s.Podmiot1.AdresPodmiotu.NrLokalu);
            forModel.Property(m => m.Podmiot.Adres.Poczta).To<JPK>(s => s.Podmiot1.AdresPodmiotu.Poczta);
            forModel.Property(m => m.Podmiot.Adres.Powiat).To<JPK>(s => s.Podmiot1.AdresPodmiotu.Powiat);
            forModel.Property(m => m.Podmiot.Adres.Ulica).To<JPK>(s => s.Podmiot1.AdresPodmiotu.Ulica);
            forModel.Property(m => m.Podmiot.Adres.Wojewodztwo).To<JPK>(s => s.Podmiot1.AdresPodmiotu.Wojewodztwo);
        }

        #endregion

        #region MAPOWANIE DOKUMENTU NA MODEL

        /// <summary>
        /// Reverses the registrations above, reading document paths into model properties.
        /// </summary>
        protected override void ConfigureDocumentToModelMapping(IConfigureSchemaMapper<JPK> forDocument)
        {
            forDocument.Property(s => s.Podmiot1.IdentyfikatorPodmiotu.REGON).To<JpkMag>(m => m.Podmiot.Regon);
            forDocument.Property(s => s.Podmiot1.AdresPodmiotu.Gmina).To<JpkMag>(m => m.Podmiot.Adres.Gmina);
            // KodKraju is read as a TKodKraju value into the model's Kraj, which the
            // model-to-document direction never reads.
            forDocument.PropertyAsEnum<JPK, TKodKraju>(s => s.Podmiot1.AdresPodmiotu.KodKraju).To<JpkMag>(m => m.Podmiot.Adres.Kraj);
            forDocument.Property(s => s.Podmiot1.AdresPodmiotu.KodPocztowy).To<JpkMag>(m => m.Podmiot.Adres.KodPocztowy);
            forDocument.Property(s => s.Podmiot1.AdresPodmiotu.Miejscowosc).To<JpkMag>(m => m.Podmiot.Adres.Miejscowosc);
            forDocument.Property(s => s.Podmiot1.AdresPodmiotu.NrDomu).To<JpkMag>(m => m.Podmiot.Adres.NrDomu);
            forDocument.Property(s => s.Podmiot1.AdresPodmiotu.NrLokalu).To<JpkMag>(m => m.Podmiot.Adres.NrLokalu);
            forDocument.Property(s => s.Podmiot1.AdresPodmiotu.Poczta).To<JpkMag>(m => m.Podmiot.Adres.Poczta);
            forDocument.Property(s => s.Podmiot1.AdresPodmiotu.Powiat).To<JpkMag>(m => m.Podmiot.Adres.Powiat);
            forDocument.Property(s => s.Podmiot1.AdresPodmiotu.Ulica).To<JpkMag>(m => m.Podmiot.Adres.Ulica);
            // Wojewodztwo, like the other address fields here, keeps the same name in both
            // directions.
            forDocument.Property(s => s.Podmiot1.AdresPodmiotu.Wojewodztwo).To<JpkMag>(m => m.Podmiot.Adres.Wojewodztwo);
        }

        #endregion
    }
}
