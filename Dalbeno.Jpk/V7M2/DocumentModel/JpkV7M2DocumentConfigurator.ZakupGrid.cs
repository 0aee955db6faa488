/*
 * Declares how the purchase part of the V7M2 document is laid out as a grid, and ties each grid
 * cell both to the JpkV7M2 model and to the JPK schema object. Inside section Sekcja_0, one group
 * holds a table and then a footer section. Each table column maps a property of every
 * WierszeZakupu row to the matching property of every Ewidencja.ZakupWiersz entry. The footer
 * fields map single values to Ewidencja.SprzedazCtrl. Columns marked schema.Ignored() stay on the
 * model side only. Converters are attached to each mapping separately, on whichever side they are
 * written.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.DocumentModel.Sections;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;
using System;
using System.Linq;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Builds the whole configuration in one pass of nested lambdas, and the nesting of
        /// Sections, For, Group, Table and Section decides where each column or field belongs in
        /// the layout.
        /// </summary>
        protected override void CreateConfiguration()
        {
            Sections(section =>
            {
                section.For("Sekcja_0", gridConfiguration =>
                {
                    //Sekcja 2 zakupowe
                    gridConfiguration.Group("SekcjaZakupow_p", "SekcjaZakupow_m", gridTable =>
                    {
                        // Each column in this table maps through ForEach on both sides, over the
                        // model's WierszeZakupu and the schema's Ewidencja.ZakupWiersz, so every
                        // column here holds a per-row value rather than a single field.
                        gridTable.Table("SkelepZakupow_Nagl_p", "SkelepZakupow_Nagl_m", table =>
                        {
                            table.Column("DalbenoID", typeof(String), column =>
                            {
                                column.Visible(false);

                                // In each Map call the first lambda selects the model path and the
                                // second the schema path. schema.Ignored() means the column has no
                                // schema path at all, so the row's DalbenoID is carried only on
                                // the model rows.
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.DalbenoID),
                                    schema => schema.Ignored());
                            });
                            // Lp is read-only in the grid. IntToStringActionAndConverter is
                            // attached to the schema side of this mapping, between the model's int
                            // Lp and the schema's LpZakupu.
                            table.Column("Zakupy_Lp", typeof(int), column =>
                            {
                                column.Header("Lp.");
                                column.ReadOnly(true);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.Lp),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.LpZakupu).ConvertUsing<IntToStringActionAndConverter>());
                            });
                            table.Column("Zakupy_KodKrajuTIN", typeof(String), column =>
                            {
                                column.Header("Kod kraju");
                                // The country code may be left empty, while NrDostawcy below is
                                // marked Required(true) and so must be filled.
                                column.Required(false);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.KodKrajuNadaniaTIN),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.KodKrajuNadaniaTIN));
                            });
                            table.Column("Zakupy_NRdostawcy", typeof(String), column =>
                            {
                                column.Header("Nr dostawcy");
                                column.Required(true);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.NrDostawcy),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.NrDostawcy));
                            });
                            // The supplier name, purchase document, both dates and TrTrojstr
                            // follow the same hidden, model-only pattern as DalbenoID, with
                            // Visible(false) and schema.Ignored(). Their values live in the model
                            // rows but are never mapped into the schema.
                            table.Column("Zakupy_NazwaDostawcy", typeof(String), column =>
                            {
                                column.Visible(false);

                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.NazwaDostawcy),
                                    schema => schema.Ignored());
                            });
                            table.Column("Zakupy_DowodZakupu", typeof(String), column =>
                            {
                                column.Visible(false);

                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.DowodZakupu),
                                    schema => schema.Ignored());
                            });
                            // The grid type is DateTime, matching the model property. Because the
                            // schema side is ignored, no date conversion is configured for this
                            // column.
                            table.Column("Zakupy_DataZakupu", typeof(DateTime), column =>
                            {
                                column.Visible(false);

                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.DataZakupu),
                                    schema => schema.Ignored());
                            });
                            table.Column("Zakupy_DataWplywu", typeof(DateTime), column =>
                            {
                                column.Visible(false);

                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.DataWplywuTowaruLubDataZIszczenia),
                                    schema => schema.Ignored());
                            });
                            table.Column("Zakupy_TrTrojstr.", typeof(String), column =>
                            {
                                column.Visible(false);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.TrTrojstr),
                                    schema => schema.Ignored());
                            });
                            table.Column("Zakupy_Oznaczenie", typeof(bool), column =>
                            {
                            });

                            // K_43 through K_51 are hidden decimal columns that, unlike the hidden
                            // columns above, do map to the schema. FieldNotZeroConverter is
                            // attached to the model side of each mapping, while the schema side
                            // takes the K_ property as it is. A new K_ column would need both
                            // Visible(false) and the converter repeated to match its neighbours.
                            table.Column("SKELP_ZAKUP_K_43", typeof(decimal), column =>
                            {
                                column.Visible(false);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.K_43).ConvertUsing<FieldNotZeroConverter>(),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.K_43));
                            });
                            table.Column("SKELP_ZAKUP_K_44", typeof(decimal), column =>
                            {
                                column.Visible(false);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.K_44).ConvertUsing<FieldNotZeroConverter>(),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.K_44));
                            });
                            table.Column("SKELP_ZAKUP_K_45", typeof(decimal), column =>
                            {
                                column.Visible(false);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.K_45).ConvertUsing<FieldNotZeroConverter>(),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.K_45));
                            });
                            table.Column("SKELP_ZAKUP_K_46", typeof(decimal), column =>
                            {
                                column.Visible(false);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.K_46).ConvertUsing<FieldNotZeroConverter>(),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.K_46));
                            });
                            table.Column("SKELP_ZAKUP_K_47", typeof(decimal), column =>
                            {
                                column.Visible(false);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.K_47).ConvertUsing<FieldNotZeroConverter>(),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.K_47));
                            });
                            table.Column("SKELP_ZAKUP_K_48", typeof(decimal), column =>
                            {
                                column.Visible(false);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.K_48).ConvertUsing<FieldNotZeroConverter>(),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.K_48));
                            });
                            table.Column("SKELP_ZAKUP_K_49", typeof(decimal), column =>
                            {
                                column.Visible(false);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.K_49).ConvertUsing<FieldNotZeroConverter>(),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.K_49));
                            });
                            table.Column("SKELP_ZAKUP_K_50", typeof(decimal), column =>
                            {
                                column.Visible(false);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.K_50).ConvertUsing<FieldNotZeroConverter>(),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.K_50));
                            });
                            table.Column("SKELP_ZAKUP_K_51", typeof(decimal), column =>
                            {
                                column.Visible(false);
                                column.Map(model => model.ForEach(m => m.WierszeZakupu).Property(p => p.K_51).ConvertUsing<FieldNotZeroConverter>(),
                                    schema => schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(p => p.K_51));
                            });
                        });

                        // The footer holds single fields rather than columns, so its mappings use
                        // Property without ForEach and bind one model value to one value under
                        // Ewidencja.SprzedazCtrl.
                        gridTable.Section("StopkaSekcja_p", "StopkaSekcja_m", sectionConfiguration =>
                        {
                            sectionConfiguration.Field("Naglowek_LiczbaWierszySprzedazy", field =>
                            {
                                // The value comes from the count of the model's WierszeSprzedazy
                                // collection, so three sales rows give 3.
                                // IntToStringActionAndConverter is attached to the schema side for
                                // LiczbaWierszySprzedazy.
                                field.Map(model => model.Property(m => m.WierszeSprzedazy.Count),
                                    schema => schema.Property(s => s.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy).ConvertUsing<IntToStringActionAndConverter>());
                            });
                            sectionConfiguration.Field("Naglowek_PodatekNalezny", field =>
                            {
                                field.Header("Podatek należny");
                                // PodatekNalezny maps directly on both sides with no converter,
                                // and it is the only footer field that sets a header.
                                field.Map(model => model.Property(m => m.PodatekNalezny),
                                    schema => schema.Property(s => s.Ewidencja.SprzedazCtrl.PodatekNalezny));
                            });
                        });
                    });
                });
            });
        }
    }
}
