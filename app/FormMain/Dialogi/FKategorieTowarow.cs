using BaseClasses;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The goods categories (FMain's categories item): their names in a grid, as the service groups
    /// dialog keeps its groups. A category added here is a top-level one; OK saves, Anuluj drops
    /// the changes.
    /// </summary>
    public class FKategorieTowarow : FBaseForm
    {
        private DatabaseLibraries.NavBDKategorieTowarow NavBD = new DatabaseLibraries.NavBDKategorieTowarow();
        private readonly GridControl gcKategorie = new GridControl();
        private readonly GridView gvKategorie = new GridView();

        public FKategorieTowarow()
        {
            Text = "Kategorie towarów";
            ClientSize = new System.Drawing.Size(500, 400);
            StartPosition = FormStartPosition.CenterParent;

            var colNazwa = new GridColumn { Caption = "Nazwa", FieldName = "BDKT_Nazwa", Visible = true };
            gvKategorie.Columns.Add(colNazwa);
            gvKategorie.GridControl = gcKategorie;
            gvKategorie.InitNewRow += (sender, e) => NowaKategoria(((DataRowView)gvKategorie.GetRow(e.RowHandle)).Row);
            gcKategorie.MainView = gvKategorie;
            gcKategorie.Dock = DockStyle.Fill;

            var panel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            panel.Controls.Add(Przycisk("Dodaj", 8, (sender, e) => DodajKategorie()));
            panel.Controls.Add(Przycisk("Usuń", 96, (sender, e) => gvKategorie.DeleteRow(gvKategorie.FocusedRowHandle)));
            panel.Controls.Add(Przycisk("OK", 320, (sender, e) => { NavBD.UpdateData(); DialogResult = DialogResult.OK; }));
            panel.Controls.Add(Przycisk("Anuluj", 408, (sender, e) => Close()));
            Controls.Add(gcKategorie);
            Controls.Add(panel);

            gcKategorie.DataSource = NavBD.FirstPage();
        }

        private static SimpleButton Przycisk(string tekst, int x, EventHandler click)
        {
            var przycisk = new SimpleButton { Text = tekst, Location = new System.Drawing.Point(x, 8), Size = new System.Drawing.Size(80, 24) };
            przycisk.Click += click;
            return przycisk;
        }

        private void DodajKategorie()
        {
            DataTable dt = (DataTable)gcKategorie.DataSource;
            DataRow dr = dt.NewRow();
            NowaKategoria(dr);
            dt.Rows.Add(dr);
        }

        private static void NowaKategoria(DataRow dr)
        {
            dr["BDKT_Guid"] = Guid.NewGuid();
            dr["BDKT_KategoriaNadrzedna"] = DatabaseLibraries.NavBDKategorieTowarow.GuidNieprzypisane;
        }

        protected override void Dispose(bool disposing)
        {
            if (NavBD != null)
            {
                NavBD.Dispose();
                NavBD = null;
            }

            base.Dispose(disposing);
        }
    }
}
