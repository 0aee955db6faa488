/*
 * Supports forms for an issued document with flag and custom-field setup, warehouse and currency
 * pickers, a VAT grid column, and a stock shortage check. Derived forms supply DataWydania,
 * IdMagazynu, Pozycje and SprawdzajBrakiTowaru. SprawdzBrakiTowaru reads these values and gets
 * stock through the cached DajStanyTowarow. It then sorts short materials into a warning list and
 * a to-produce list. TowarDoProdukcji reads the to-produce list, so it only reflects the latest
 * run of SprawdzBrakiTowaru.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.AdmDodatkowePola;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DialogsCommon.Panels;
using DocumentLibrariesVat.Helpers;
using Constants = DocumentLibrariesVat.Helpers.Constants;

namespace FormEditCommon
{
    public class FDokumentWydania : FExtendedForm
    {
        protected DodatkoweWartosciDokumentu Model { get; } = new DodatkoweWartosciDokumentu();

        private DodatkowePola m_DodatkowePola;

        /// <summary>
        /// Stock lists keyed by date number times 100 plus warehouse id; nothing here removes
        /// entries, so a key keeps its first loaded stock for the life of the form.
        /// </summary>
        private readonly Dictionary<int, List<PozycjaStanuTowaru>> m_StanyMemory = new Dictionary<int, List<PozycjaStanuTowaru>>();

        /// <summary>
        /// Both lists are rebuilt by SprawdzBrakiTowaru; a material id lands in at most one of them
        /// per run.
        /// </summary>
        protected List<int> m_BrakiMaterialowToProduce = new List<int>();
        protected List<int> m_BrakiMaterialowWarning = new List<int>();
        /// <summary>
        /// The provider is created on the first read of Value, not when the form is built.
        /// </summary>
        protected Lazy<MaterialsDictionaryProvider> m_Materialy = new Lazy<MaterialsDictionaryProvider>(() => CDatabaseObjectProvider.GetMaterialsProvider(true, false));
        protected Color m_ProduceColor = Color.FromArgb(194, 234, 159);

        public FDokumentWydania() {}

        /// <summary>
        /// Without an override these return defaults; SprawdzajBrakiTowaru is then false, so
        /// SprawdzBrakiTowaru does nothing.
        /// </summary>
        protected virtual DateTime DataWydania { get; }

        protected virtual int IdMagazynu { get; }

        protected virtual IEnumerable<IWierszPrzeliczalny> Pozycje { get; }

        protected virtual bool SprawdzajBrakiTowaru { get; }

        /// <summary>
        /// Serves both reads and writes of the VAT cell, and only for rows that are
        /// IWierszPrzeliczalny.
        /// </summary>
        protected static void HandleVATColumnData(CustomColumnDataEventArgs e)
        {
            if (e.Row is IWierszPrzeliczalny detail)
            {
                if (e.IsGetData)
                {
                    e.Value = detail.VAT.ToActualString();
                }
                else if (e.IsSetData)
                {
                    // Text is upper-cased before it is compared with the codes, which map to the
                    // numbers 255 down to 251. Blank or whitespace-only text gives 252. Otherwise
                    // an integer such as "8" is stored as 8, and anything else, such as "abc",
                    // falls back to 23. Only the blank and last code checks trim the text.
                    if (e.Value.ToString().ToUpper() == Constants.BrakPodatku)
                        detail.VAT = 255;
                    else if (e.Value.ToString().ToUpper() == Constants.PoleD)
                        detail.VAT = 254;
                    else if (e.Value.ToString().ToUpper() == Constants.NP)
                        detail.VAT = 253;
                    else if (e.Value.ToString().ToUpper().Trim() == String.Empty)
                        detail.VAT = 252;
                    else if (e.Value.ToString().ToUpper().Trim() == Constants.OO)
                        detail.VAT = 251;
                    else if (Int32.TryParse(e.Value.ToString(), out var vat))
                        detail.VAT = vat;
                    else detail.VAT = 23;
                }
            }
        }

        protected List<PozycjaStanuTowaru> DajStanyTowarow(int idMagazynu, DateTime data)
        {
            // The key is the date number times 100 plus the warehouse id. It stays unique only
            // while warehouse ids are 0 to 99, so other warehouses are loaded without caching.
            if (idMagazynu < 0 || idMagazynu >= 100)
            {
                return StanyMagazynuHolder.DajStanWszystkichTowarow(data, idMagazynu, false);
            }
            // With a date number of 1000 and warehouse 7 the key is 1000*100+7 = 100007.
            int key = DateTimeHelper.ToInt(data) * 100 + idMagazynu;
            if (m_StanyMemory.ContainsKey(key))
            {
                return m_StanyMemory[key];
            }
            // The cached list itself is returned, so every caller with the same key shares one
            // instance.
            m_StanyMemory.Add(key, new List<PozycjaStanuTowaru>());
            List<PozycjaStanuTowaru> stany = StanyMagazynuHolder.DajStanWszystkichTowarow(data, idMagazynu, false);
            m_StanyMemory[key].AddRange(stany);
            return m_StanyMemory[key];
        }

        protected void PopulateMagazyny(ImageComboBoxEdit control)
        {
            var data = DatabaseCache.Cache.Magazyny;

            control.Properties.Items.Clear();

            // Only active warehouses are offered, sorted by name, with the warehouse ID as the
            // item value.
            foreach (IMagazyn item in data.Where(e => e.Aktywny).OrderBy(e => e.Nazwa))
            {
                control.Properties.Items.Add(new ImageComboBoxItem(item.Nazwa, item.ID, -1));
            }

            // SingleOrDefault throws if more than one warehouse is marked default; a default
            // warehouse is selected even when it is inactive.
            var mag = data.SingleOrDefault(e => e.Domyslny);
            // With no default, the first active warehouse by name is chosen; First throws if none
            // is active.
            control.EditValue = mag == null ? data.Where(e => e.Aktywny).OrderBy(e => e.Nazwa).First().ID : mag.ID;
        }

        protected void PopulateWaluty(ComboBoxEdit comboBoxEdit)
        {
            comboBoxEdit.Properties.Items.Clear();

            // Only the symbol is added, so the picked value is the currency symbol text.
            foreach (IWaluta waluta in DatabaseCache.Cache.Waluty)
            {
                comboBoxEdit.Properties.Items.Add(waluta.Symbol);
            }
        }

        protected void SprawdzBrakiTowaru()
        {
            if (SprawdzajBrakiTowaru)
            {
                int magId = IdMagazynu;
                List<PozycjaStanuTowaru> dostan = DajStanyTowarow(magId, DataWydania);
                // The lists are cleared only inside this branch, so with checking off they keep
                // their previous contents.
                m_BrakiMaterialowWarning.Clear();
                m_BrakiMaterialowToProduce.Clear();

                // Rows without a material id, or with an id of 0 or less, are skipped. Quantities
                // are summed per material, so rows of 3 and 4 against stock 5 give 7, a shortage.
                foreach (var gr in Pozycje.Where(e => e.IdMaterialu != null && e.IdMaterialu > 0).GroupBy(e => e.IdMaterialu.Value))
                {
                    var matId = gr.Key;

                    decimal doWydania = gr.Sum(e => e.Ilosc);
                    var pozycja = dostan.FirstOrDefault(e => e.ID == matId);
                    // A material missing from the stock list counts as stock 0.
                    decimal stan = pozycja == null ? 0 : pozycja.Ilosc;

                    var material = m_Materialy.Value.DajMaterial(matId);
                    // Materials the provider does not know are left out of both lists.
                    if (material != null)
                    {
                        // A shortage on a material that is not both composed and auto-produced can
                        // only be reported as a warning.
                        if (doWydania > stan && (material.Composed == false || material.AutoProduce == false))
                        {
                            m_BrakiMaterialowWarning.Add(matId);
                            continue;
                        }

                        // Production is asked only for the missing amount; in the example above
                        // that is 7 - 5 = 2.
                        if (doWydania > stan && material.Composed && material.AutoProduce)
                        {
                            using (var produkcja = DependencyContainer.Resolve<IProdukcja>())
                            {
                                if (produkcja.Instance.CanProduce(material, doWydania - stan, magId))
                                {
                                    m_BrakiMaterialowToProduce.Add(matId);
                                    continue;
                                }

                                // A composed, auto-produced material that cannot be made in this
                                // warehouse falls back to a warning.
                                m_BrakiMaterialowWarning.Add(matId);
                            }
                        }
                    }
                }
            }
        }

        protected bool TowarDoProdukcji(int? idMaterialu)
        {
            // A null id is never to be produced.
            return idMaterialu.HasValue && m_BrakiMaterialowToProduce.Contains(idMaterialu.Value);
        }

        protected void WczytajFlagi(ImageComboBoxEdit cboFlaga, string rodzajDokumentu)
        {
            // Clearing first keeps repeated calls from duplicating the flags.
            cboFlaga.Properties.Items.Clear();
            RepositoryItemImageComboBox repositoryItemImageComboBox = RepositoryHelper.CreateFlagsRepositoryItem(rodzajDokumentu);
            cboFlaga.Properties.SmallImages = repositoryItemImageComboBox.SmallImages;
            // The null-valued empty entry goes first and stands for no flag.
            cboFlaga.Properties.Items.Add(new ImageComboBoxItem(Constants.EmptyItemDescription, null, -1));
            cboFlaga.Properties.Items.AddRange(repositoryItemImageComboBox.Items);
        }

        public void InitCustomFields(RodzajDokumentu rodzajDokumentu, PanelDodatkowePola panel, bool allowDesignMode)
        {
            m_DodatkowePola = DodatkowePola.Wczytaj(rodzajDokumentu);

            // The default tab name is set before ToModel so both the model and the caption use it.
            if (String.IsNullOrEmpty(m_DodatkowePola.Dokument.NazwaZakladki))
            {
                m_DodatkowePola.Dokument.NazwaZakladki = Translations.DefaultCustomFieldsTabName;
            }

            var model = DodatkowePolaHelper.ToModel(m_DodatkowePola);

            panel.Inicjalizuj(model, allowDesignMode);
            // Each panel change replaces the stored JSON, and every call adds one more handler.
            panel.ModelChanged += (o, e) => { Model.DodatkoweWartosci = e.Model.ToJsonString(); };
            PozmieniajNazweZakladki(panel, model.NazwaZakladki);
        }

        private static void PozmieniajNazweZakladki(PanelDodatkowePola panel, string nazwaZakladki)
        {
            if (!String.IsNullOrWhiteSpace(nazwaZakladki))
            {
                // The caption changes only when the panel's direct parent is an XtraTabPage.
                var parent = panel.Parent as DevExpress.XtraTab.XtraTabPage;
                if (parent != null) parent.Text = nazwaZakladki;
            }
        }
    }
}
