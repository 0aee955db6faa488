/*
 * Registers a run of declaration fields in the configurator's ConfigureProperties override. Each
 * schema-side detailed-position field from P_22 to P_32 is given BoolToInt32Converter. Each
 * model-side Deklaracja field from P_23 to P_33 is registered with no converter. The calls
 * alternate: a schema entry, then the model entry numbered one higher.
 */
namespace Dalbeno.Jpk.V7M.DocumentModel {
    using Dalbeno.Jpk.Common.Mapping.Configuration;
    using Dalbeno.Jpk.Common.Mapping.Converters;
    using Dalbeno.Jpk.V7M.Schema;
    using Dalbeno.Jpk.V7M.Model;
    
    
    internal sealed partial class JpkV7MDocumentConfigurator : Configurator<JpkV7M, JPK, JpkV7MDocument> {
        
        /// <summary>
        /// Konfiguruje właściwości.
        /// </summary>
        public override void ConfigureProperties() {
            // The run opens on the schema side with P_22, and no model P_22 is registered in this
            // method.
            this.DocumentSchema(o => o.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_22).ConvertUsing<BoolToInt32Converter>());
            // Model entries are taken directly under Deklaracja, not under PozycjeSzczegolowe.
            // Unlike the schema entries, they have no ConvertUsing call.
            this.DocumentModel(o => o.Property(x => x.Deklaracja.P_23));
            // Every schema entry from here through P_32 attaches the same BoolToInt32Converter.
            this.DocumentSchema(o => o.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_23).ConvertUsing<BoolToInt32Converter>());
            this.DocumentModel(o => o.Property(x => x.Deklaracja.P_24));
            this.DocumentSchema(o => o.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_24).ConvertUsing<BoolToInt32Converter>());
            this.DocumentModel(o => o.Property(x => x.Deklaracja.P_25));
            this.DocumentSchema(o => o.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_25).ConvertUsing<BoolToInt32Converter>());
            this.DocumentModel(o => o.Property(x => x.Deklaracja.P_26));
            this.DocumentSchema(o => o.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_26).ConvertUsing<BoolToInt32Converter>());
            this.DocumentModel(o => o.Property(x => x.Deklaracja.P_27));
            this.DocumentSchema(o => o.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_27).ConvertUsing<BoolToInt32Converter>());
            this.DocumentModel(o => o.Property(x => x.Deklaracja.P_28));
            this.DocumentSchema(o => o.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_28).ConvertUsing<BoolToInt32Converter>());
            this.DocumentModel(o => o.Property(x => x.Deklaracja.P_29));
            this.DocumentSchema(o => o.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_29).ConvertUsing<BoolToInt32Converter>());
            this.DocumentModel(o => o.Property(x => x.Deklaracja.P_30));
            this.DocumentSchema(o => o.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_30).ConvertUsing<BoolToInt32Converter>());
            this.DocumentModel(o => o.Property(x => x.Deklaracja.P_31));
            this.DocumentSchema(o => o.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_31).ConvertUsing<BoolToInt32Converter>());
            this.DocumentModel(o => o.Property(x => x.Deklaracja.P_32));
            this.DocumentSchema(o => o.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_32).ConvertUsing<BoolToInt32Converter>());
            // P_33 is the last entry and exists only on the model side, since no schema P_33 is
            // configured here.
            this.DocumentModel(o => o.Property(x => x.Deklaracja.P_33));
        }
    }
}
