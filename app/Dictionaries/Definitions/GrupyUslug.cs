/*
 * Defines the service groups dictionary, which has the same shape as the groups dictionary but
 * reads the oss_grupatowuslug table. Its FSymbol, FName and Automat columns are loaded through a
 * CBDUniversalDictionary created on first use. The edit grid shows all three columns, and the list
 * grid shows only the name.
 */
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dictionaries.Definitions
{
	/// <summary>
	/// The attribute's title is the single word GrupyUslug, while the Title property returns "Grupy
	/// usług", so the two strings differ.
	/// </summary>
	[DictionaryDescription("GrupyUslug")]
	public class GrupyUslug : BaseUneditableDictionaryDefinition
	{
		#region Properties
		public override CBDUniversalDictionary DataSourceLibrary
		{
			get
			{
				if (m_DataSourceLibrary == null)
				{
					List<string> columns = new List<string>();
					columns.Add("FSymbol");
					columns.Add("FName");
					columns.Add("Automat");

					m_DataSourceLibrary = new CBDUniversalDictionary("oss_grupatowuslug", columns, "FName", "DicButton_GroupID", true);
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
				return "Grupy usług";
			}

		}
		#endregion

		#region Methods

		/// <summary>
		/// Podajemy opis widoczny w formatce typu IBaseUnclosedDictionary
		/// </summary>
		public override List<DataGridViewColumn> GetColumnsForEdit()
		{
			DataGridViewColumn[] outputCollection =
			{
				//kolejność jest istotna!
				new DataGridViewTextBoxColumn() { HeaderText = "Symbol", DataPropertyName = "FSymbol", Name = "Symbol", Width = 80 },
				new DataGridViewTextBoxColumn() { HeaderText = "Nazwa", DataPropertyName = "FName", Name = "Nazwa", Width = 160 },
				new DataGridViewTextBoxColumn() { HeaderText = "Raport Automat.", DataPropertyName = "Automat", Name = "Raport Automat.", Width = 160 }
			};

			return outputCollection.ToList();
		}

		/// <summary>
		/// Metoda pozwala na zdefiniownanie widoku listy.
		/// </summary>
		public override List<GridColumn> GetColumnsForView()
		{
			// A single wide column is used because the list is shown and searched only by FName,
			// which is the SearchableColumn.
			GridColumn[] outputCollection =
			{
				//kolejność jest istotna!
				new GridColumn() { Caption = "Nazwa", FieldName = "FName", Name = "FName", Width = 400 }
			};

			return outputCollection.ToList();
		}
		#endregion
	}

}
