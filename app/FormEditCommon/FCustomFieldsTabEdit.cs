/*
 * Edit form that adds a tab of user-defined extra fields on top of FBaseEdit. InitCustomFields
 * loads the field definition for a document kind, gives it a default tab name when none is stored,
 * and hands its model to the panel. Each time the panel reports a changed model, the definition is
 * read again, filled from the model and saved, and the tab caption is updated.
 */
using System.ComponentModel;
using System.Windows.Forms;
using BaseClasses.Enums;
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider.AdmDodatkowePola;
using DatabaseLibraries.Helpers;
using DevExpress.XtraTab;
using DialogsCommon.Panels;

namespace FormEditCommon
{
    public class FCustomFieldsTabEdit : FBaseEdit
    {
        /// <summary>
        /// Set by InitCustomFields. Later saves use only its document kind.
        /// </summary>
        private DodatkowePola _dodatkowePola;

        private IContainer components;

        public FCustomFieldsTabEdit()
        {
            InitializeComponent();
        }

        public void InitCustomFields(RodzajDokumentu rodzajDokumentu, PanelDodatkowePola panel, bool allowDesignMode)
        {
            _dodatkowePola = DodatkowePola.Wczytaj(rodzajDokumentu);
            if (string.IsNullOrEmpty(_dodatkowePola.Dokument.NazwaZakladki))
            {
                // Only the loaded copy gets this default name. The stored definition is changed
                // only when the panel later saves a model.
                _dodatkowePola.Dokument.NazwaZakladki = "Dodatkowe pola";
            }
            DodatkowePolaModel dodatkowePolaModel = DodatkowePolaHelper.ToModel(_dodatkowePola);
            panel.Inicjalizuj(dodatkowePolaModel, allowDesignMode);
            panel.ModelChanged += delegate(object _, ModelChangedEventArgs args)
            {
                // A change event with a null model is ignored and saves nothing.
                if (args.Model != null)
                {
                    DodatkowePolaModel dodatkowePolaModel2 = args.Model;
                    // The edited model keeps the document kind of the stored definition, and is
                    // written into the definition read anew, so saving updates the existing record
                    // (found by its Guid) and does not create a new one.
                    dodatkowePolaModel2.Rodzaj = dodatkowePolaModel.Rodzaj;
                    DodatkowePola zapisywane = DodatkowePola.Wczytaj(_dodatkowePola.Dokument.Rodzaj);
                    DodatkowePolaHelper.FromModel(zapisywane, dodatkowePolaModel2);
                    DodatkowePola.Zapisz(zapisywane);
                    UstawNazweZakladki(panel, dodatkowePolaModel2.NazwaZakladki);
                }
            };
            // Sets the initial tab caption from the loaded definition.
            UstawNazweZakladki(panel, dodatkowePolaModel.NazwaZakladki);
        }

        private static void UstawNazweZakladki(PanelDodatkowePola panel, string nazwaZakladki)
        {
            // The caption changes only for a non-blank name on a panel whose direct parent is an
            // XtraTabPage. Otherwise nothing happens.
            if (!string.IsNullOrWhiteSpace(nazwaZakladki))
            {
                XtraTabPage tabPage = panel.Parent as XtraTabPage;
                if (tabPage != null)
                {
                    tabPage.Text = nazwaZakladki;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(800, 450);
            Text = "FCustomFieldsTabEdit";
        }
    }
}
