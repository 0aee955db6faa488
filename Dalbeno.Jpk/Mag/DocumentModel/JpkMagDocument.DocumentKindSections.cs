/*
 * Builds the mapping and screen layout of a JpkMagDocument for the MM, RW and WZ kinds. The
 * ConfigureMapping methods register pairs of property paths on a MapperBuilder. Each pair joins a
 * JpkMag model property to a JPK schema element under a resource-string key. The ConfigureSection
 * methods add to Sections either a form section of read-only control totals or a table of typed
 * column headers. Each one then fills that section through its matching property, such as MMCtrl
 * or MMWiersz.
 */
namespace Dalbeno.Jpk.Mag.DocumentModel
{
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.Mapping;
    using Dalbeno.Jpk.Common.Mapping.Configuration;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
    using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
    using Dalbeno.Jpk.Common.Model.Mag;
    using Dalbeno.Jpk.Mag.Schema;
    using System;
    using S = Dalbeno.Jpk.Mag.Resources.Strings;

    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        /// <summary>
        /// Registers the header, company and software fields, none of which depend on MM, RW or WZ.
        /// In each AddField call the key names the field, and the Model and Schema lambdas locate
        /// its value on each side.
        /// </summary>
        private void ConfigureMapping(MapperBuilder<JpkMag, JPK> mb)
        {
            mb.AddField(S.Country).Model(m => m.Country.Country2).Schema(s => s.Naglowek.KodKraju);
            mb.AddField(S.TaxOffice).Model(m => m.Company.Office2).Schema(s => s.Naglowek.KodUrzedu);
            mb.AddField(S.CompanyIdentifier).Model(m => m.Company.Identifier).Schema(s => s.Podmiot1.IdentyfikatorPodmiotu.NIP);
            mb.AddField(S.CompanyName).Model(m => m.Company.FullName).Schema(s => s.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa);
            mb.AddField(S.RegonNumber).Model(m => m.Company.RegonNumber).Schema(s => s.Podmiot1.IdentyfikatorPodmiotu.REGON);
            // Ulica is optional in the schema. When UlicaSpecified is false, the schema side
            // yields null rather than whatever the unset element holds, so a missing street maps
            // as null. NrLokalu and Poczta below use the same guard.
            mb.AddField(S.CompanyAddress1).Model(m => m.Company.Street).Schema(s => s.Podmiot1.AdresPodmiotu.UlicaSpecified ? s.Podmiot1.AdresPodmiotu.Ulica : null);
            mb.AddField(S.CompanyAddress2a).Model(m => m.Company.BuildingNumber).Schema(s => s.Podmiot1.AdresPodmiotu.NrDomu);
            mb.AddField(S.CompanyAddress2b).Model(m => m.Company.FatNumber).Schema(s => s.Podmiot1.AdresPodmiotu.NrLokaluSpecified ? s.Podmiot1.AdresPodmiotu.NrLokalu : null);
            mb.AddField(S.CompanyAddress3).Model(m => m.Company.City).Schema(s => s.Podmiot1.AdresPodmiotu.Miejscowosc);
            mb.AddField(S.CompanyAddress4a).Model(m => m.Company.PostCode).Schema(s => s.Podmiot1.AdresPodmiotu.KodPocztowy);
            mb.AddField(S.CompanyAddress4b).Model(m => m.Company.PostOffice).Schema(s => s.Podmiot1.AdresPodmiotu.PocztaSpecified ? s.Podmiot1.AdresPodmiotu.Poczta : null);
            // The schema holds the form's kodSystemowy rather than a model code. The value
            // therefore passes through Translator.KindOfBusinessToJpkMag, and only the Code of the
            // result is paired with Criterium.Code.
            mb.AddField(S.KindOfBusiness).Model(m => m.Criterium.Code).Schema(s => Translator.KindOfBusinessToJpkMag(s.Naglowek.KodFormularza.kodSystemowy).Code);
            // The software company's name and NIP come from Naglowek.SystemInfo, using the same
            // PelnaNazwa and NIP element names as the company identifier block.
            mb.AddField(S.SoftwareCompanyName).Model(m => m.SoftwareCompany.FullName).Schema(s => s.Naglowek.SystemInfo.PelnaNazwa);
            mb.AddField(S.SoftwareCompanyIdentifier).Model(m => m.SoftwareCompany.Identifier).Schema(s => s.Naglowek.SystemInfo.NIP);
            mb.AddField(S.SoftwareCreationDate).Model(m => m.CreationDate).Schema(s => s.Naglowek.DataWytworzeniaJPK);
        }

