using PolaDodatkowe.UserControls.Properties;

namespace PolaDodatkowe.UserControls
{
	/// <summary>
	/// Edits a text field's properties: those of a plain field and the input mask.
	/// </summary>
	public class CWlasciwosciPolaTekst : CWlasciwosciBase<TextFieldProperties>
	{
		private readonly DevExpress.XtraEditors.ColorEdit m_Color;
		private readonly DevExpress.XtraEditors.TextEdit m_Mask;
		private readonly DevExpress.XtraEditors.CheckEdit m_VisibleOnGrid;
		private readonly DevExpress.XtraEditors.CheckEdit m_Importable;
		private readonly DevExpress.XtraEditors.CheckEdit m_Exportable;

		public CWlasciwosciPolaTekst()
		{
			m_Color = AddColor("Kolor");
			m_Mask = AddText("Maska");
			m_VisibleOnGrid = AddCheck("Widoczne na liście");
			m_Importable = AddCheck("Importuj");
			m_Exportable = AddCheck("Eksportuj");
			AddButtons();
		}

		protected override void LoadEditors(TextFieldProperties properties)
		{
			m_Color.EditValue = properties.Color;
			m_Mask.Text = properties.Mask;
			m_VisibleOnGrid.Checked = properties.VisibleOnGrid;
			m_Importable.Checked = properties.IsImportable;
			m_Exportable.Checked = properties.IsExportable;
		}

		protected override void SaveEditors(TextFieldProperties properties)
		{
			properties.Color = ColorOf(m_Color);
			properties.Mask = string.IsNullOrEmpty(m_Mask.Text) ? null : m_Mask.Text;
			properties.VisibleOnGrid = m_VisibleOnGrid.Checked;
			properties.IsImportable = m_Importable.Checked;
			properties.IsExportable = m_Exportable.Checked;
		}
	}
}
