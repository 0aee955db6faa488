using PolaDodatkowe.UserControls.Properties;

namespace PolaDodatkowe.UserControls
{
	/// <summary>
	/// Edits a predefined tab page's properties: shown or hidden, and its colour.
	/// </summary>
	public class CWlasciwosciZakladkiPredefiniowanej : CWlasciwosciBase<PredefinedTabPageProperties>
	{
		private readonly DevExpress.XtraEditors.CheckEdit m_Visible;
		private readonly DevExpress.XtraEditors.ColorEdit m_Color;

		public CWlasciwosciZakladkiPredefiniowanej()
		{
			m_Visible = AddCheck("Widoczna");
			m_Color = AddColor("Kolor");
			AddButtons();
		}

		protected override void LoadEditors(PredefinedTabPageProperties properties)
		{
			m_Visible.Checked = properties.IsVisible;
			m_Visible.Enabled = !properties.AlwaysVisible;
			m_Color.EditValue = properties.Color;
		}

		protected override void SaveEditors(PredefinedTabPageProperties properties)
		{
			properties.IsVisible = m_Visible.Checked;
			properties.Color = ColorOf(m_Color);
		}
	}
}
