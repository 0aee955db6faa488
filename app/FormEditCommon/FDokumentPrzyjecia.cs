/*
 * Supports forms for a received document: it fills a flag picker and wires the custom-field panel
 * for a document kind to this form. InitCustomFields loads the field definitions and passes them
 * to the panel. From then on, each panel change rewrites Model.DodatkoweWartosci as JSON. The
 * panel should already sit on its tab page when InitCustomFields runs, or the tab keeps its old
 * caption.
 */
using System;
using BaseClasses;
using BaseClasses.Enums;
using DatabaseLibraries.DatabaseObjectProvider.AdmDodatkowePola;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DialogsCommon.Panels;
using DocumentLibrariesVat.Helpers;
using Constants = DocumentLibrariesVat.Helpers.Constants;

namespace FormEditCommon
{
    public class FDokumentPrzyjecia : FExtendedForm
    {
        protected DodatkoweWartosciDokumentu Model { get; } = new DodatkoweWartosciDokumentu();

        private DodatkowePola m_DodatkowePola;

        public FDokumentPrzyjecia() {}

        protected void WczytajFlagi(ImageComboBoxEdit cboFlaga, string rodzajDokumentu)
        {
            // Clearing first lets the method be called again without duplicating entries.
            cboFlaga.Properties.Items.Clear();
            RepositoryItemImageComboBox repositoryItemImageComboBox = RepositoryHelper.CreateFlagsRepositoryItem(rodzajDokumentu);
            cboFlaga.Properties.SmallImages = repositoryItemImageComboBox.SmallImages;
            // The empty entry has a null value and no image, so choosing it means no flag; it is
            // added before the flags so it comes first.
            cboFlaga.Properties.Items.Add(new ImageComboBoxItem(Constants.EmptyItemDescription, null, -1));
            cboFlaga.Properties.Items.AddRange(repositoryItemImageComboBox.Items);
        }

        public void InitCustomFields(RodzajDokumentu rodzajDokumentu, PanelDodatkowePola panel, bool allowDesignMode)
        {
            m_DodatkowePola = DodatkowePola.Wczytaj(rodzajDokumentu);

            // The default name is set before ToModel so the model and the tab caption carry it.
            if (String.IsNullOrEmpty(m_DodatkowePola.Dokument.NazwaZakladki))
            {
                m_DodatkowePola.Dokument.NazwaZakladki = Translations.DefaultCustomFieldsTabName;
            }

            var model = DodatkowePolaHelper.ToModel(m_DodatkowePola);

            panel.Inicjalizuj(model, allowDesignMode);
            // Each change replaces the whole stored JSON; a second call to this method subscribes
            // a second handler.
            panel.ModelChanged += (o, e) => { Model.DodatkoweWartosci = e.Model.ToJsonString(); };
            PozmieniajNazweZakladki(panel, model.NazwaZakladki);
        }

        private static void PozmieniajNazweZakladki(PanelDodatkowePola panel, string nazwaZakladki)
        {
            if (!String.IsNullOrWhiteSpace(nazwaZakladki))
            {
                // Only a panel whose direct parent is an XtraTabPage gets its caption changed;
                // otherwise nothing happens.
                var parent = panel.Parent as DevExpress.XtraTab.XtraTabPage;
                if (parent != null) parent.Text = nazwaZakladki;
            }
        }
    }
}
