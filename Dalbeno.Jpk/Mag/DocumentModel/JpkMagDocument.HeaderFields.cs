/*
 * Registers field pairings for a warehouse report, each linking a property path on the JpkMag
 * model to a matching path on the JPK schema object through the MapperBuilder passed in. The
 * methods share no state besides that builder and p, and each consists solely of AddField chains.
 * The paths start at the header and entity data and then descend through files, account groups,
 * warehouses, goods groups, goods and documents. At every list level the model side names element
 * 0 by index, while the schema side names the first element through FirstOrDefault. Each
 * registration therefore describes the shape of one item per level rather than whole collections.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.Schema;
using System;
using System.Linq;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        /// <summary>
        /// Covers the header and submitting-entity fields, and none of these paths passes through a
        /// list, so no indexing appears. Each chain passes a p.ex value to AddField, then gives the
        /// model path in Model and the schema path in Schema.
        /// </summary>
        private void ConfigureHeaderFields(MapperBuilder<JpkMag, JPK> o)
        {
            o.AddField(p.ex(-1483576531)).Model(m => m.Map(x => x.Header.SystemName)).Schema(s => s.Map(x => x.Naglowek.NazwaSystemu));

            o.AddField(p.ex(-1483576556)).Model(m => m.Map(x => x.Header.FormVariant)).Schema(s => s.Map(x => x.Naglowek.WariantFormularza));

            o.AddField(p.ex(-1483576571)).Model(m => m.Map(x => x.Header.SchemaVersion)).Schema(s => s.Map(x => x.Naglowek.WersjaSchemy));

            // The model's Entity properties sit one level higher than their schema counterparts,
            // which are nested under Podmiot1.IdentyfikatorPodmiotu. For example, Entity.TaxId
            // pairs with Podmiot1.IdentyfikatorPodmiotu.NIP.
            o.AddField(p.ex(-1483576469)).Model(m => m.Map(x => x.Entity.TaxId)).Schema(s => s.Map(x => x.Podmiot1.IdentyfikatorPodmiotu.NIP));
            o.AddField(p.ex(-1483576481)).Model(m => m.Map(x => x.Entity.FullName)).Schema(s => s.Map(x => x.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa));
            o.AddField(p.ex(-1483576509)).Model(m => m.Map(x => x.Entity.Regon)).Schema(s => s.Map(x => x.Podmiot1.IdentyfikatorPodmiotu.REGON));

            // The model holds the form code as a single member, while the schema reads it from the
            // kodSystemowy member inside KodFormularza, so the schema path is one step deeper.
            o.AddField(p.ex(-1483577164)).Model(m => m.Map(x => x.Header.FormCode)).Schema(s => s.Map(x => x.Naglowek.KodFormularza.kodSystemowy));

            o.AddField(p.ex(-1483577189)).Model(m => m.Map(x => x.Header.CreationDate)).Schema(s => s.Map(x => x.Naglowek.DataWytworzeniaJPK));
        }
        /// <summary>
        /// Adds the reporting period bounds, the default currency and the office code from the
        /// header, then the date and account fields of the first file.
        /// </summary>
        private void ConfigurePeriodAndAccountFields(MapperBuilder<JpkMag, JPK> o)
        {
            o.AddField(p.ex(-1483577204)).Model(m => m.Map(x => x.Header.DateFrom)).Schema(s => s.Map(x => x.Naglowek.DataOd));

            o.AddField(p.ex(-1483577110)).Model(m => m.Map(x => x.Header.DateTo)).Schema(s => s.Map(x => x.Naglowek.DataDo));

            o.AddField(p.ex(-1483577116)).Model(m => m.Map(x => x.Header.DefaultCurrencyCode)).Schema(s => s.Map(x => x.Naglowek.DomyslnyKodWaluty));

            o.AddField(p.ex(-1483573842)).Model(m => m.Map(x => x.Header.TaxOfficeCode)).Schema(s => s.Map(x => x.Naglowek.KodUrzedu));

            // The model's Files list pairs with Magazyn.Files on the schema, so the schema path
            // carries an extra Magazyn step before reaching the list. Files[0] on the model
            // corresponds to Files.FirstOrDefault() on the schema.
            o.AddField(p.ex(-1483577129)).Model(m => m.Map(x => x.Files[0].Date)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Data));
            o.AddField(p.ex(-1483577285)).Model(m => m.Map(x => x.Files[0].AccountNumber)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().NumerKontaMagazynowego));

            o.AddField(p.ex(-1483577290)).Model(m => m.Map(x => x.Files[0].AccountName)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().NazwaKontaMagazynowego));
        }
        /// <summary>
        /// Adds the synthetic account group fields, one list level below files. Files[0].Groups[0]
        /// on the model pairs with the first Grupy element of the first schema file.
        /// </summary>
        private void ConfigureAccountGroupFields(MapperBuilder<JpkMag, JPK> o)
        {
            o.AddField(p.ex(-1483576347)).Model(m => m.Map(x => x.Files[0].Groups[0].AccountGroup)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().SyntetycznaGrupaKont));

            o.AddField(p.ex(-1483576362)).Model(m => m.Map(x => x.Files[0].Groups[0].AccountGroupName)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().NazwaSyntetycznejGrupyKont));
        }
        /// <summary>
        /// Adds warehouse, goods group and goods fields, which reach three to five list levels
        /// below the root on the model side.
        /// </summary>
        private void ConfigureWarehouseFields(MapperBuilder<JpkMag, JPK> o)
        {
            o.AddField(p.ex(-1483577312)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Id)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().NumerMagazynu));
            o.AddField(p.ex(-1483577329)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].TypeCode)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().KodTyloweMagazynu));

            o.AddField(p.ex(-1483577224)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Number)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().NumerMagazynu));
            o.AddField(p.ex(-1483577234)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Name)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().NazwaMagazynu));

            // The model reads these two values from the first goods group inside the warehouse,
            // via Warehouses[0].Groups[0]. The schema instead takes NrKontaGrupyTowarow and
            // NazwaGrupyTowarow directly from the warehouse element, so here the schema path is
            // one list level shallower than the model path.
            o.AddField(p.ex(-1483577262)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].AccountNumber)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().NrKontaGrupyTowarow));
            o.AddField(p.ex(-1483577274)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Name)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().NazwaGrupyTowarow));

            // Goods sit under the first goods group on both sides. Here Groups[0].Goods[0] pairs
            // with Grupy.FirstOrDefault().Towary.FirstOrDefault(), matching level for level.
            o.AddField(p.ex(-1483576913)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Goods[0].Number)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Towary.FirstOrDefault().NrTowaru));
            o.AddField(p.ex(-1483576930)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Goods[0].Name)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Towary.FirstOrDefault().NazwaTowaru));
        }
        /// <summary>
        /// Adds the serial number and the parts of the composite document number for the first
        /// document of the first goods group in the first warehouse.
        /// </summary>
        private void ConfigureDocumentNumberFields(MapperBuilder<JpkMag, JPK> o)
        {
            o.AddField(p.ex(-1483576953)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].SerialNumber)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().NumerSeryjny));

            // From here on the model's DocumentNumber object pairs with the schema's
            // NumerTowarowyDokumentuMagazynowego object, and the parts map member to member. For
            // example, Date maps to Date, Number to Numer and Year to RokNumeru.
            o.AddField(p.ex(-1483576851)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].DocumentNumber.Date)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().NumerTowarowyDokumentuMagazynowego.Date));
            o.AddField(p.ex(-1483576865)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].DocumentNumber.Number)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().NumerTowarowyDokumentuMagazynowego.Numer));

            o.AddField(p.ex(-1483573826)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].DocumentNumber.Year)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().NumerTowarowyDokumentuMagazynowego.RokNumeru));
            o.AddField(p.ex(-1483576886)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].DocumentNumber.Year)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().NumerTowarowyDokumentuMagazynowego.RokNumeru));

            // The two domain-number parts follow the same pattern: DomainNumber pairs with
            // NrWDziedzinie and DomainNumberInCurrency with NrWDziedzinieSRODFWALUCIE.
            o.AddField(p.ex(-1483577026)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].DocumentNumber.DomainNumber)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().NumerTowarowyDokumentuMagazynowego.NrWDziedzinie));
            o.AddField(p.ex(-1483577047)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].DocumentNumber.DomainNumberInCurrency)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().NumerTowarowyDokumentuMagazynowego.NrWDziedzinieSRODFWALUCIE));
        }
        /// <summary>
        /// Adds the document type and date, read from the same first-document element as the number
        /// fields above.
        /// </summary>
        private void ConfigureDocumentFields(MapperBuilder<JpkMag, JPK> o)
        {
            o.AddField(p.ex(-1483576327)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].Type)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().TypDokumentu));

            o.AddField(p.ex(-1483576342)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].Date)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().Data));
        }
        /// <summary>
        /// Adds the document value and the warehouse reference held inside each document-kind
        /// sub-object of the first document.
        /// </summary>
        private void ConfigureDocumentKindFields(MapperBuilder<JpkMag, JPK> o)
        {
            o.AddField(p.ex(-1483577061)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].Value)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().Wartosc));

            // Each document kind is a separate sub-object on both sides: Issue pairs with WZ,
            // InternalIssue with RW, InternalReceipt with PW and Return with RO. Within each pair,
            // WarehouseId maps to IdentyfikatorMagazynu and WarehouseKind maps to RodzajMagazynu.
            o.AddField(p.ex(-1483577086)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].Issue.WarehouseId)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().WZ.IdentyfikatorMagazynu));
            o.AddField(p.ex(-1483576973)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].Issue.WarehouseKind)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().WZ.RodzajMagazynu));

            o.AddField(p.ex(-1483576991)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].InternalIssue.WarehouseId)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().RW.IdentyfikatorMagazynu));
            o.AddField(p.ex(-1483577003)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].InternalIssue.WarehouseKind)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().RW.RodzajMagazynu));

            o.AddField(p.ex(-1483575623)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].InternalReceipt.WarehouseId)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().PW.IdentyfikatorMagazynu));
            o.AddField(p.ex(-1483575646)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].InternalReceipt.WarehouseKind)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().PW.RodzajMagazynu));

            // For the Return kind this method registers only the warehouse identifier pairing,
            // with no warehouse kind field.
            o.AddField(p.ex(-1483575663)).Model(m => m.Map(x => x.Files[0].Groups[0].Warehouses[0].Groups[0].Documents[0].Return.WarehouseId)).Schema(s => s.Map(x => x.Magazyn.Files.FirstOrDefault().Grupy.FirstOrDefault().Magazyny.FirstOrDefault().Grupy.FirstOrDefault().Dokumenty.FirstOrDefault().RO.IdentyfikatorMagazynu));
        }
    }
}
