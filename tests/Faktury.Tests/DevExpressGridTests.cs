using System.Collections.Generic;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace Faktury.Tests
{
	public class DevExpressGridTests
	{
		[Fact]
		public void GridViewOverDataTable_AnswersForFocusedRow_SortsAndAsksForUnboundValues()
		{
			var table = new DataTable();
			table.Columns.Add("ID", typeof(int));
			table.Columns.Add("Nazwa", typeof(string));
			table.Rows.Add(1, "Beta");
			table.Rows.Add(2, "Alfa");

			using (var grid = new GridControl())
			{
				var view = new GridView();
				var colNazwa = new GridColumn { FieldName = "Nazwa", Visible = true };
				var colOpis = new GridColumn { FieldName = "Opis", UnboundType = UnboundColumnType.String, Visible = true };
				view.Columns.AddRange(new[] { new GridColumn { FieldName = "ID", Visible = true }, colNazwa, colOpis });
				view.CustomUnboundColumnData += (s, e) => { if (e.IsGetData) e.Value = "#" + ((DataRowView)e.Row)["ID"]; };
				var changes = new List<int>();
				view.FocusedRowChanged += (s, e) => changes.Add(e.FocusedRowHandle);
				grid.MainView = view;
				grid.DataSource = table;

				Assert.Equal(2, view.RowCount);
				Assert.Equal(0, view.FocusedRowHandle);
				colNazwa.SortOrder = ColumnSortOrder.Ascending;
				view.FocusedRowHandle = 1;

				Assert.Equal("Beta", view.GetRowCellValue(view.FocusedRowHandle, "Nazwa"));
				Assert.Same(table.Rows[0], view.GetFocusedDataRow());
				Assert.Equal("#2", view.GetRowCellValue(0, colOpis));
				Assert.Equal(new[] { 1 }, view.GetSelectedRows());
				Assert.Contains(1, changes);

				view.SetRowCellValue(0, colNazwa, "Gamma");
				Assert.Equal("Gamma", table.Rows[1]["Nazwa"]);
			}
		}

		[Fact]
		public void TreeListBuildsNodesFromKeyAndParentFields_AndChecksRecursively()
		{
			var table = new DataTable();
			table.Columns.Add("ID", typeof(int));
			table.Columns.Add("Parent", typeof(int));
			table.Columns.Add("Nazwa", typeof(string));
			table.Rows.Add(1, 0, "Dokumenty");
			table.Rows.Add(2, 1, "Faktury");
			table.Rows.Add(3, 1, "Paragony");

			using (var tree = new TreeList { KeyFieldName = "ID", ParentFieldName = "Parent", RootValue = 0 })
			{
				tree.DataSource = table;
				tree.OptionsBehavior.AllowRecursiveNodeChecking = true;

				Assert.Single(tree.Nodes);
				Assert.Equal("Faktury", tree.FindNodeByKeyID(2)["Nazwa"]);
				tree.FindNodeByKeyID(2).Checked = true;
				Assert.Equal(System.Windows.Forms.CheckState.Indeterminate, tree.Nodes[0].CheckState);
				tree.Nodes[0].Checked = true;
				Assert.True(tree.FindNodeByKeyID(3).Checked);
			}
		}
	}
}
