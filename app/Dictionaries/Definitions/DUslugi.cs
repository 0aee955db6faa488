/*
 * Defines the services dictionary over the d_pozosta table. It creates a CBDUniversalDictionary on
 * first use, describes the columns for the edit grid and the list grid, and turns the numeric
 * FVatRate into readable text for the list. The list grid's VAT column is unbound, so its text
 * comes only from the CustomUnboundColumnData handler that CustomizeView attaches; without that
 * call the column stays empty. AddNewRow lets a caller create and save a service from just a name,
 * filling every other column with fixed defaults.
 */
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FormEditCommon.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Dictionaries.Definitions
{
	[DictionaryDescription("Usługi")]
	public class DUslugi : BaseUneditableDictionaryDefinition, INewRowSaver
	{
		#region Properties
		/// <summary>
		/// The library is created on the first read and kept in m_DataSourceLibrary, so later reads
		/// and AddNewRow share that one instance.
		/// </summary>
		public override CBDUniversalDictionary DataSourceLibrary
		{
			get
			{
				if (m_DataSourceLibrary == null)
				{
					m_DataSourceLibrary = new CBDUniversalDictionary(
						"d_pozosta",
						new string[] { "FSymbol", "FName", "FPKWiU", "FUnitSymbol", "FSymbol", "FNetPrice", "FGrossPrice", "FVatRate", "FUnitCoefficient", "Wylaczony" },
						"FName", "Znacznik", false);
				}

				return m_DataSourceLibrary;
			}
		}

		public override string SearchableColumn
		{
			get
			{
				return "FName";
			}
		}

		public override string Title
		{
			get
			{
				return "Usługi";
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Fills the unbound OssDictOwnership cell only when the grid asks for a value; other
		/// columns and set requests are left untouched. FVatRate values 251 to 255 get fixed
		/// labels, and any other number is shown as a percentage, e.g. 8 becomes "8% VAT".
		/// </summary>
		private void View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.Column.Name == "OssDictOwnership" && e.IsGetData)
			{
				// The row must be a DataRowView, and the rate is read from FVatRate, not from the
				// unbound column's own field name.
				int m_ownershipId = BaseClasses.Helpers.DataGettingHelper.ToInt((e.Row as DataRowView)["FVatRate"]);

				if (m_ownershipId == 255)
				{
					e.Value = "Zwolnienie podmiotowe";
				}
				else if (m_ownershipId == 254)
				{
					e.Value = "Zwolniona z VAT";
				}
				else if (m_ownershipId == 253)   //zw.art.43
				{
					e.Value = "Z tytułu art.43";
				}
				else if (m_ownershipId == 252)
				{
					e.Value = "Wewnątrzwspólnotowe WDT";
				}
				else if (m_ownershipId == 251)
				{
					e.Value = "Odwrotne obciążenie";
				}
				else
				{
					e.Value = m_ownershipId + "% VAT";
				}
			}
		}

		/// <summary>
		/// Call this on the grid that shows GetColumnsForView's columns, otherwise the Stawka VAT
		/// column has nothing to display.
		/// </summary>
		public override void CustomizeView(GridView gridView)
		{
			gridView.CustomUnboundColumnData += View_CustomUnboundColumnData;
		}

		/// <summary>
		/// Podajemy opis widoczny w formatce typu IBaseUnclosedDictionary
		/// </summary>
		public override List<DataGridViewColumn> GetColumnsForEdit()
		{
			DataGridViewColumn[] outputCollection =
			{
				//kolejność jest istotna!
				new DataGridViewTextBoxColumn() { HeaderText = "Nazwa usługi", DataPropertyName = "FName", Name = "FName", Width = 160 },
				new DataGridViewTextBoxColumn() { HeaderText = "PKWiU", DataPropertyName = "FPKWiU", Name = "FPKWiU", Width = 50 },
				new DataGridViewTextBoxColumn() { HeaderText = "Jednostka", DataPropertyName = "FUnitSymbol", Name = "FUnitSymbol", Width = 80 },
				new DataGridViewTextBoxColumn() { HeaderText = "Symbol", DataPropertyName = "FSymbol", Name = "FSymbol", Width = 80 },
				new DataGridViewTextBoxColumn() {  HeaderText = "Cena netto", DataPropertyName = "FNetPrice", Name = "FNetPrice", Width = 80, DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "n2" }  },
				new DataGridViewTextBoxColumn() {  HeaderText = "Stawka VAT", DataPropertyName = "FVatRate", Name = "FVatRate", Width = 80, DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleCenter} },
				new DataGridViewTextBoxColumn() { HeaderText = "Cena brutto", DataPropertyName = "FGrossPrice", Name = "FGrossPrice", Width = 80, DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleRight, Format = "n2" }  }
			};

			return outputCollection.ToList();
		}

		/// <summary>
		/// Metoda pozwala na zdefiniownanie widoku listy.
		/// </summary>
		public override List<GridColumn> GetColumnsForView()
		{
			// The VAT column binds to OssDictOwnership, which is not a table column; UnboundType
			// makes the grid ask View_CustomUnboundColumnData for each cell.
			GridColumn[] outputCollection =
			{
				//kolejność jest istotna!
				new GridColumn() { Caption = "Nazwa usługi", FieldName = "FName", Name = "FName", Width = 160 },
				new GridColumn() { Caption = "PKWiU", FieldName = "FPKWiU", Name = "FPKWiU", Width = 50 },
				new GridColumn() { Caption = "Jednostka", FieldName = "FUnitSymbol", Name = "FUnitSymbol", Width = 80 },
				new GridColumn() { Caption = "Symbol", FieldName = "FSymbol", Name = "FSymbol", Width = 80 },
				new GridColumn() { Caption = "Cena netto", FieldName = "FNetPrice", Name = "FNetPrice", Width = 80, },
				new GridColumn() { Caption = "Stawka VAT", FieldName = "OssDictOwnership", Name = "OssDictOwnership", UnboundType=UnboundColumnType.Object, Width = 80 },
				new GridColumn() { Caption = "Cena brutto", FieldName = "FGrossPrice", Name = "FGrossPrice", Width = 80 },
				new GridColumn() { Caption = "Czas wykonania[h]", FieldName = "FUnitCoefficient", Name = "FUnitCoefficient", Width = 80 }
			};

			// Styling is applied by array index, so indices 4 to 7 must stay Cena netto, Stawka
			// VAT, Cena brutto and Czas wykonania[h]; inserting or reordering columns before them
			// moves the formatting onto the wrong columns.
			GridColumnHelper.SetColumnStyleNumeric(outputCollection[4],2);
			GridColumnHelper.SetColumnAlignCenter(outputCollection[5]);
            GridColumnHelper.SetColumnStyleNumeric(outputCollection[6], 2);
			GridColumnHelper.SetColumnStyleNumeric(outputCollection[7], 2);

            return outputCollection.ToList();
		}

		public void AddNewRow(string name)
		{
			// Goes through DataSourceLibrary, so the data source is created here if it was not
			// read before.
			DataRow newRow = DataSourceLibrary.GetNew();
			newRow["FName"] = name;
			newRow["FPKWiU"] = string.Empty;
			newRow["FUnitSymbol"] = string.Empty;
			newRow["FSymbol"] = string.Empty;
			newRow["FNetPrice"] = 0;
			newRow["FGrossPrice"] = 0;
			// New services start with a VAT rate of 23, which the list shows as "23% VAT".
			newRow["FVatRate"] = 23;
			newRow["FUnitCoefficient"] = 0;

			// The row is saved at once, so the caller needs no separate save step after AddNewRow.
			DataSourceLibrary.SaveChanges();
		}
		#endregion
	}
}
