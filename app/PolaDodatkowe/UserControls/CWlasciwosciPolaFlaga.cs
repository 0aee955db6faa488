using DatabaseLibraries.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.XtraEditors.Controls;
using PolaDodatkowe.UserControls.Properties;

namespace PolaDodatkowe.UserControls
{
	/// <summary>
	/// Edits a flag field's properties: those of a plain field and the flag chosen by default, from
	/// the flags of the document kind.
	/// </summary>
	public class CWlasciwosciPolaFlaga : CWlasciwosciBase<FlagProperties>
	{
		private readonly DevExpress.XtraEditors.ColorEdit m_Color;
		private readonly DevExpress.XtraEditors.ImageComboBoxEdit m_DefaultFlag;
		private readonly DevExpress.XtraEditors.CheckEdit m_VisibleOnGrid;
		private readonly DevExpress.XtraEditors.CheckEdit m_Importable;
		private readonly DevExpress.XtraEditors.CheckEdit m_Exportable;

		public CWlasciwosciPolaFlaga(PolaDodatkoweTypDokumentu typDokumentu)
		{
			m_Color = AddColor("Kolor");
			m_DefaultFlag = AddCombo("Domyślna flaga");
			var flagsItem = RepositoryHelper.CreateFlagsRepositoryItem(typDokumentu.FlagType);
			m_DefaultFlag.Properties.SmallImages = flagsItem.SmallImages;
			m_DefaultFlag.Properties.Items.Add(new ImageComboBoxItem("Brak", null, -1));
			m_DefaultFlag.Properties.Items.AddRange(flagsItem.Items);
			m_VisibleOnGrid = AddCheck("Widoczne na liście");
			m_Importable = AddCheck("Importuj");
			m_Exportable = AddCheck("Eksportuj");
			AddButtons();
		}

		protected override void LoadEditors(FlagProperties properties)
		{
			m_Color.EditValue = properties.Color;
			m_DefaultFlag.EditValue = properties.DefaultFlag;
			m_VisibleOnGrid.Checked = properties.VisibleOnGrid;
			m_Importable.Checked = properties.IsImportable;
			m_Exportable.Checked = properties.IsExportable;
		}

		protected override void SaveEditors(FlagProperties properties)
		{
			properties.Color = ColorOf(m_Color);
			properties.DefaultFlag = m_DefaultFlag.EditValue as int?;
			properties.VisibleOnGrid = m_VisibleOnGrid.Checked;
			properties.IsImportable = m_Importable.Checked;
			properties.IsExportable = m_Exportable.Checked;
		}
	}
}
