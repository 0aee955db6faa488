using PolaDodatkowe.UserControls.Properties;

namespace PolaDodatkowe.UserControls
{
	/// <summary>
	/// Edits a user's tab page properties: its colour.
	/// </summary>
	public class CWlasciwosciZakladki : CWlasciwosciBase<TabPageProperties>
	{
		private readonly DevExpress.XtraEditors.ColorEdit m_Color;

		public CWlasciwosciZakladki()
		{
			m_Color = AddColor("Kolor");
			AddButtons();
		}

		protected override void LoadEditors(TabPageProperties properties)
		{
			m_Color.EditValue = properties.Color;
		}

		protected override void SaveEditors(TabPageProperties properties)
		{
			properties.Color = ColorOf(m_Color);
		}
	}
}
