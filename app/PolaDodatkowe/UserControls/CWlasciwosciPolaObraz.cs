using PolaDodatkowe.UserControls.Properties;

namespace PolaDodatkowe.UserControls
{
	/// <summary>
	/// Edits an image field's properties: shown on grids, imported, exported.
	/// </summary>
	public class CWlasciwosciPolaObraz : CWlasciwosciBase<ImageProperties>
	{
		private readonly DevExpress.XtraEditors.CheckEdit m_VisibleOnGrid;
		private readonly DevExpress.XtraEditors.CheckEdit m_Importable;
		private readonly DevExpress.XtraEditors.CheckEdit m_Exportable;

		public CWlasciwosciPolaObraz()
		{
			m_VisibleOnGrid = AddCheck("Widoczne na liście");
			m_Importable = AddCheck("Importuj");
			m_Exportable = AddCheck("Eksportuj");
			AddButtons();
		}

		protected override void LoadEditors(ImageProperties properties)
		{
			m_VisibleOnGrid.Checked = properties.VisibleOnGrid;
			m_Importable.Checked = properties.IsImportable;
			m_Exportable.Checked = properties.IsExportable;
		}

		protected override void SaveEditors(ImageProperties properties)
		{
			properties.VisibleOnGrid = m_VisibleOnGrid.Checked;
			properties.IsImportable = m_Importable.Checked;
			properties.IsExportable = m_Exportable.Checked;
		}
	}
}
