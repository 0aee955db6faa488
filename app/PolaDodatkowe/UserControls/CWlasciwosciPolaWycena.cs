using PolaDodatkowe.UserControls.Properties;

namespace PolaDodatkowe.UserControls
{
	/// <summary>
	/// Edits a pricing panel's properties: summary shown, imported, exported.
	/// </summary>
	public class CWlasciwosciPolaWycena : CWlasciwosciBase<PricingPanelProperties>
	{
		private readonly DevExpress.XtraEditors.CheckEdit m_SummaryVisible;
		private readonly DevExpress.XtraEditors.CheckEdit m_Importable;
		private readonly DevExpress.XtraEditors.CheckEdit m_Exportable;

		public CWlasciwosciPolaWycena()
		{
			m_SummaryVisible = AddCheck("Widoczne podsumowanie");
			m_Importable = AddCheck("Importuj");
			m_Exportable = AddCheck("Eksportuj");
			AddButtons();
		}

		protected override void LoadEditors(PricingPanelProperties properties)
		{
			m_SummaryVisible.Checked = properties.SummaryVisible;
			m_Importable.Checked = properties.IsImportable;
			m_Exportable.Checked = properties.IsExportable;
		}

		protected override void SaveEditors(PricingPanelProperties properties)
		{
			properties.SummaryVisible = m_SummaryVisible.Checked;
			properties.IsImportable = m_Importable.Checked;
			properties.IsExportable = m_Exportable.Checked;
		}
	}
}
