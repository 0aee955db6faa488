/*
 * Defines the currencies dictionary over the d_rodzwal table through a CBDDictionary that is
 * created on first use. The edit grid shows the name and the Wylaczony check box, and the list
 * grid shows only the name. New rows start with Wylaczony set to 1, whether they are added in the
 * edit grid or through AddNewRow.
 */
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Dictionaries.Definitions
{
	[DictionaryDescription("Waluty")]
	public class DWaluty : BaseDictionaryDefinition, INewRowSaver
	{
		#region Properties
		public override CBDDictionary DataSourceLibrary
		{
			get
			{
				if (m_DataSourceLibrary == null)
				{
					m_DataSourceLibrary = new CBDDictionary("d_rodzwal",
									new string[] { "FSymbol", "FName", "Wylaczony" },
									"FName", true);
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
				return "Waluty";
			}
		}

		#endregion

		#region Methods
		public override List<DataGridViewColumn> GetColumnsForEdit()
		{
			DataGridViewColumn[] outputCollection =
			{
				//kolejność jest istotna!
				new DataGridViewTextBoxColumn() {HeaderText="Nazwa waluty", Name="FName", DataPropertyName="FName", Width=300 },
				new DataGridViewCheckBoxColumn() {HeaderText="Wyłączony", Name="Wylaczony", DataPropertyName="Wylaczony", Width=60 }
			};

			return outputCollection.ToList();
		}

		public override List<GridColumn> GetColumnsForView()
		{
			GridColumn[] outputCollection =
			{
				//kolejność jest istotna!
				new GridColumn() {Caption="Nazwa waluty", FieldName="FName", Name="FName", Width=300 },
			};

			return outputCollection.ToList();
		}


		/// <summary>
		/// Rows added from the edit form get the same Wylaczony value that AddNewRow sets, so both
		/// paths create currencies with the flag on.
		/// </summary>
		public override void ProvideDefaultValuesForNewRow(DataRow row)
		{
			row["Wylaczony"] = 1;
		}

		/// <summary>
		/// Only FName and Wylaczony are set; FSymbol is left as GetNew returns it.
		/// </summary>
		public void AddNewRow(string name)
		{
			// Reads through DataSourceLibrary, so the library is created on first use.
			DataRow newRow = DataSourceLibrary.GetNew();
			newRow["FName"] = name;
			newRow["Wylaczony"] = 1;

			DataSourceLibrary.SaveChanges();
		}
		#endregion
	}
}