        /// <summary>
        /// Registers the MM date and two control amounts. WartoscMKKontrolna goes to AmountMMC and
        /// WartoscMWKontrolna goes to AmountMMD. Pair them by these lines, because the model's C
        /// and D suffixes do not echo the schema letters.
        /// </summary>
        private void ConfigureMappingMM(MapperBuilder<JpkMag, JPK> mb)
        {
            mb.AddField(S.DateMM).Model(m => m.MM.DateMM).Schema(s => s.MM.DataMM);
            mb.AddField(S.AmountMMC).Model(m => m.MM.AmountMMC).Schema(s => s.MM.WartoscMKKontrolna);
            mb.AddField(S.AmountMMD).Model(m => m.MM.AmountMMD).Schema(s => s.MM.WartoscMWKontrolna);
        }
        /// <summary>
        /// Unlike MM with its two control amounts, RW and WZ each map one date and one control
        /// amount.
        /// </summary>
        private void ConfigureMappingRW(MapperBuilder<JpkMag, JPK> mb)
        {
            mb.AddField(S.DateRW).Model(m => m.RW.DateRW).Schema(s => s.RW.DataRW);
            mb.AddField(S.AmountRW).Model(m => m.RW.AmountRW).Schema(s => s.RW.WartoscRWKontrolna);
        }
        private void ConfigureMappingWZ(MapperBuilder<JpkMag, JPK> mb)
        {
            mb.AddField(S.DateWZ).Model(m => m.WZ.DateWZ).Schema(s => s.WZ.DataWZ);
            mb.AddField(S.AmountWZ).Model(m => m.WZ.AmountWZ).Schema(s => s.WZ.WartoscWZKontrolna);
        }

        /// <summary>
        /// Adds a form-layout section keyed S.MMCtrl and titled S.MM. It then gives the section an
        /// int count field and a decimal sum field. Both are read-only, so the form shows these
        /// totals but does not let them be edited.
        /// </summary>
        private void ConfigureSectionForMM()
        {
            this.Sections.Add(new JpkSection(
                S.MMCtrl,
                S.MM,
                JpkSectionLayout.Form
            ));
            this.MMCtrl.Fields.Add(new JpkField(S.NumCountMM, typeof(int), S.Count, null) { IsReadOnly = true });
            this.MMCtrl.Fields.Add(new JpkField(S.SumAmountMM, typeof(decimal), S.Amount, null) { IsReadOnly = true });
        }

