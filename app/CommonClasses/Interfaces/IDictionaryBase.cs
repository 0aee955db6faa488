/*
 * Contract for an editable dictionary grid. View data comes as a DataTable with DevExpress
 * GridColumn objects, and edit data as a DataTable with WinForms DataGridViewColumn objects. Flags
 * cover fitting columns, adding rows and deleting rows, and SaveChanges or CancelChanges ends an
 * edit.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CommonClasses.Interfaces
{
    public interface IDictionaryBase
    {
        bool AutoFitColumns { get; }

        bool AllowAddNewRows { get; }

        bool AllowDeleteRows { get; }

        string SearchableColumn { get; }

        string Title { get; }

        void CancelChanges();

        void CustomizeView(GridView gridView);

        List<DataGridViewColumn> GetColumnsForEdit();

        List<GridColumn> GetColumnsForView();

        DataTable GetDataForEdit();

        DataTable GetDataForView();

        void ProvideDefaultValuesForNewRow(DataRow row);

        void SaveChanges();
    }
}
