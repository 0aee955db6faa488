/*
 * Defines the string keys for groups, sections and columns of a VAT document, and registers the
 * mappers that move data between the internal VAT model and the JPK schema classes. SectionNames
 * and the column-name classes together address single cells through a section-and-column indexer,
 * and GroupNames names the groups passed to ToSection. ConfigureMappings fills the registry it is
 * given in two directions. ModelToJpk builds schema rows and control records from the model, and
 * JpkToDalbeno copies schema rows and control values back into model sections. Sales and purchase
 * data always go to separate section keys, so the two never overwrite each other's cells.
 */
using Dalbeno.Jpk.Common.Collections;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Mappers;
using Dalbeno.Jpk.Common.Mapping.Metadata;
using Dalbeno.Jpk.Common.Mapping.Registration;
using Dalbeno.Jpk.Vat3.Schema;
using System;
using System.Collections.Generic;
using System.Linq;

using SectionNames = Dalbeno.Jpk.Vat3.DocumentModel.JpkVat3Document.SectionNames;

using SprzedazWierszColumnNames = Dalbeno.Jpk.Vat3.DocumentModel.JpkVat3Document.SprzedazWierszColumnNames;
using SprzedazCtrlColumnNames = Dalbeno.Jpk.Vat3.DocumentModel.JpkVat3Document.SprzedazCtrlColumnNames;
using ZakupWierszColumnNames = Dalbeno.Jpk.Vat3.DocumentModel.JpkVat3Document.ZakupWierszColumnNames;
using ZakupCtrlColumnNames = Dalbeno.Jpk.Vat3.DocumentModel.JpkVat3Document.ZakupCtrlColumnNames;

using JpkVatDocument = Dalbeno.Jpk.Common.DocumentModel.JpkDocument<Dalbeno.Jpk.Common.Model.Vat.JpkVat, Dalbeno.Jpk.Vat3.Schema.JPK>;
using JpkVatModel = Dalbeno.Jpk.Common.Model.Vat.JpkVat;
using JpkVatSchema = Dalbeno.Jpk.Vat3.Schema.JPK;

using Sprzedaz = Dalbeno.Jpk.Common.Model.Vat.Sprzedaz;
using DalbenoSprzedazWiersz = Dalbeno.Jpk.Common.Model.Vat.SprzedazWiersz;
using JpkVatSprzedazWiersz = Dalbeno.Jpk.Vat3.Schema.JPKSprzedazWiersz;

using SprzedazCtrl = Dalbeno.Jpk.Common.Model.Vat.SprzedazCtrl;
using JpkVatSprzedazCtrl = Dalbeno.Jpk.Vat3.Schema.JPKSprzedazCtrl;

using Zakup = Dalbeno.Jpk.Common.Model.Vat.Zakup;
using DalbenoZakupWiersz = Dalbeno.Jpk.Common.Model.Vat.ZakupWiersz;
using JpkVatZakupWiersz = Dalbeno.Jpk.Vat3.Schema.JPKZakupWiersz;

