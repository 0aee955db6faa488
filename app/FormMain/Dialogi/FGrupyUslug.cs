/*
 * Shows service groups from NavBD's first page in an editable grid where each row gets a new Guid
 * in GuidGrupyWorkSheet when it is created. Zapisz calls NavBD.UpdateData and then closes; Anuluj
 * closes without calling it.
 */
using BaseClasses;
using System;
using System.Data;
using System.Windows.Forms;

namespace FormMain.Dialogi
{
    public partial class FGrupyUslug : FBaseForm
    {
        DatabaseLibraries.NavBDGrupyUslug NavBD = new DatabaseLibraries.NavBDGrupyUslug();

        public FGrupyUslug()
        {
            InitializeComponent();
            // btAddGroup_Click casts this back to DataTable, so FirstPage must return one or
            // adding a group throws InvalidCastException.
            gcGrupy.DataSource = this.NavBD.FirstPage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Setting NavBD to null after disposing makes a second Dispose call skip it.
            if (this.NavBD != null)
            {
                this.NavBD.Dispose();
                this.NavBD = null;
            }

            base.Dispose(disposing);
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // If UpdateData throws, Close is never reached and the dialog stays open.
            this.NavBD.UpdateData();
            this.Close();
        }

        private void btAddGroup_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)gcGrupy.DataSource;
            DataRow dr = dt.NewRow();
            DataRowCollection tempDRC = dt.Rows;
            // The Guid is set before Add, so the row joins the table already holding its value.
            dr["GuidGrupyWorkSheet"] = Guid.NewGuid();
            tempDRC.Add(dr);
        }

        private void btDeleteGroup_Click(object sender, EventArgs e)
        {
            gvGrupy.DeleteRow(gvGrupy.FocusedRowHandle);
        }

        private void gvGrupy_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Rows typed into the grid's new-item row get a Guid here, just as btAddGroup_Click
            // does for rows made by the button.
            DataRowView dr = (DataRowView)gvGrupy.GetRow(e.RowHandle);
            dr["GuidGrupyWorkSheet"] = Guid.NewGuid();
        }

    }
}
