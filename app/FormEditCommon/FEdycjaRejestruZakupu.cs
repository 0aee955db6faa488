using System;
using System.Windows.Forms;
using BaseClasses;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;

namespace FormEditCommon
{
    /// <summary>
    /// The purchase VAT register editor, opened by the register tab (FRejestrZakupu) for the chosen
    /// register: the company's details printed on the register (editable), its period and its
    /// entries in LP order. OK saves through RejestrZakupuVAT.ZapiszRejestr.
    /// </summary>
    public class FEdycjaRejestruZakupu : FBaseForm
    {
        private RejestrZakupuVAT rejestr = new RejestrZakupuVAT();

        private readonly TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
        private readonly TextBox edtPodmiotNazwa = new TextBox();
        private readonly TextBox edtPodmiotAdres = new TextBox();
        private readonly TextBox edtPodmiotNip = new TextBox();
        private readonly TextBox edtOkres = new TextBox { ReadOnly = true };
        private readonly DataGridView grdPozycje = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly FlowLayoutPanel panelPrzyciskow = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
        private readonly Button btnZapisz = new Button { Text = "Zapisz" };
        private readonly Button btnAnuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };

        public FEdycjaRejestruZakupu()
        {
            Text = "Rejestr zakupu VAT";
            Width = 760;
            Height = 520;
            AddRow("Firma", edtPodmiotNazwa);
            AddRow("Adres", edtPodmiotAdres);
            AddRow("NIP", edtPodmiotNip);
            AddRow("Okres", edtOkres);
            grdPozycje.Columns.Add("LP", "Lp.");
            grdPozycje.Columns.Add("Typ", "Typ");
            grdPozycje.Columns.Add("Numer", "Numer dokumentu");
            grdPozycje.Columns.Add("Data", "Data wystawienia");
            grdPozycje.Columns.Add("Kontrahent", "Kontrahent");
            grdPozycje.Columns.Add("NIP", "NIP");
            panelPrzyciskow.Controls.Add(btnAnuluj);
            panelPrzyciskow.Controls.Add(btnZapisz);
            Controls.Add(grdPozycje);
            Controls.Add(layout);
            Controls.Add(panelPrzyciskow);
            AcceptButton = btnZapisz;
            CancelButton = btnAnuluj;
            btnZapisz.Click += (s, e) => Zapisz();
        }

        private void AddRow(string caption, TextBox edit)
        {
            edit.Width = 420;
            layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(edit);
        }

        public void DocumentEdit(int id)
        {
            rejestr = RejestrZakupuVAT.WczytajRejestr(id);
            rejestr.WczytajDokumenty();
            Wyswietl();
        }

        private void Wyswietl()
        {
            edtPodmiotNazwa.Text = rejestr.PodmiotNazwa;
            edtPodmiotAdres.Text = rejestr.PodmiotAdres;
            edtPodmiotNip.Text = rejestr.PodmiotNip;
            edtOkres.Text = $"{rejestr.DataOd:yyyy-MM-dd} - {rejestr.DataDo:yyyy-MM-dd}";
            grdPozycje.Rows.Clear();
            foreach (var pozycja in rejestr.Pozycje)
            {
                var d = pozycja.Dokument;
                grdPozycje.Rows.Add(pozycja.LP, d?.DokumentTyp, d?.DokumentNumer, d?.DataWystawienia.ToShortDateString(), d?.KontrahentNazwa, d?.KontrahentNIP);
            }
        }

        private void Zapisz()
        {
            rejestr.PodmiotNazwa = edtPodmiotNazwa.Text;
            rejestr.PodmiotAdres = edtPodmiotAdres.Text;
            rejestr.PodmiotNip = edtPodmiotNip.Text;
            rejestr.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            rejestr.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            rejestr.DMDate = DateTime.Now;

            rejestr = RejestrZakupuVAT.ZapiszRejestr(rejestr);
            DialogResult = DialogResult.OK;
        }
    }
}