        /// <summary>
        /// Adds the S.MMWiersz table with eight columns. Each JpkColumnHeader takes a key, the type
        /// of the column's values and a display title.
        /// </summary>
        private void ConfigureSectionMM()
        {
            this.Sections.Add(new JpkTable(
                    S.MMWiersz,
                    S.MMWierszTitle
            ));
            
            // This first column has a null title and is hidden and not required, so a row can
            // leave it empty without any visible column being affected.
            this.MMWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.NumMM, typeof(string), null) { IsVisible = false, IsRequired = false });
            this.MMWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.CodeMM, typeof(string), S.Code));
            this.MMWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.NameMM, typeof(string), S.Name));
            this.MMWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.UnitMM, typeof(string), S.Unit));
            this.MMWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.QuantityMM, typeof(decimal), S.Quantity));
            this.MMWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.ReasonMM, typeof(string), S.Description));
            // The end value column comes before the begin value column. Headers appear in the
            // order they are added here.
            this.MMWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.ValueTransferEndMM, typeof(decimal), S.ValueTransferEnd));
            this.MMWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.ValueTransferBeginMM, typeof(decimal), S.ValueTransferBegin));
        }
        /// <summary>
        /// Adds the S.MMWartosc table. It holds a hidden first column, the code, a DateTime begin
        /// date and end date around a decimal transfer value, and two contracted-party columns.
        /// </summary>
        private void ConfigureSectionMMW()
        {
            this.Sections.Add(new JpkTable(
                    S.MMWartosc,
                    S.MMWartoscTitle
            ));
            
            this.MMWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.NumMMW, typeof(string), null) { IsVisible = false, IsRequired = false });
            this.MMWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.CodeMMW, typeof(string), S.Code));
            this.MMWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.DateTransferBeginMM, typeof(DateTime), S.DateTransferBegin));
            this.MMWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.ValueTransferMM, typeof(decimal), S.ValueTransfer));
            this.MMWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.DateTransferEndMM, typeof(DateTime), S.DateTransferEnd));
            // Apart from the hidden first column, the contracted party's NIP and name are the only
            // columns here marked not required, so rows may leave them blank.
            this.MMWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.NipContractedPartyMM, typeof(string), S.NipContractedParty) { IsRequired = false });
            this.MMWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.NameContractedPartyMM, typeof(string), S.NameContractedParty) { IsRequired = false });
        }

        /// <summary>
        /// Follows the MM control section, but uses the RW-specific titles CountRWTitle and
        /// AmountRWTitle instead of the shared Count and Amount strings.
        /// </summary>
        private void ConfigureSectionForRW()
        {
            this.Sections.Add(new JpkSection(
                S.RWCtrl,
                S.RW,
                JpkSectionLayout.Form
            ));
            this.RWCtrl.Fields.Add(new JpkField(S.NumCountRW, typeof(int), S.CountRWTitle, null) { IsReadOnly = true });
            this.RWCtrl.Fields.Add(new JpkField(S.SumAmountRW, typeof(decimal), S.AmountRWTitle, null) { IsReadOnly = true });
        }

        /// <summary>
        /// Matches ConfigureSectionMM column for column in position, type and visibility. It
        /// differs only in its keys and in using CodeRWTitle for the code column's title.
        /// </summary>
        private void ConfigureSectionRW()
        {
            this.Sections.Add(new JpkTable(
                    S.RWWiersz,
                    S.RWWierszTitle
            ));
            
            this.RWWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.NumRW, typeof(string), null) { IsVisible = false, IsRequired = false });
            this.RWWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.CodeRW, typeof(string), S.CodeRWTitle));
            this.RWWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.NameRW, typeof(string), S.Name));
            this.RWWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.UnitRW, typeof(string), S.Unit));
            this.RWWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.QuantityRW, typeof(decimal), S.Quantity));
            this.RWWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.ReasonRW, typeof(string), S.Description));
            this.RWWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.ValueTransferEndRW, typeof(decimal), S.ValueTransferEnd));
            this.RWWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.ValueTransferBeginRW, typeof(decimal), S.ValueTransferBegin));
        }
        /// <summary>
        /// Matches ConfigureSectionMMW in column order and types. The code, begin date and value
        /// columns take RW titles, while the end date and contracted-party columns reuse the shared
        /// titles.
        /// </summary>
        private void ConfigureSectionRWW()
        {
            this.Sections.Add(new JpkTable(
                    S.RWWartosc,
                    S.RWWartoscTitle
            ));
            
            this.RWWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.NumRWW, typeof(string), null) { IsVisible = false, IsRequired = false });
            this.RWWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.CodeRWW, typeof(string), S.CodeRWTitle));
            this.RWWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.DateTransferBeginRW, typeof(DateTime), S.DateTransferBeginRWTitle));
            this.RWWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.ValueTransferRW, typeof(decimal), S.ValueTransferRWTitle));
            this.RWWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.DateTransferEndRW, typeof(DateTime), S.DateTransferEnd));
            this.RWWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.NipContractedPartyRW, typeof(string), S.NipContractedParty) { IsRequired = false });
            this.RWWartosc.ColumnHeaders.Add(new JpkColumnHeader(S.NameContractedPartyRW, typeof(string), S.NameContractedParty) { IsRequired = false });
        }

        /// <summary>
        /// Follows the MM and RW control sections, with CountWZTitle and AmountWZTitle as the
        /// titles of the read-only count and sum fields.
        /// </summary>
        private void ConfigureSectionForWZ()
        {
            this.Sections.Add(new JpkSection(
                S.WZCtrl,
                S.WZ,
                JpkSectionLayout.Form
            ));
            this.WZCtrl.Fields.Add(new JpkField(S.NumCountWZ, typeof(int), S.CountWZTitle, null) { IsReadOnly = true });
            this.WZCtrl.Fields.Add(new JpkField(S.SumAmountWZ, typeof(decimal), S.AmountWZTitle, null) { IsReadOnly = true });
        }

        /// <summary>
        /// Adds the S.WZWiersz table. Its columns match the MM and RW row tables in position and
        /// type. The second column is keyed NumberWZ, and the last two are keyed ExecutedQuantityWZ
        /// and NotExecutedQuantityWZ.
        /// </summary>
        private void ConfigureSectionWZiersze()
        {
            this.Sections.Add(new JpkTable(
                    S.WZWiersz,
                    S.WZWierszTitle
            ));
            
            this.WZWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.NumWZ, typeof(string), null) { IsVisible = false, IsRequired = false });
            this.WZWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.NumberWZ, typeof(string), S.CodeWZTitle));
            this.WZWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.NameWZ, typeof(string), S.Name));
            this.WZWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.UnitWZ, typeof(string), S.Unit));
            this.WZWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.QuantityWZ, typeof(decimal), S.Quantity));
            this.WZWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.DescriptionWZ, typeof(string), S.Description));
            // The titles shown here come from ValueTransferEnd and ValueTransferBegin, the same
            // strings used in the MM and RW row tables. Editing those resources changes the
            // headers of all three tables.
            this.WZWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.ExecutedQuantityWZ, typeof(decimal), S.ValueTransferEnd));
            this.WZWiersz.ColumnHeaders.Add(new JpkColumnHeader(S.NotExecutedQuantityWZ, typeof(decimal), S.ValueTransferBegin));
        }
    }
}
