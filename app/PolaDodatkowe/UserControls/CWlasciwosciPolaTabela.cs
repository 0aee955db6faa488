using PolaDodatkowe.UserControls.Properties;

namespace PolaDodatkowe.UserControls
{
	/// <summary>
	/// Edits a table's properties: caption shown, imported, exported.
	/// </summary>
	public class CWlasciwosciPolaTabela : CWlasciwosciBase<TableProperties>
	{
		private readonly DevExpress.XtraEditors.CheckEdit m_CaptionVisible;
		private readonly DevExpress.XtraEditors.CheckEdit m_Importable;
		private readonly DevExpress.XtraEditors.CheckEdit m_Exportable;

		public CWlasciwosciPolaTabela()
		{
			m_CaptionVisible = AddCheck("Widoczny tytuł");
			m_Importable = AddCheck("Importuj");
			m_Exportable = AddCheck("Eksportuj");
			AddButtons();
		}

		protected override void LoadEditors(TableProperties properties)
		{
			m_CaptionVisible.Checked = properties.IsCaptionVisible;
			m_Importable.Checked = properties.IsImportable;
			m_Exportable.Checked = properties.IsExportable;
		}

		protected override void SaveEditors(TableProperties properties)
		{
			properties.IsCaptionVisible = m_CaptionVisible.Checked;
			properties.IsImportable = m_Importable.Checked;
			properties.IsExportable = m_Exportable.Checked;
		}
	}
}
