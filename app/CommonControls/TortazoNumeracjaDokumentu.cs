/*
 * A user control for editing document numbering settings: the number format, the current number,
 * whether numbering restarts each year, month or day, the restart number, and the stored year,
 * month, day and main counters. Most public properties read and write one editor directly.
 * Checkbox changes enforce that the month restart depends on the year restart, and then re-run
 * format validation. Changing the format or the current number refreshes the preview through
 * CNumeryDokumentow.CreateFormattedNumber, but only after OpcjeNumeracji has been assigned.
 * Validation problems appear as errorProvider icons rather than exceptions.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;
using DevExpress.XtraEditors;
using BaseClasses.Helpers;
using BaseClasses.Models;

namespace CommonControls
{
    public partial class TortazoNumeracjaDokumentu :UserControl
    {
        /// <summary>
        /// Kept together with nudNumBiezacy's MinValue by the NumerBiezacyMinimum setter.
        /// </summary>
        private decimal numerBiezacyMinimum;
        public TortazoNumeracjaDokumentu()
        {
            InitializeComponent();

            // Lets the day and month counters hold zero, on top of the limits set in
            // InitializeComponent.
            nudNumBiezacyDzien.Properties.MinValue = 0;
            nudNumBiezacyMiesiac.Properties.MinValue = 0;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string FormatNumeru
        {
            get
            {
                // Trimmed on read but stored as given on write, so a value with spaces reads back
                // shorter.
                return tbFormatNumeru.Text.Trim();
            }
            set
            {
                tbFormatNumeru.Text = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal NumerBiezacy
        {
            get
            {
                return nudNumBiezacy.Value;
            }
            set
            {
                nudNumBiezacy.Value = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public decimal NumerBiezacyMinimum
        {
            get { return numerBiezacyMinimum; }
            // Also becomes the spin editor's lower bound, so the user cannot step the current
            // number below it.
            set { numerBiezacyMinimum = value; nudNumBiezacy.Properties.MinValue = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public decimal NumerPoczatkowy
        {
            get
            {
                return nudNumPoczatkowyDzien.Value;
            }
            set
            {
                nudNumPoczatkowyDzien.Value = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool OdPoczatkuMiesiac
        {
            get
            {
                return cbOdPoczatkuMiesiac.Checked;
            }
            set
            {
                cbOdPoczatkuMiesiac.Checked = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool OdPoczatkuRok
        {
            get
            {
                return cbOdPoczatkuRok.Checked;
            }
            set
            {
                cbOdPoczatkuRok.Checked = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool OdPoczatkuDzien
        {
            get
            {
                return cbOdPoczatkuDzien.Checked;
            }
            set
            {
                cbOdPoczatkuDzien.Checked = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public bool NumeracjaMagazynu
        {
            get { return lblNumeracjaMagazynowa.Visible; }
            set
            {
                // The warehouse and cash labels share one position, so showing one hides the
                // other. Setting false hides only this label and does not bring the other back.
                lblNumeracjaMagazynowa.Visible = value;

                if (lblNumeracjaMagazynowa.Visible)
                {
                    lblNumeracjaKasowa.Visible = false;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public bool NumeracjaKasy
        {
            get { return lblNumeracjaKasowa.Visible; }
            set
            {
                lblNumeracjaKasowa.Visible = value;

                if (lblNumeracjaKasowa.Visible)
                {
                    lblNumeracjaMagazynowa.Visible = false;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public OpcjeNumeracji OpcjeNumeracji { get; set; }

        #region Zdarzenia

        /// <summary>
        /// Set while the handler below runs, so the Checked changes it makes to other checkboxes
        /// re-enter it and return at once instead of recursing.
        /// </summary>
        private bool trwaZmianaOdPoczatku;

        /// <summary>
        /// Shared by all three restart checkboxes, so it recomputes the whole state from scratch no
        /// matter which box fired.
        /// </summary>
        private void cbOdPoczatku_CheckedChanged(object sender, EventArgs e)
        {
            if (trwaZmianaOdPoczatku)
                return;

            trwaZmianaOdPoczatku = true;

            // Po zmianach upewnim sie, ze jesli nie zaznaczony odNowego roku, to nie zaznaczony rowniez od poczatku miesiaca
            if (cbOdPoczatkuRok.Checked)
                cbOdPoczatkuMiesiac.Enabled = true;
            else
            {
                // Without a yearly restart the monthly restart is cleared and locked. For example,
                // unticking the year box also unticks and disables the month box.
                cbOdPoczatkuMiesiac.Checked = false;
                cbOdPoczatkuMiesiac.Enabled = false;
            }
            // jesli zaznaczony od poczatku miesiaca to zaznaczony rowniez od nowego roku
            if (cbOdPoczatkuMiesiac.Checked)
                cbOdPoczatkuRok.Checked = true;


            // jesli zaznaczony od nowego roku, numer poczatkowy jest aktywny
            if (cbOdPoczatkuRok.Checked)
            {
                // The restart number and its label only matter when numbering restarts each year.
                lblFormatPrzyklad.Enabled = true;
                nudNumPoczatkowyDzien.Enabled = true;
            }
            else
            {
                lblFormatPrzyklad.Enabled = false;
                nudNumPoczatkowyDzien.Enabled = false;
            }

            // Ticking a restart box can make the current format invalid, for example day restart
            // with a format lacking DD.
            WalidacjaFormatu();

            trwaZmianaOdPoczatku = false;
        }

        private void nudNumBiezacy_EditValueChanged(object sender, EventArgs e)
        {
            errorProvider.SetError(nudNumBiezacy, string.Empty);
            // The main counter is shown as one below the current number, so current 15 gives 14.
            nudNumBiezacyGlowny.EditValue = DataGettingHelper.ToInt(nudNumBiezacy.EditValue) - 1;

            AktualizujPrzyklad();
        }

        private void tbFormatNumeru_EditValueChanged(object sender, EventArgs e)
        {
            AktualizujPrzyklad();
        }

        #endregion

        public void AktualizujPrzyklad()
        {
            // Without numbering options there is no preview, and in that case format validation is
            // skipped too.
            if (OpcjeNumeracji == null)
                return;

            WalidacjaFormatu();
            var format = tbFormatNumeru.Text.Trim();

            // The validation result above only sets the error icon, and the preview is built
            // whether or not the format passed. The decimal is cast to int, which is exact because
            // the editor allows no fractions.
            tbPrzyklad.Text = CNumeryDokumentow.CreateFormattedNumber(format, (int)nudNumBiezacy.Value, OpcjeNumeracji);
        }

        /// <summary>
        /// Checks run in order and the first failing one sets the message on the format label and
        /// returns false. Only a full pass clears the error. Contains is case-sensitive, so "yyyy"
        /// fails the first check. Example: "FV/MM/YYYY" with the day box ticked passes the year and
        /// month checks and fails on DD.
        /// </summary>
        public bool WalidacjaFormatu()
        {
            if (!tbFormatNumeru.Text.Contains("YYYY"))
            {
                errorProvider.SetError(lblNumerPoczatkowyRok, "Format musi zawierać wszystkie 4 cyfry roku");
                return false;
            }
            if (cbOdPoczatkuRok.Checked && !tbFormatNumeru.Text.Contains("YY"))
            {
                errorProvider.SetError(lblNumerPoczatkowyRok, "Format musi zawierać cyfry roku");
                return false;
            }

            if (cbOdPoczatkuMiesiac.Checked && !tbFormatNumeru.Text.Contains("MM"))
            {
                errorProvider.SetError(lblNumerPoczatkowyRok, "Format musi zawierać cyfry miesiąca");
                return false;
            }

            if (cbOdPoczatkuDzien.Checked && !tbFormatNumeru.Text.Contains("DD"))
            {
                errorProvider.SetError(lblNumerPoczatkowyRok, "Format musi zawierać cyfry dnia");
                return false;
            }

            errorProvider.SetError(lblNumerPoczatkowyRok, string.Empty);
            return true;
        }

        public bool WalidacjaNumeruGlownego(int minimum)
        {
            // Compares the number one below the current number, matching the main counter. With
            // minimum 14, current 15 gives 14 and passes, while current 14 gives 13 and fails. A
            // failure sets the error here, and the error is cleared only when
            // nudNumBiezacy_EditValueChanged runs.
            if (nudNumBiezacy.Value - 1 < minimum)
            {
                var wiadomoscBledu = $"Obecny numer nie może być mniejszy od numerów dokumentów wystawionych wcześniej. Minimalnym numerem wymaganym dla nowego dokumentu jest: {minimum}";
                errorProvider.SetError(nudNumBiezacy, wiadomoscBledu);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Also overwritten whenever the current number changes, so set this after NumerBiezacy
        /// when both are loaded.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int NumBiezacyGlowny
        {
            get
            {
                return DataGettingHelper.ToInt(nudNumBiezacyGlowny.EditValue);
            }
            set
            {
                nudNumBiezacyGlowny.EditValue = value;
            }
        }

        /// <summary>
        /// The year editor itself is limited to 2000–2100 in InitializeComponent.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int NumBiezacyRok
        {
            get
            {
                return DataGettingHelper.ToInt(nudNumBiezacyRok.EditValue);
            }
            set
            {
                nudNumBiezacyRok.EditValue = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int NumBiezacyMiesiac
        {
            get
            {
                return DataGettingHelper.ToInt(nudNumBiezacyMiesiac.EditValue);
            }
            set
            {
                nudNumBiezacyMiesiac.EditValue = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int NumBiezacyDzien
        {
            get
            {
                return DataGettingHelper.ToInt(nudNumBiezacyDzien.EditValue);
            }
            set
            {
                nudNumBiezacyDzien.EditValue = value;
            }
        }
    }
}
