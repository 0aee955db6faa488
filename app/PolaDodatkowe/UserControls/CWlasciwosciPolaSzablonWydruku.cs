using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.XtraEditors.Controls;
using PolaDodatkowe.UserControls.Properties;

namespace PolaDodatkowe.UserControls
{
	/// <summary>
	/// Edits a print-template field's properties: colour, shown on grids and the template chosen by
	/// default, from the templates of the document kind.
	/// </summary>
	public class CWlasciwosciPolaSzablonWydruku : CWlasciwosciBase<PrintTemplateProperties>
	{
		private readonly DevExpress.XtraEditors.ColorEdit m_Color;
		private readonly DevExpress.XtraEditors.ImageComboBoxEdit m_DefaultTemplate;
		private readonly DevExpress.XtraEditors.CheckEdit m_VisibleOnGrid;
		private readonly DevExpress.XtraEditors.CheckEdit m_DefaultForDocument;

		public CWlasciwosciPolaSzablonWydruku(PolaDodatkoweTypDokumentu typDokumentu)
		{
			m_Color = AddColor("Kolor");
			m_DefaultTemplate = AddCombo("Domyślny szablon");
			m_DefaultTemplate.Properties.Items.Add(new ImageComboBoxItem("Brak", null, -1));
			foreach (var szablon in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Typ == typDokumentu.PrintTemplateType))
			{
				m_DefaultTemplate.Properties.Items.Add(new ImageComboBoxItem(szablon.Nazwa, szablon.Id, -1));
			}
			m_VisibleOnGrid = AddCheck("Widoczne na liście");
			m_DefaultForDocument = AddCheck("Domyślny wydruk dokumentu");
			AddButtons();
		}

		protected override void LoadEditors(PrintTemplateProperties properties)
		{
			m_Color.EditValue = properties.Color;
			m_DefaultTemplate.EditValue = properties.DefaultPrintTemplate;
			m_VisibleOnGrid.Checked = properties.VisibleOnGrid;
			m_DefaultForDocument.Checked = properties.IsDefaultTemplateForDocument;
		}

		protected override void SaveEditors(PrintTemplateProperties properties)
		{
			properties.Color = ColorOf(m_Color);
			properties.DefaultPrintTemplate = m_DefaultTemplate.EditValue as int?;
			properties.VisibleOnGrid = m_VisibleOnGrid.Checked;
			properties.IsDefaultTemplateForDocument = m_DefaultForDocument.Checked;
		}
	}
}
