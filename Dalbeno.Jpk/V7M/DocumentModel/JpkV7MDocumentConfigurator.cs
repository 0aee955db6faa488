/*
 * Declares the layout of a JPK_V7M document model: the constructor registers named groups (TYTUL,
 * KSIEGA, SZCZEGOLY, DEFAULT), and each group is filled with sections and typed fields through
 * builder callbacks. The per-field configurators shown attach a name, a "PLN" handler, a mapping
 * method and a change handler. Any edit to those fields goes to OnFieldChanged, which asks the
 * document to recompute its auto-calculated fields. MapCalculatedP1 reads the WARIANT value of the
 * DEFIS section to decide its result. The class is partial, so the configure and map methods
 * referenced here but not defined below come from its other parts.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator : JpkDocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Builds the whole configuration as soon as the configurator is created for the given
        /// document, so the document's groups exist before any caller uses the configurator.
        /// </summary>
        public JpkV7MDocumentConfigurator(JpkV7MDocument o)
            : base(o)
        {
            // Groups are created in this order: title, ledger, details, then default.
            CreateTytulGroup();
            CreateKsiegaGroup();
            CreateSzczegolyGroup();
            CreateDefaultGroup();
            // Lock is called only after every group has been registered.
            Lock(d =>
            {
            });
        }

        /// <summary>
        /// Registers the KSIEGA group as three sections: P_1, the P_3 table, then P_2.
        /// </summary>
        private void CreateKsiegaGroup()
        {
            Group("KSIEGA", null, g =>
            {
                g.Section("P_1", null, ConfigureP1Section);
                // The table section P_3 gets one column per field, registered in the order
                // written. That order is not numeric: lettered fields such as P_36A, P_42A and
                // P_44A follow the plain numbered run. Amount fields are typed int, flag fields
                // bool, and code fields string.
                g.LayoutSection("P_3", "P_3", JpkSectionLayout.Table, b =>
                {
                    b.Field("P_10", typeof(int), ConfigureP10);
                    b.Field("P_11", typeof(int), ConfigureP11);
                    b.Field("P_13", typeof(int), ConfigureP13);
                    b.Field("P_14", typeof(int), ConfigureP14);
                    b.Field("P_15", typeof(int), ConfigureP15);
                    b.Field("P_16", typeof(int), ConfigureP16);
                    b.Field("P_17", typeof(int), ConfigureP17);
                    b.Field("P_18", typeof(int), ConfigureP18);
                    b.Field("P_19", typeof(int), ConfigureP19);
                    b.Field("P_22", typeof(int), ConfigureP22);
                    b.Field("P_23", typeof(int), ConfigureP23);
                    b.Field("P_25", typeof(int), ConfigureP25);
                    b.Field("P_26", typeof(int), ConfigureP26);
                    b.Field("P_27", typeof(int), ConfigureP27);
                    b.Field("P_28", typeof(int), ConfigureP28);
                    b.Field("P_29", typeof(int), ConfigureP29);
                    b.Field("P_30", typeof(int), ConfigureP30);
                    b.Field("P_31", typeof(int), ConfigureP31);
                    b.Field("P_32", typeof(int), ConfigureP32);
                    b.Field("P_33", typeof(int), ConfigureP33);
                    b.Field("P_34", typeof(int), ConfigureP34);
                    b.Field("P_35", typeof(int), ConfigureP35);
                    b.Field("P_36", typeof(int), ConfigureP36);
                    b.Field("P_37", typeof(int), ConfigureP37);
                    b.Field("P_36A", typeof(int), ConfigureP36A);
                    b.Field("P_36B", typeof(int), ConfigureP36B);
                    b.Field("P_37A", typeof(int), ConfigureP37A);
                    b.Field("P_39", typeof(int), ConfigureP39);
                    b.Field("P_40", typeof(int), ConfigureP40);
                    b.Field("P_41", typeof(int), ConfigureP41);
                    b.Field("P_42", typeof(int), ConfigureP42);
                    b.Field("P_43", typeof(int), ConfigureP43);
                    b.Field("P_44", typeof(int), ConfigureP44);
                    b.Field("P_45", typeof(int), ConfigureP45);
                    b.Field("P_46", typeof(int), ConfigureP46);
                    b.Field("P_47", typeof(int), ConfigureP47);
                    b.Field("P_48", typeof(int), ConfigureP48);
                    b.Field("P_42A", typeof(int), ConfigureP42A);
                    b.Field("P_42B", typeof(int), ConfigureP42B);
                    b.Field("P_42C", typeof(int), ConfigureP42C);
                    b.Field("P_44A", typeof(int), ConfigureP44A);
                    b.Field("P_44B", typeof(int), ConfigureP44B);
                    b.Field("P_44C", typeof(int), ConfigureP44C);
                    b.Field("P_45A", typeof(int), ConfigureP45A);
                    b.Field("P_45B", typeof(int), ConfigureP45B);
                    b.Field("Oznaczenie1", typeof(bool), ConfigureOznaczenie1);
                    b.Field("Oznaczenie2", typeof(bool), ConfigureOznaczenie2);
                    b.Field("Oznaczenie3", typeof(bool), ConfigureOznaczenie3);
                    b.Field("Oznaczenie4", typeof(bool), ConfigureOznaczenie4);
                    b.Field("RodzajKorekty", typeof(string), ConfigureRodzajKorekty);
                    b.Field("Ilosc_zalacznikow", typeof(int), ConfigureIloscZalacznikow);
                    b.Field("WalutaRozliczenia", typeof(bool), ConfigureWalutaRozliczenia);
                    b.Field("P_106E3", typeof(int), ConfigureP106E3);
                    b.Field("RodzajPodmiotu", typeof(string), ConfigureRodzajPodmiotu);
                    b.Field("P_125A", typeof(int), ConfigureP125A);
                    b.Field("WZ1", typeof(bool), ConfigureWZ1);
                    b.Field("WZ2", typeof(bool), ConfigureWZ2);
                    b.Field("WZ3", typeof(bool), ConfigureWZ3);
                    b.Field("WZ4", typeof(bool), ConfigureWZ4);
                    b.Field("WZ5", typeof(bool), ConfigureWZ5);
                    b.Field("P_125B", typeof(int), ConfigureP125B);
                    b.Field("P_125S", typeof(int), ConfigureP125S);
                    b.Field("P_6A", typeof(string), ConfigureP6A);
                });
                g.Section("P_2", null, ConfigureP2Section);
            });
        }

        /// <summary>
        /// Configures P_10 with four calls: the field name, the "PLN" handler, MapP10 passed in
        /// both mapping slots, and the change handler. P_11 and P_13 below follow the same sequence
        /// with their own mapping methods.
        /// </summary>
        private void ConfigureP10(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_10");
            f.Handle("PLN");
            f.Configure(MapP10, MapP10);
            // Subscribing to changes is what keeps the calculated totals current after the user
            // edits this amount.
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP11(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_11");
            f.Handle("PLN");
            f.Configure(MapP11, MapP11);
            f.Handle(OnFieldChanged);
        }

        private void ConfigureP13(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> f)
        {
            f.Configure("P_13");
            f.Handle("PLN");
            f.Configure(MapP13, MapP13);
            f.Handle(OnFieldChanged);
        }

        /// <summary>
        /// Ignores which field changed and always refreshes every auto-calculated field on the
        /// document, so the cost of a change does not depend on the field.
        /// </summary>
        private void OnFieldChanged(JpkV7MDocument document, JpkField field)
        {
            document.RefreshAutoCalculatedFields();
        }

        /// <summary>
        /// Returns true only when the WARIANT field in DEFIS converts to the exact string "2". If
        /// its value is null, the null-conditional yields null, the comparison is false, and the
        /// result is false. A numeric 2 also matches, because its ToString() is "2".
        /// </summary>
        private static bool MapCalculatedP1(JpkFieldValidationContext<JpkV7M, JPK, JpkV7MDocument> o)
        {
            return GetDefisSection(o.JpkDocument)["WARIANT"].Value?.ToString() == "2";
        }

        /// <summary>
        /// Looks the DEFIS section up by name through the document indexer; MapCalculatedP1 depends
        /// on this lookup.
        /// </summary>
        private static JpkSection GetDefisSection(JpkV7MDocument o)
        {
            return o["DEFIS"];
        }

        private void CreateSzczegolyGroup()
        {
            Group("SZCZEGOLY", null, g =>
            {
            });
        }

        /// <summary>
        /// Unlike SZCZEGOLY, DEFAULT and TYTUL delegate their contents to named configure methods
        /// of this partial class.
        /// </summary>
        private void CreateDefaultGroup()
        {
            Group("DEFAULT", null, ConfigureDefaultGroup);
        }

        private void CreateTytulGroup()
        {
            Group("TYTUL", null, ConfigureTytulGroup);
        }
    }
}
