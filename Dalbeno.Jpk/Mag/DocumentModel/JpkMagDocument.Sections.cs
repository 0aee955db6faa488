using System;
using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    /// <summary>
    /// The section steps the constructor calls, one section each (the header's only gets its
    /// description). The PZ tables and control, the WZ value table and the warehouse section are
    /// laid out in JpkMagDocument.SectionLayouts.cs; the others here, column for column as those and as the
    /// model's documents and lines: a hidden internal ID, then the schema's elements in order.
    /// </summary>
    public partial class JpkMagDocument
    {
        private void PZCtrlBody() => InitializePZCtrl();

        private void WZCtrlBody() => InitializeCtrl(Resources.WZCtrlBlank, "Wydanie zewnętrzne - suma kontrolna");

        private void Section3() => InitializeNaglowekDescription();

        private void Section4() => InitializeMagazyn();

        private void Section5() => InitializePZWartosc();

        private void Section6() => InitializePZWiersz();

        private void Section7() => InitializeWZWartosc();

        private void Section8() => InitializeWiersz(Resources.WZWiersz, "Wydanie zewnętrzne - wiersze dokumentu", "Numer WZ", "Ilość wydana");

        private void Section9() => InitializeWartoscRWMM(Resources.RWWartosc, "Rozchód wewnętrzny - wiersze nagłówka", "Numer RW");

        private void Section10() => InitializeWiersz(Resources.RWWiersz, "Rozchód wewnętrzny - wiersze dokumentu", "Numer RW", "Ilość wydana");

        private void Section11() => InitializeCtrl(Resources.RWCtrl, "Rozchód wewnętrzny - suma kontrolna");

        private void Section12() => InitializeWartoscRWMM(Resources.MMWartosc, "Przesunięcie międzymagazynowe - wiersze nagłówka", "Numer MM");

        private void Section13() => InitializeWiersz(Resources.MMWiersz, "Przesunięcie międzymagazynowe - wiersze dokumentu", "Numer MM", "Ilość wydana");

        private void Section14() => InitializeCtrl(Resources.MMCtrl, "Przesunięcie międzymagazynowe - suma kontrolna");

        /// <summary>
        /// Lines of a document kind, as PZWiersz: number of the document, goods code and name,
        /// quantity, unit, unit price and line value.
        /// </summary>
        private void InitializeWiersz(string name, string description, string numberCaption, string quantityCaption)
        {
            var table = new JpkTable(name, description);
            Sections.Add(table);
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col1", typeof(string), null) { IsVisible = false, IsRequired = false });
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col2", typeof(string), numberCaption));
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col3", typeof(string), "Kod towaru"));
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col4", typeof(string), "Nazwa towaru"));
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col5", typeof(decimal), quantityCaption));
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col6", typeof(string), "Jednostka miary"));
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col7", typeof(decimal), "Cena jednostkowa"));
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col8", typeof(decimal), "Wartość pozycji"));
        }

        /// <summary>
        /// RW and MM documents: number, date, value, date of issue, from where and to where. The
        /// program leaves RW's source and destination empty, so these two are optional.
        /// </summary>
        private void InitializeWartoscRWMM(string name, string description, string numberCaption)
        {
            var table = new JpkTable(name, description);
            Sections.Add(table);
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col1", typeof(string), null) { IsVisible = false, IsRequired = false });
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col2", typeof(string), numberCaption));
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col3", typeof(DateTime), "Data dokumentu"));
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col4", typeof(decimal), "Wartość dokumentu"));
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col5", typeof(DateTime), "Data wydania"));
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col6", typeof(string), "Skąd") { IsRequired = false });
            table.ColumnHeaders.Add(new JpkColumnHeader(name + "_Col7", typeof(string), "Dokąd") { IsRequired = false });
        }

        /// <summary>
        /// A control section as PZCtrl: the number of documents and the sum of their values, which
        /// CalculateChecksums fills.
        /// </summary>
        private void InitializeCtrl(string name, string description)
        {
            var section = new JpkSection(name, description, JpkSectionLayout.Form);
            Sections.Add(section);
            section.Fields.Add(new JpkField(name + "_Field1", typeof(int), "Liczba dokumentów", null) { IsReadOnly = true });
            section.Fields.Add(new JpkField(name + "_Field2", typeof(decimal), "Suma wartości dokumentów", null) { IsReadOnly = true });
        }
    }
}
