/*
 * Sets up six flag columns for the sales rows of the document. Each method takes one localized
 * column label, marks the column optional and maps it twice. The model side maps the same-named
 * property of each row in WierszeSprzedazy. The schema side maps the same-named property of each
 * Ewidencja.SprzedazWiersz entry, passing the value through YesNoConverter. Every method makes its
 * calls in the same order: ConfigureColumn, then Optional, MapData and MapSchema.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Localization;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    using Common.DocumentModel;
    using Model;
    using Schema;
    using Jpk = Dalbeno.Jpk.V7K.Schema.JPK;

    internal sealed partial class JpkV7KDocumentConfigurator
    {
        /// <summary>
        /// Konfiguruje kolumnę znacznika I_63 wierszy sprzedaży.
        /// </summary>
        public void ConfigureRowTypeColumn_SprzedazColumn1()
        {
            ConfigureColumn(Localizer.TekstyDokumentuV702K.SprzedazColumn1);
            Optional();
            // ForEach makes the property mapping apply to every sales row of the model rather than
            // to a single value.
            MapData(cm => cm
                .ForEach(m => m.WierszeSprzedazy)
                .Property(s => s.I_63));
            // The schema mapping walks the SprzedazWiersz entries under Ewidencja, so row order
            // here pairs with the model rows mapped above.
            MapSchema(cs => cs
                .ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(e => e.I_63)
                .ConvertUsing<YesNoConverter>());
        }

        /// <summary>
        /// Konfiguruje kolumnę znacznika B_SPV wierszy sprzedaży.
        /// </summary>
        public void ConfigureRowTypeColumn_SprzedazColumn2()
        {
            ConfigureColumn(Localizer.TekstyDokumentuV702K.SprzedazColumn2);
            Optional();
            MapData(cm => cm
                .ForEach(m => m.WierszeSprzedazy)
                .Property(s => s.B_SPV));
            // YesNoConverter sits only on the schema side, so the model property is mapped without
            // a converter.
            MapSchema(cs => cs
                .ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(e => e.B_SPV)
                .ConvertUsing<YesNoConverter>());
        }

        /// <summary>
        /// Konfiguruje kolumnę znacznika B_SPV_DOSTAWA wierszy sprzedaży.
        /// </summary>
        public void ConfigureRowTypeColumn_SprzedazColumn3()
        {
            ConfigureColumn(Localizer.TekstyDokumentuV702K.SprzedazColumn3);
            Optional();

            MapData(cm => cm
                .ForEach(m => m.WierszeSprzedazy)
                .Property(s => s.B_SPV_DOSTAWA));
            // This column follows the same pattern as the ones before it and differs only in the
            // label and in the B_SPV_DOSTAWA property.
            MapSchema(cs => cs
                .ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(e => e.B_SPV_DOSTAWA)
                .ConvertUsing<YesNoConverter>());
        }

        /// <summary>
        /// Konfiguruje kolumnę znacznika B_MPV_PROWIZJA wierszy sprzedaży.
        /// </summary>
        public void ConfigureRowTypeColumn_SprzedazColumn4()
        {
            ConfigureColumn(Localizer.TekstyDokumentuV702K.SprzedazColumn4);
            Optional();

            MapData(cm => cm
                .ForEach(m => m.WierszeSprzedazy)
                .Property(s => s.B_MPV_PROWIZJA));
            // B_MPV_PROWIZJA uses the same property name in the model and the schema, so both
            // mappings point at one flag.
            MapSchema(cs => cs
                .ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(e => e.B_MPV_PROWIZJA)
                .ConvertUsing<YesNoConverter>());
        }

        /// <summary>
        /// Konfiguruje kolumnę znacznika MPP wierszy sprzedaży.
        /// </summary>
        public void ConfigureRowTypeColumn_SprzedazColumn5()
        {
            ConfigureColumn(Localizer.TekstyDokumentuV702K.SprzedazColumn5);
            Optional();
            MapData(cm => cm
                .ForEach(m => m.WierszeSprzedazy)
                .Property(s => s.MPP));
            // The MPP flag is mapped like the other flags, through YesNoConverter.
            MapSchema(cs => cs
                .ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(e => e.MPP)
                .ConvertUsing<YesNoConverter>());
        }

        /// <summary>
        /// Konfiguruje kolumnę znacznika KorektaPodstawyOpodt wierszy sprzedaży.
        /// </summary>
        public void ConfigureRowTypeColumn_SprzedazColumn6()
        {
            ConfigureColumn(Localizer.TekstyDokumentuV702K.SprzedazColumn6);
            Optional();

            MapData(cm => cm
                .ForEach(m => m.WierszeSprzedazy)
                .Property(s => s.KorektaPodstawyOpodt));
            // KorektaPodstawyOpodt is the last of the six flag columns and uses the same
            // conversion as the others.
            MapSchema(cs => cs
                .ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(e => e.KorektaPodstawyOpodt)
                .ConvertUsing<YesNoConverter>());
        }
    }
}
