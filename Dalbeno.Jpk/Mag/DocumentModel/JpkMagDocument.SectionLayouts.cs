/*
 * Lays out several sections of the document: tables made of typed column headers, and form
 * sections made of typed fields. Each Initialize method adds one section to Sections and then
 * fills in its columns or fields through the matching property, so within each method the Add
 * comes before any column or field is added. Columns and fields appear in the order of their Add
 * calls. The last method creates no section and only sets the description of Naglowek.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Model;
using System;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.Schema;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        private void InitializeWZWartosc()
        {
            Sections.Add(new JpkTable("WZWartosc", "Wydanie zewnętrzne - wiersze nagłówka"));
            // As in every table here, the first column has a null header and is both hidden and
            // not required, so rows can hold a value in it that the user neither sees nor must
            // supply.
            WZWartosc.ColumnHeaders.Add(new JpkColumnHeader("WZWartosc_Col1", typeof(string), null) { IsVisible = false, IsRequired = false });
            WZWartosc.ColumnHeaders.Add(new JpkColumnHeader("WZWartosc_Col2", typeof(string), "WZWartosc column 2"));
            WZWartosc.ColumnHeaders.Add(new JpkColumnHeader("WZWartosc_Col3", typeof(DateTime), "WZWartosc column 3"));
            WZWartosc.ColumnHeaders.Add(new JpkColumnHeader("WZWartosc_Col4", typeof(decimal), "WZWartosc column 4"));
            WZWartosc.ColumnHeaders.Add(new JpkColumnHeader("WZWartosc_Col5", typeof(DateTime), "WZWartosc column 5"));
            WZWartosc.ColumnHeaders.Add(new JpkColumnHeader("WZWartosc_Col6", typeof(string), "WZWartosc column 6"));
            // Col7 and Col8 are the only visible columns in this table that turn IsRequired off;
            // their headers "Column header A" and "Column header B" are reused in PZWartosc.
            WZWartosc.ColumnHeaders.Add(new JpkColumnHeader("WZWartosc_Col7", typeof(string), "Column header A") { IsRequired = false });
            WZWartosc.ColumnHeaders.Add(new JpkColumnHeader("WZWartosc_Col8", typeof(DateTime), "Column header B") { IsRequired = false });
        }

        private void InitializePZCtrl()
        {
            // This section uses JpkSectionLayout.Form and holds fields rather than columns, unlike
            // the three tables in this file.
            Sections.Add(new JpkSection("PZCtrl", "Przyjęcie zewnętrzne - suma kontrolna", JpkSectionLayout.Form));
            // Both fields are read-only and pass null as the last argument; the first holds an int
            // and the second a decimal.
            PZCtrl.Fields.Add(new JpkField("PZCtrl_Field1", typeof(int), "PZCtrl field 1", null) { IsReadOnly = true });
            PZCtrl.Fields.Add(new JpkField("PZCtrl_Field2", typeof(decimal), "PZCtrl field 2", null) { IsReadOnly = true });
        }

        private void InitializePZWiersz()
        {
            Sections.Add(new JpkTable("PZWiersz", "Przyjęcie zewnętrzne - wiersze dokumentu"));
            // Of the visible columns here, none overrides IsRequired, unlike the last two columns
            // of WZWartosc and PZWartosc.
            PZWiersz.ColumnHeaders.Add(new JpkColumnHeader("PZWiersz_Col1", typeof(string), null) { IsVisible = false, IsRequired = false });
            PZWiersz.ColumnHeaders.Add(new JpkColumnHeader("PZWiersz_Col2", typeof(string), "Column header C"));
            PZWiersz.ColumnHeaders.Add(new JpkColumnHeader("PZWiersz_Col3", typeof(string), "PZWiersz column 3"));
            PZWiersz.ColumnHeaders.Add(new JpkColumnHeader("PZWiersz_Col4", typeof(string), "PZWiersz column 4"));
            PZWiersz.ColumnHeaders.Add(new JpkColumnHeader("PZWiersz_Col5", typeof(decimal), "PZWiersz column 5"));
            PZWiersz.ColumnHeaders.Add(new JpkColumnHeader("PZWiersz_Col6", typeof(string), "PZWiersz column 6"));
            PZWiersz.ColumnHeaders.Add(new JpkColumnHeader("PZWiersz_Col7", typeof(decimal), "PZWiersz column 7"));
            PZWiersz.ColumnHeaders.Add(new JpkColumnHeader("PZWiersz_Col8", typeof(decimal), "PZWiersz column 8"));
        }

        private void InitializePZWartosc()
        {
            Sections.Add(new JpkTable("PZWartosc", "Przyjęcie zewnętrzne - wiersze nagłówka"));
            // This table matches WZWartosc column for column in types and flags, but its second
            // column is headed "Column header C", the same as in PZWiersz.
            PZWartosc.ColumnHeaders.Add(new JpkColumnHeader("PZWartosc_Col1", typeof(string), null) { IsVisible = false, IsRequired = false });
            PZWartosc.ColumnHeaders.Add(new JpkColumnHeader("PZWartosc_Col2", typeof(string), "Column header C"));
            PZWartosc.ColumnHeaders.Add(new JpkColumnHeader("PZWartosc_Col3", typeof(DateTime), "PZWartosc column 3"));
            PZWartosc.ColumnHeaders.Add(new JpkColumnHeader("PZWartosc_Col4", typeof(decimal), "PZWartosc column 4"));
            PZWartosc.ColumnHeaders.Add(new JpkColumnHeader("PZWartosc_Col5", typeof(DateTime), "PZWartosc column 5"));
            PZWartosc.ColumnHeaders.Add(new JpkColumnHeader("PZWartosc_Col6", typeof(string), "PZWartosc column 6"));
            PZWartosc.ColumnHeaders.Add(new JpkColumnHeader("PZWartosc_Col7", typeof(string), "Column header A") { IsRequired = false });
            PZWartosc.ColumnHeaders.Add(new JpkColumnHeader("PZWartosc_Col8", typeof(DateTime), "Column header B") { IsRequired = false });
        }

        private void InitializeMagazyn()
        {
            Sections.Add(new JpkSection("Magazyn", "Załącznik Magazyn", JpkSectionLayout.Form));
            // The single field has the same name and label as its section.
            Magazyn.Fields.Add(new JpkField("Magazyn", typeof(string), "Załącznik Magazyn", null));
        }

        private void InitializeNaglowekDescription()
        {
            // Naglowek is not added in this method, so it must already be non-null when this runs,
            // or the assignment throws.
            Naglowek.Description = "Header description";
        }
    }
}
