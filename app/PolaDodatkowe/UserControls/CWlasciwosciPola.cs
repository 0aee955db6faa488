using PolaDodatkowe.UserControls.Properties;

namespace PolaDodatkowe.UserControls
{
	/// <summary>
	/// Edits a plain field's properties: colour, shown on grids, imported, exported.
	/// </summary>
	public class CWlasciwosciPola : CWlasciwosciBase<FieldProperties>
	{
		private readonly DevExpress.XtraEditors.ColorEdit m_Color;
		private readonly DevExpress.XtraEditors.CheckEdit m_VisibleOnGrid;
		private readonly DevExpress.XtraEditors.CheckEdit m_Importable;
		private readonly DevExpress.XtraEditors.CheckEdit m_Exportable;

		public CWlasciwosciPola()
		{
			m_Color = AddColor("Kolor");
			m_VisibleOnGrid = AddCheck("Widoczne na liście");
			m_Importable = AddCheck("Importuj");
			m_Exportable = AddCheck("Eksportuj");
			AddButtons();
		}

		protected override void LoadEditors(FieldProperties properties)
		{
			m_Color.EditValue = properties.Color;
			m_VisibleOnGrid.Checked = properties.VisibleOnGrid;
			m_Importable.Checked = properties.IsImportable;
			m_Exportable.Checked = properties.IsExportable;
		}

		protected override void SaveEditors(FieldProperties properties)
		{
			properties.Color = ColorOf(m_Color);
			properties.VisibleOnGrid = m_VisibleOnGrid.Checked;
			properties.IsImportable = m_Importable.Checked;
			properties.IsExportable = m_Exportable.Checked;
		}
	}
}