using ZakupCtrl = Dalbeno.Jpk.Common.Model.Vat.ZakupCtrl;
using JpkVatZakupCtrl = Dalbeno.Jpk.Vat3.Schema.JPKZakupCtrl;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public partial class JpkVat3Document : JpkVatDocument
    {
        /// <summary>
        /// Group keys passed to ToSection when schema rows are copied into model groups; Sprzedaz
        /// holds sales rows and Zakup holds purchase rows.
        /// </summary>
        public static class GroupNames
        {
            public const String DaneOgolne = nameof(DaneOgolne);
            public const String Sprzedaz = nameof(Sprzedaz);
            public const String Zakup = nameof(Zakup);
        }
        /// <summary>
        /// Section keys, wrapped in SectionName or passed directly to the cell indexer. Each
        /// section name also serves as the suffix of its DalbenoID column key.
        /// </summary>
        public static class SectionNames
        {
            public const String SprzedazWiersz = nameof(SprzedazWiersz);
            public const String SprzedazCtrl = nameof(SprzedazCtrl);
            public const String ZakupWiersz = nameof(ZakupWiersz);
            public const String ZakupCtrl = nameof(ZakupCtrl);
        }
        /// <summary>
        /// Column keys for a sales row. The same keys index the schema's JPKSprzedazWiersz objects,
        /// so each key has to match the name under which that object exposes the value.
        /// </summary>
        public static class SprzedazWierszColumnNames
        {
            /// <summary>
            /// The suffix makes this key "DalbenoID/SprzedazWiersz", which keeps the sales row
            /// identifier distinct from the purchase one. Without it, both row sections would share
            /// one column key.
            /// </summary>
            public const String DalbenoID = nameof(DalbenoID) + "/" + SectionNames.SprzedazWiersz;
            public const string LpSprzedazy = "LpSprzedazy";
            public const string NrKontrahenta = "NrKontrahenta";
            public const string NazwaKontrahenta = "NazwaKontrahenta";
            public const string AdresKontrahenta = "AdresKontrahenta";
            public const string DowodSprzedazy = "DowodSprzedazy";
            public const string DataWystawienia = "DataWystawienia";
            public const string DataSprzedazy = "DataSprzedazy";
            public const string K_10 = "K_10";
            public const string K_11 = "K_11";
            public const string K_12 = "K_12";
            public const string K_13 = "K_13";
            public const string K_14 = "K_14";
            public const string K_15 = "K_15";
            public const string K_16 = "K_16";
            public const string K_17 = "K_17";
            public const string K_18 = "K_18";
            public const string K_19 = "K_19";
            public const string K_20 = "K_20";
            public const string K_21 = "K_21";
            public const string K_22 = "K_22";
            public const string K_23 = "K_23";
            public const string K_24 = "K_24";
            public const string K_25 = "K_25";
            public const string K_26 = "K_26";
            public const string K_27 = "K_27";
            public const string K_28 = "K_28";
            public const string K_29 = "K_29";
            public const string K_30 = "K_30";
            public const string K_31 = "K_31";
            public const string K_32 = "K_32";
            public const string K_33 = "K_33";
            public const string K_34 = "K_34";
            public const string K_35 = "K_35";
            public const string K_36 = "K_36";
            public const string K_37 = "K_37";
            public const string K_38 = "K_38";
            public const string K_39 = "K_39";
        }
        /// <summary>
        /// Column keys for the sales control section. The mappers in both directions read and write
        /// them only together with SectionNames.SprzedazCtrl.
        /// </summary>
        public static class SprzedazCtrlColumnNames
        {
            public const string LiczbaWierszySprzedazy = "LiczbaWierszySprzedazy";
            public const string PodatekNalezny = "PodatekNalezny";
        }
        /// <summary>
        /// Column keys for a purchase row. The DalbenoID, LpZakupu, NrDostawcy through DataWplywu,
        /// and K_43 to K_50 keys are written by the JpkVatZakupWiersz mapper below.
        /// </summary>
        public static class ZakupWierszColumnNames
        {
            /// <summary>
            /// This yields "DalbenoID/ZakupWiersz". It must stay distinct from the sales
            /// identifier, because both may sit in the same document.
            /// </summary>
            public const String DalbenoID = nameof(DalbenoID) + "/" + SectionNames.ZakupWiersz;
            /// <summary>
            /// Unlike its neighbours, this key is not the constant's own name, so a lookup by the
            /// plain name Typ finds nothing.
            /// </summary>
            public const string Typ = "typ (zakup)";
            public const string LpZakupu = "LpZakupu";
            public const string NrDostawcy = "NrDostawcy";
            public const string NazwaDostawcy = "NazwaDostawcy";
            public const string AdresDostawcy = "AdresDostawcy";
            public const string DowodZakupu = "DowodZakupu";
            public const string DataZakupu = "DataZakupu";
            public const string DataWplywu = "DataWplywu";
            public const string K_43 = "K_43";
            public const string K_44 = "K_44";
            public const string K_45 = "K_45";
            public const string K_46 = "K_46";
            public const string K_47 = "K_47";
            public const string K_48 = "K_48";
            public const string K_49 = "K_49";
            public const string K_50 = "K_50";
        }
        /// <summary>
        /// Column keys for the purchase control section, used together with SectionNames.ZakupCtrl.
        /// </summary>
        public static class ZakupCtrlColumnNames
        {
            public const string LiczbaWierszyZakupow = "LiczbaWierszyZakupow";
            public const string PodatekNaliczony = "PodatekNaliczony";
        }
        /// <summary>
        /// Registers every mapper for this document on the given registry. The ModelToJpk
        /// registrations and configurations come first, then the JpkToDalbeno ones. Each Configure
        /// call fetches the configuration for a type pair and adds one rule to it.
        /// </summary>
        protected override void ConfigureMappings(MapperRegistry mapperRegistry)
        {

            // The handler for the whole-model pair does nothing itself. The work for this pair is
            // added further down through Configure on the same pair.
            mapperRegistry.ModelToJpk
                .Register<JpkVatModel, JpkVatSchema>((metamodel, oMdl, oSch) => { })



                .Register<DalbenoSprzedazWiersz, JpkVatSprzedazCtrl>((metamodel, dalbenoObj, jpkObj) =>
                {
                    // The sales control values are read from the SprzedazCtrl section of the row
                    // object through the section-and-column indexer. The count is converted to
                    // integer text, and the tax amount to a decimal value.
                    jpkObj.LiczbaWierszySprzedazy = dalbenoObj[SectionNames.SprzedazCtrl, SprzedazCtrlColumnNames.LiczbaWierszySprzedazy].ToIntegerString();

                    jpkObj.PodatekNalezny = dalbenoObj[SectionNames.SprzedazCtrl, SprzedazCtrlColumnNames.PodatekNalezny].ToDecimalValue();
                })




                ;

                var sd1 = Vat.SprzedazMappersPrzed2020(mapperRegistry);
                Vat.SprzedazMappers2020(mapperRegistry);

                // Fetches the configuration for the model-to-schema pair registered at the top of
                // the chain, so the rules below extend that pair.
                var mdl = mapperRegistry.ModelToJpk.Configure<JpkVatModel, JpkVatSchema>();

                // Each DalbenoZakupWiersz in the model's Zakup collection becomes one
                // JpkVatZakupWiersz in the schema's ZakupWiersz list.
                mdl.Configure(o => o.ForEach<DalbenoZakupWiersz, JpkVatZakupWiersz>(o => o.Zakup, o => o.ZakupWiersz));


                // The control row count is taken from the collection itself rather than from a
                // stored cell, so three purchase rows give LiczbaWierszyZakupow 3. The named
                // converter is applied to that value.
                mdl.Configure(o => o.Property(o => o.Zakup.Count, o => o.ZakupCtrl.LiczbaWierszyZakupow).ConvertUsing<Common.Mapping.Converters.StringToInt32Converter>());
                // The input-tax control total comes straight from the model's TotalPurchaseVat
                // property.
                mdl.Configure(o => o.Property(o => o.TotalPurchaseVat, o => o.ZakupCtrl.PodatekNaliczony));




                mapperRegistry.JpkToDalbeno
                    .Register<JpkVatSchema, JpkVatModel>((metamodel, jpkObj, dalbenoObj) => {

                        var v = jpkObj.SprzedazWiersz.Sum(o =>
                            o[SprzedazWierszColumnNames.K_15].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_17].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_19].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_31].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_33].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_35].GetValueOrDefault<decimal>()
                            );

                        var v2 = jpkObj.SprzedazWiersz.Sum(o =>
                            o[SprzedazWierszColumnNames.K_16].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_18].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_20].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_24].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_26].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_28].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_30].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_33].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_35].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_36].GetValueOrDefault<decimal>()
                            + o[SprzedazWierszColumnNames.K_37].GetValueOrDefault<decimal>()
                            - o[SprzedazWierszColumnNames.K_38].GetValueOrDefault<decimal>()
                            - o[SprzedazWierszColumnNames.K_39].GetValueOrDefault<decimal>()
                            );
                    })
                    .Register<JpkVatSchema, Sprzedaz>((metamodel, jpkObj, dalbenoObj) => {

                        // Copies all sales rows into the model under the Sprzedaz group. The
                        // control cells are then set from the schema's SprzedazCtrl.
                        jpkObj.SprzedazWiersz.ToSection(dalbenoObj, GroupNames.Sprzedaz);

                        // The count and the tax total are written here and again by the
                        // SprzedazCtrl mapper below. Whichever of the two targets is mapped, its
                        // SprzedazCtrl section receives both control values.
                        dalbenoObj[new SectionName(SectionNames.SprzedazCtrl), SprzedazCtrlColumnNames.LiczbaWierszySprzedazy] = jpkObj.SprzedazCtrl.LiczbaWierszySprzedazy;
                        dalbenoObj[new SectionName(SectionNames.SprzedazCtrl), SprzedazCtrlColumnNames.PodatekNalezny] = jpkObj.SprzedazCtrl.PodatekNalezny;

                    })
                    .Register<JpkVatSchema, SprzedazCtrl>((metamodel, jpkObj, dalbenoObj) => {
                        // Same two cells as in the Sprzedaz mapper above, for the case where the
                        // target is the control object alone.
                        dalbenoObj[new SectionName(SectionNames.SprzedazCtrl), SprzedazCtrlColumnNames.LiczbaWierszySprzedazy] = jpkObj.SprzedazCtrl.LiczbaWierszySprzedazy;
                        dalbenoObj[new SectionName(SectionNames.SprzedazCtrl), SprzedazCtrlColumnNames.PodatekNalezny] = jpkObj.SprzedazCtrl.PodatekNalezny;
                    })
                    .Register<JpkVatZakupWiersz, DalbenoZakupWiersz>((metamodel, jpkObj, dalbenoObj) => {
                        // The row's RowNumber is stored as a QualifiedCellAddress under the key
                        // DalbenoID/ZakupWiersz. This keeps it apart from the sales identifier,
                        // whose key ends in SprzedazWiersz.
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.DalbenoID] = (QualifiedCellAddress)jpkObj.RowNumber;

                        // The text and date fields of the purchase row are copied one to one, each
                        // into the ZakupWiersz section under its own column key.
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.LpZakupu] = jpkObj.LpZakupu;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.NrDostawcy] = jpkObj.NrDostawcy;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.NazwaDostawcy] = jpkObj.NazwaDostawcy;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.AdresDostawcy] = jpkObj.AdresDostawcy;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.DowodZakupu] = jpkObj.DowodZakupu;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.DataZakupu] = jpkObj.DataZakupu;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.DataWplywu] = jpkObj.DataWplywu;

                        // The amount fields K_43 to K_50 are copied into cells the same way. K_47
                        // to K_50 also receive property rules at the end of this method.
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.K_43] = jpkObj.K_43;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.K_44] = jpkObj.K_44;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.K_45] = jpkObj.K_45;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.K_46] = jpkObj.K_46;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.K_47] = jpkObj.K_47;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.K_48] = jpkObj.K_48;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.K_49] = jpkObj.K_49;
                        dalbenoObj[new SectionName(SectionNames.ZakupWiersz), ZakupWierszColumnNames.K_50] = jpkObj.K_50;
                    })
                    .Register<JpkVatSchema, Zakup>((metamodel, jpkObj, dalbenoObj) => {
                        // Copies all purchase rows into the model under the Zakup group. The two
                        // ZakupCtrl cells are then set, mirroring the sales mapper above.
                        jpkObj.ZakupWiersz.ToSection(dalbenoObj, GroupNames.Zakup);

                        dalbenoObj[new SectionName(SectionNames.ZakupCtrl), ZakupCtrlColumnNames.LiczbaWierszyZakupow] = jpkObj.ZakupCtrl.LiczbaWierszyZakupow;
                        dalbenoObj[new SectionName(SectionNames.ZakupCtrl), ZakupCtrlColumnNames.PodatekNaliczony] = jpkObj.ZakupCtrl.PodatekNaliczony;

                    })
                    .Register<JpkVatSchema, ZakupCtrl>((metamodel, jpkObj, dalbenoObj) => {
                        // Writes the same two purchase control cells as the Zakup mapper, for the
                        // case where the target is the control object alone.
                        dalbenoObj[new SectionName(SectionNames.ZakupCtrl), ZakupCtrlColumnNames.LiczbaWierszyZakupow] = jpkObj.ZakupCtrl.LiczbaWierszyZakupow;
                        dalbenoObj[new SectionName(SectionNames.ZakupCtrl), ZakupCtrlColumnNames.PodatekNaliczony] = jpkObj.ZakupCtrl.PodatekNaliczony;
                    })
                    ;

            // Maps each element of the schema's ZakupWiersz list into the model's Zakup
            // collection.
            mapperRegistry.JpkToDalbeno.Configure<JpkVatSchema, JpkVatModel>().Configure(o => o.ForEach(o => o.ZakupWiersz, o => o.Zakup));
            // Adds property rules copying K_47 to K_50 between same-named properties. These work
            // alongside the cell writes in the handler registered for this pair.
            mapperRegistry.JpkToDalbeno.Configure<JpkVatZakupWiersz, DalbenoZakupWiersz>().Configure(o => o.Property(o => o.K_47, o => o.K_47));
            mapperRegistry.JpkToDalbeno.Configure<JpkVatZakupWiersz, DalbenoZakupWiersz>().Configure(o => o.Property(o => o.K_48, o => o.K_48));
            mapperRegistry.JpkToDalbeno.Configure<JpkVatZakupWiersz, DalbenoZakupWiersz>().Configure(o => o.Property(o => o.K_49, o => o.K_49));
            mapperRegistry.JpkToDalbeno.Configure<JpkVatZakupWiersz, DalbenoZakupWiersz>().Configure(o => o.Property(o => o.K_50, o => o.K_50));
        }
    }
}
