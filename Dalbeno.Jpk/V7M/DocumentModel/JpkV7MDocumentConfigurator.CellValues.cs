/*
 * Configure describes how a JPK_V7M document maps onto cell keys and onto the JPK schema by
 * driving a document-model builder. It registers a Naglowek header section and a ZakupWiersz group
 * holding a per-row purchase table and a Zakup control section. Each Field call gives a name and a
 * CLR type. Its callback then adds cell keys, marks the field with AddCleanOnEmpty, or pairs a
 * JpkV7M model path with a JPK schema path through Map. Most purchase-row keys have the form K_n,
 * with n computed in loops.
 */
using System;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Attribute;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;
using Newtonsoft.Json;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator
    : IDocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Builds the whole mapping in one pass. Each nested lambda receives the builder for the
        /// section, group, table or field just opened, so the fields it registers belong to that
        /// enclosing element.
        /// </summary>
        public void Configure(IConfigureDocumentModel<JpkV7M, JPK, JpkV7MDocument> cfg)
        {
            cfg.Section("Naglowek", (section) => {
                // AddCellValue takes both strings and the int 1 here, and the four values are
                // added in the listed order.
                section.Field("KodFormularza", typeof(int), (fd) =>
                {
                    fd.AddCellValue("JPK_VAT");
                    fd.AddCellValue(1);
                    fd.AddCellValue("2");
                    fd.AddCellValue("17");
                });

                section.Field("WariantFormularza", typeof(decimal), (fd) =>
                {
                    fd.AddCellValue("2");
                    fd.AddCellValue("7");
                    fd.AddCellValue("3");
                });
            });

            cfg.Group("ZakupWiersz", (group) => {
                // In this table every row field calls AddCleanOnEmpty except the two date fields,
                // Base_3 and ZakupVAT_Marza.
                group.Table("JPK_V7M", "WierszeZakupu", (section) => {
                    section.Field( "KodKrajuNadaniaTIN", typeof(string), (fd) => {

                        fd.AddCellValue("K_3");
                        fd.AddCellValue("PL");
                        fd.AddCleanOnEmpty();});
                    section.Field("NrKontrahenta", typeof(string), (fd) => {fd.AddCellValue("K_4"); fd.AddCleanOnEmpty(); });
                    section.Field("NazwaKontrahenta", typeof(string), (fd) => { fd.AddCellValue("K_5"); fd.AddCleanOnEmpty(); });

                    section.Field("DowodZakupu", typeof(string), (fd) => { fd.AddCellValue("K_6"); fd.AddCleanOnEmpty();  });
                    section.Field("DataZakupu", typeof(DateTime), (fd) => { fd.AddCellValue("K_7"); });
                    section.Field( "DataWplywu", typeof(DateTime?), (fd) => { fd.AddCellValue("K_8"); });
                    section.Field("DokumentZakupu", typeof(string), (fd) => { fd.AddCellValue("K_9"); fd.AddCleanOnEmpty(); });
                    // Worked keys: i=1 gives K_10, i=2 gives K_11 and i=3 gives K_12. From i=4 the
                    // key is K_{12+i-2}, so i=4 gives K_14 and i=12 gives K_22. Base_1 and Base_2
                    // are strings and the rest are Decimal.
                    foreach(int i in Enumerable.Range(1, 12))
                    {
                        String mapFieldName = $"Base_{i}";
                        switch(i)
                        {
                            case 1:
                                section.Field(mapFieldName, typeof(string), (fc) => { fc.AddCellValue($"K_{10}"); fc.AddCleanOnEmpty(); });
                                break;
                            case 2:
                                section.Field(mapFieldName, typeof(string), (fc) => { fc.AddCellValue($"K_{11}"); fc.AddCleanOnEmpty(); });
                                break;
                            case 3:
                                section.Field(mapFieldName, typeof(Decimal), (fc) => { fc.AddCellValue($"K_{12}"); });
                                break;
                            default:
                                section.Field($"{mapFieldName}", typeof(Decimal), (fc) => { fc.AddCellValue($"K_{12 + i - 2}"); fc.AddCleanOnEmpty(); });
                                break;

                        }
                    }


                    // The key is K_{23+i}, so ZakupVAT_1 reads K_24 and ZakupVAT_21 reads K_44.
                    // Since C# 5 the foreach variable is captured per iteration, so each lambda
                    // keeps its own i even if the builder runs it later.
                    foreach (int i in Enumerable.Range(1, 21))
                    {
                        section.Field($"ZakupVAT_{i}", typeof(Decimal), (fd) =>{ fd.AddCellValue($"K_{11 + 12 + i}"); fd.AddCleanOnEmpty(); });
                    }
                    // The sum 11+12+21+1 evaluates to K_45, and KwotaNaleznosci below uses K_46.
                    section.Field("Marza", typeof(Decimal?), (fd) => { fd.AddCellValue($"K_{11 + 12 + 21 + 1}"); fd.AddCleanOnEmpty(); });
                    // This field is bound by Map rather than by a cell key. The first lambda walks
                    // each WierszeZakupu row of the model and the second walks each
                    // Ewidencja.ZakupWiersz row of the schema, pairing their ZakupVAT_Marza
                    // properties.
                    section.Field("ZakupVAT_Marza", typeof(Decimal?), (fd) =>
                    {
                        fd.Map("ZakupVAT_Marza");
                        fd.Map(
                            (mm) => { mm.ForEach((x) => x.WierszeZakupu).Property((x) => x.ZakupVAT_Marza); },
                            (sm) => { sm.ForEach((x) => x.Ewidencja.ZakupWiersz).Property((x) => x.ZakupVAT_Marza); });
                    });
                    section.Field("KwotaNaleznosci", typeof(Decimal), (fd) => { fd.AddCellValue($"K_{11 + 12 + 21 + 2}"); fd.AddCleanOnEmpty(); });
                    // Enumerable.Range takes a start and a count, so this loop yields 20 through
                    // 53 and registers P_20 to P_53, each reading the K column with the same
                    // number.
                    foreach(int i in Enumerable.Range(20, 34) )
                    {
                        section.Field($"P_{i}", typeof(Decimal), (fc) => { fc.AddCellValue($"K_{i}"); fc.AddCleanOnEmpty();  });
                    }
                    // Keys continue after the loop with K_54 and K_55, then K_57.
                    section.Field("WSTfaktyczny", typeof(Decimal?), (fc) => { fc.AddCellValue($"K_{54}"); fc.AddCleanOnEmpty(); });
                    section.Field("IWstawka", typeof(decimal), (fc) => { fc.AddCellValue($"K_{55}"); fc.AddCleanOnEmpty(); });
                    section.Field("DokumentValue", typeof(Decimal), (fc) => { fc.AddCellValue($"K_{57}"); fc.AddCleanOnEmpty(); });
                });
                group.Section("JPK_V7M", "Zakup", (section) => {
                    // Pairs the model's WierszeZakupu.Count with the schema's
                    // ZakupCtrl.LiczbaWierszyZakupow, converting through Int32StringConverter.
                    section.Field("Zakup", typeof(int), (fc) => {
                        fc.Map("PodatekNaliczony");
                        fc.Map(
                            (mm) => { mm.Property((x) => x.WierszeZakupu.Count); },
                            (sm) => { sm.Property((x) => x.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow).ConvertUsing<Int32StringConverter>(); });
                    });

                    // Pairs the model's PodatekNaliczony with ZakupCtrl.PodatekNaliczony, and no
                    // converter is set.
                    section.Field("PodatekNaliczony", typeof(decimal), (fc) => {
                        fc.Map("Zakup");
                        fc.Map(
                            (mm) => { mm.Property((x) => x.PodatekNaliczony); },
                            (sm) => { sm.Property((x) => x.Ewidencja.ZakupCtrl.PodatekNaliczony); });
                    });
                });
            });
        }
    }
}
