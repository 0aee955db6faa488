/*
 * Defines how a JPK V7K2 document's data is laid out and bound: two document-level header fields,
 * then a group holding a purchase-row table and a section. Each field or column pairs display
 * settings (header, visibility, read-only, required) with two mapping lambdas, an m side and an s
 * side. In the table, each column's ForEach calls pair the rows of WierszeZakupu on the m side
 * with the rows of Ewidencja.ZakupWiersz on the s side, so every column uses the same row
 * correspondence. Some s-side paths go through StringToIntConverter.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1649:FileNameMustMatchTypeName", Justification = "ADT project imports more general structures, thus, there is more than one DocumentConfigurators in single file.")]
    internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
        protected override void ConfigureDocument(DocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>.DocumentFieldConfigurator doc)
        {
            // The m side reads the row count from the size of the WierszeSprzedazy collection. For
            // example, three sales rows yield 3, which reaches SprzedazCtrl.LiczbaWierszySprzedazy
            // through StringToIntConverter.
            doc.Field(f =>
            {
                f.Header("LiczbaWierszySprzedazy");
                f.Map(
                    m => m.Property(x => x.WierszeSprzedazy.Count),
                    s => s.Property(x => x.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy).ConvertUsing<StringToIntConverter>());
            });
            doc.Field(f =>
            {
                // Unlike the row count, this field maps the two properties directly, with no
                // converter on either side.
                f.Header("PodatekNalezny");
                f.Map(
                    m => m.Property(x => x.PodatekNalezny),
                    s => s.Property(x => x.Ewidencja.SprzedazCtrl.PodatekNalezny));
            });
        }

        protected override void ConfigureGroup(GroupConfigurator<JpkV7K2, JPK, JpkV7K2Document> @group)
        {
            // The table and the section are both registered on the same group, the table first.
            @group.Table(ItId, ItName, ConfigureZakupWierszTable);
            @group.Section("ewidencjafa", SectionName, ConfigureZakupWierszSection);
        }

        private void ConfigureZakupWierszTable(TableConfigurator<JpkV7K2, JPK, JpkV7K2Document> tableConfigurator)
        {
            // Each column gets a header key, a CLR type and a callback that sets its display flags
            // and mapping. The Column calls run in the order written here.
            tableConfigurator.Column("DalbenoId", typeof(string), ConfigureZakupWierszDalbenoId);
            tableConfigurator.Column("X", typeof(int), ConfigureZakupWierszX);
            tableConfigurator.Column("KodKrajuNadaniaTIN", typeof(string), ConfigureZakupWierszKodKrajuNadaniaTIN);
            tableConfigurator.Column("NrDostawcy", typeof(string), ConfigureZakupWierszNrDostawcy);
            tableConfigurator.Column("NrDokumentuZakupu", typeof(string), ConfigureZakupWierszNrFaZakupu);
            tableConfigurator.Column("NazwaDostawcy", typeof(string), ConfigureZakupWierszNazwaDostawcy);
            tableConfigurator.Column("DataZakupu", typeof(DateTime), ConfigureZakupWierszDataZakupu);
            tableConfigurator.Column("DataWplywu", typeof(DateTime), ConfigureZakupWierszDataWplywu);
            tableConfigurator.Column("DokumentZakupu", typeof(string), ConfigureZakupWierszDokumentZakupu);
            tableConfigurator.Column("ImportTowaru", typeof(bool), ConfigureZakupWierszImportTowaru);
            tableConfigurator.Column("Netto", typeof(decimal), ConfigureZakupWierszNetto);
            tableConfigurator.Column("NexBazSwiadVAT", typeof(decimal), ConfigureZakupWierszNexBazSwiadVAT);
            tableConfigurator.Column("NexBazDelWTDBezVAT", typeof(decimal), ConfigureZakupWierszNexBazDelWTDBezVAT);
            tableConfigurator.Column("NexBazDelWTD23VAT", typeof(decimal), ConfigureZakupWierszNexBazDelWTD23VAT);
            tableConfigurator.Column("NexBazDelWTDPomVAT", typeof(decimal), ConfigureZakupWierszNexBazDelWTDPomVAT);
            tableConfigurator.Column("NexBazDelWTDKrajUETrDelVAT", typeof(decimal), ConfigureZakupWierszNexBazDelWTDKrajUETrDelVAT);
            tableConfigurator.Column("NexBazDelWTDKrajUEUslJedVAT", typeof(decimal), ConfigureZakupWierszNexBazDelWTDKrajUEUslJedVAT);
            tableConfigurator.Column("NexBazDelWTDKrajUEPomVAT", typeof(decimal), ConfigureZakupWierszNexBazDelWTDKrajUEPomVAT);
            tableConfigurator.Column("NexMarza", typeof(decimal), ConfigureZakupWierszNexMarza);
        }

        private void ConfigureZakupWierszDalbenoId(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> c)
        {
            // The column is hidden, and its s side is ignored. DalbenoID therefore travels with
            // each m-side row but has no counterpart among the ZakupWiersz elements.
            c.Visible(false);
            c.Map(
                m => m.ForEach(x => x.WierszeZakupu).Property(x => x.DalbenoID),
                s => s.Ignored());
        }

        private void ConfigureZakupWierszX(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> c)
        {
            c.Header(XFieldHeader);
            // The row number cannot be edited in the table. Lp on the m side is paired with
            // LpZakupu on the s side through StringToIntConverter, the same conversion the sales
            // row count uses.
            c.ReadOnly(true);
            c.Map(
                m => m.ForEach(x => x.WierszeZakupu).Property(x => x.Lp),
                s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.LpZakupu).ConvertUsing<StringToIntConverter>());
        }

        private void ConfigureZakupWierszKodKrajuNadaniaTIN(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> c)
        {
            c.Header(KodKrajuNadaniaTINFieldHeader);
            // This column is marked not required, while NrDostawcy below is marked required.
            c.Required(false);
            c.Map(
                m => m.ForEach(x => x.WierszeZakupu).Property(x => x.KodKrajuNadaniaTIN),
                s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.KodKrajuNadaniaTIN));
        }

        private void ConfigureZakupWierszNrDostawcy(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> c)
        {
            c.Header(NrDostawcyFieldHeader);
            // The supplier number is required, and it is copied as-is between the matching m-side
            // and s-side rows.
            c.Required(true);
            c.Map(
                m => m.ForEach(x => x.WierszeZakupu).Property(x => x.NrDostawcy),
                s => s.ForEach(x => x.Ewidencja.ZakupWiersz).Property(x => x.NrDostawcy));
        }
    }
}
