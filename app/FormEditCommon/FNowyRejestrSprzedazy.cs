/*
 * Lets the user pick a subject, year and month, then creates and saves a sales VAT register for
 * that period unless one already exists. Load fills the subject list from the database cache and
 * picks the default subject, or the first item if there is none. After that, each change of
 * subject, year or month goes through one shared handler, which rechecks whether a register exists
 * and shows or hides the warning label. Confirming gathers the period's sales documents, numbers
 * them and saves the register. The saved register is then exposed through Rejestr, with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;


using CommonControls;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;

using DevExpress.XtraEditors;


namespace FormEditCommon
{
    public partial class FNowyRejestrSprzedazy : FBaseForm
    {
        /// <summary>
        /// Stays false until the end of Load, so the value assignments made during Load do not run
        /// the existence check.
        /// </summary>
        private bool initialised;
        private RejestrSprzedazyVAT _rejestr;

        public FNowyRejestrSprzedazy()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Within this class it is assigned only by a successful confirm, which stores the register
        /// that ZapiszRejestr returned.
        /// </summary>
        public RejestrSprzedazyVAT Rejestr
        {
            get { return _rejestr; }
            set { _rejestr = value; }
        }

        private void obroRel2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// If a register already exists for the chosen subject and period, the warning label is
        /// shown and the dialog stays open.
        /// </summary>
        private void obroRel1_Click(object sender, EventArgs e)
        {
            int podmiotId = DataGettingHelper.ToInt(imageComboBoxPodmiot.EditValue);
            int rok = DataGettingHelper.ToInt(imageComboBoxRok.EditValue);
            int miesiac = DataGettingHelper.ToInt(imageComboBoxMiesiac.EditValue);

            if (RejestrSprzedazyVAT.IstniejeRejestr(podmiotId, rok, miesiac))
            {
                labelControlIstniejacyRejestr.Visible = true;
                return;
            }

            // First throws when no cached subject has this ID.
            IPodmiot podmiot = DatabaseCache.Cache.Podmioty.First(p => p.ID == podmiotId);

            // Okres packs year and month as rok * 100 + miesiac, so 2024 and 3 give 202403. DataDo
            // is the month's last day: the first of March plus one month minus one day is 31
            // March, and February 2024 gives the 29th.
            var rejestr = new RejestrSprzedazyVAT
            {
                PodmiotID = DataGettingHelper.ToInt(imageComboBoxPodmiot.EditValue, 1),
                PodmiotNazwa = podmiot.DoDrukuNazwa,
                PodmiotAdres = podmiot.DoDrukuAdres,
                PodmiotNip = podmiot.DoDrukuNip,
                Okres = rok * 100 + miesiac,
                DataOd = new DateTime(rok, miesiac, 1),
                DataDo = new DateTime(rok, miesiac, 1).AddMonths(1).AddDays(-1),
                DCUserID = CCommonSettings.CurrentUserProfile.Id,
                DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                DCDate = DateTime.Now
            };
            // A new register starts with its modification stamps equal to its creation stamps.
            rejestr.DMUserID = rejestr.DCUserID;
            rejestr.DMUserName = rejestr.DCUserName;
            rejestr.DMDate = rejestr.DCDate;

            // Sorting by inclusion date, then document type, then document ID fixes the order that
            // LP numbering follows.
            List<DokumentSprzedazyVAT> dokumenty = NavBDRejestrVatDokumentSprzedazy.DajDokumenty(rejestr.DataOd, rejestr.DataDo, rejestr.PodmiotID)
                .OrderBy(d => d.DataUjeciaWRejestrze)
                .ThenBy(d => d.DokumentTyp)
                .ThenBy(d => d.DokumentId)
                .ToList();

            for (int i = 0; i < dokumenty.Count; i++)
            {
                DokumentSprzedazyVAT dokument = dokumenty[i];
                // LP is the 1-based position in the sorted list; each entry ties the register GUID
                // to the document GUID.
                rejestr.Pozycje.Add(new RejestrDokument
                {
                    LP = i + 1,
                    GuidRejestru = rejestr.GUID,
                    GuidDokumentu = dokument.GUID,
                    Dokument = dokument
                });
            }

            // The object returned by ZapiszRejestr is kept, not the local one built above.
            Rejestr = RejestrSprzedazyVAT.ZapiszRejestr(rejestr);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void tortazoLinkLabelMiesiac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            imageComboBoxRok.EditValue = DateTime.Today.Year;
            imageComboBoxMiesiac.EditValue = DateTime.Today.Month;
        }

        /// <summary>
        /// The step is taken from today's month, not from the current selection. Starting from day
        /// 1 keeps AddMonths off the month-end clamp, and a January date gives December of the
        /// previous year.
        /// </summary>
        private void tortazoLinkLabelMiesiacPoprzedni_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var nowaData = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);

            imageComboBoxRok.EditValue = nowaData.Year;
            imageComboBoxMiesiac.EditValue = nowaData.Month;
        }

        /// <summary>
        /// Likewise from today's month: a December date gives January of the next year.
        /// </summary>
        private void tortazoLinkLabelMiesiacNastepny_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var nowaData = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1);

            imageComboBoxRok.EditValue = nowaData.Year;
            imageComboBoxMiesiac.EditValue = nowaData.Month;
        }

        private void FNowyRejestrSprzedazy_Load(object sender, EventArgs e)
        {
            imageComboBoxRok.EditValue = DateTime.Today.Year;
            imageComboBoxMiesiac.EditValue = DateTime.Today.Month;

            // Stays -1 unless a cached subject's ID equals the default subject setting; it then
            // holds that ID.
            int indeksPodmiotDomyslny = -1;

            foreach (var podmiot in DatabaseCache.Cache.Podmioty)
            {
                imageComboBoxPodmiot.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(podmiot.NazwaFirmy, podmiot.ID, -1));
                if (podmiot.ID == CCommonSettings.PodmiotDomyslny)
                {
                    indeksPodmiotDomyslny = podmiot.ID;
                }
            }

            if (indeksPodmiotDomyslny >= 0)
            {
                imageComboBoxPodmiot.EditValue = CCommonSettings.PodmiotDomyslny;
            }
            else
            {
                imageComboBoxPodmiot.SelectedIndex = 0;                
            }

            // Set last, so only later user changes trigger the existence check.
            initialised = true;
        }

        /// <summary>
        /// Shared by the subject, year and month combos; recomputing visibility also hides the
        /// label again once a free period is chosen.
        /// </summary>
        private void imageComboBoxRok_EditValueChanged(object sender, EventArgs e)
        {
            if (initialised)
            {
                int podmiotId = DataGettingHelper.ToInt(imageComboBoxPodmiot.EditValue);
                int rok = DataGettingHelper.ToInt(imageComboBoxRok.EditValue);
                int miesiac = DataGettingHelper.ToInt(imageComboBoxMiesiac.EditValue);

                labelControlIstniejacyRejestr.Visible = RejestrSprzedazyVAT.IstniejeRejestr(podmiotId, rok, miesiac);
            }
        }
    }
}
