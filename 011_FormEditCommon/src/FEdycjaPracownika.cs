using System;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Pracownicy;

namespace FormEditCommon
{
    /// <summary>
    /// The employee editor (IEdycjaPracownika, registered by FakturyMain and opened by the employee
    /// list): the employee's name, position, phones, e-mail and address. OK saves through
    /// Pracownik.ZapiszPracownika, which inserts a new employee (negative Id) or updates one.
    /// </summary>
    public class FEdycjaPracownika : FBaseForm, IEdycjaPracownika
    {
        private Pracownik pracownik = new Pracownik();
        private Action<int> afterDocumentSaved;

        private readonly TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
        private readonly TextBox edtImie = new TextBox();
        private readonly TextBox edtNazwisko = new TextBox();
        private readonly TextBox edtStanowisko = new TextBox();
        private readonly TextBox edtTelefonKontaktowy = new TextBox();
        private readonly TextBox edtTelefonSluzbowy = new TextBox();
        private readonly TextBox edtEmail = new TextBox();
        private readonly TextBox edtKod = new TextBox();
        private readonly TextBox edtMiejscowosc = new TextBox();
        private readonly TextBox edtUlica = new TextBox();
        private readonly TextBox edtNrDomu = new TextBox();
        private readonly TextBox edtNrMieszkania = new TextBox();
        private readonly Button btnZapisz = new Button { Text = "Zapisz" };
        private readonly Button btnAnuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };

        public FEdycjaPracownika()
        {
            Text = "Pracownik";
            Width = 420;
            Height = 440;
            AddRow("Imię", edtImie);
            AddRow("Nazwisko", edtNazwisko);
            AddRow("Stanowisko", edtStanowisko);
            AddRow("Telefon kontaktowy", edtTelefonKontaktowy);
            AddRow("Telefon służbowy", edtTelefonSluzbowy);
            AddRow("E-mail", edtEmail);
            AddRow("Kod pocztowy", edtKod);
            AddRow("Miejscowość", edtMiejscowosc);
            AddRow("Ulica", edtUlica);
            AddRow("Nr domu", edtNrDomu);
            AddRow("Nr mieszkania", edtNrMieszkania);
            layout.Controls.Add(btnZapisz);
            layout.Controls.Add(btnAnuluj);
            Controls.Add(layout);
            AcceptButton = btnZapisz;
            CancelButton = btnAnuluj;
            btnZapisz.Click += (s, e) => Zapisz();
        }

        private void AddRow(string caption, TextBox edit)
        {
            edit.Width = 240;
            layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(edit);
        }

        public void DocumentEdit(int id)
        {
            pracownik = Pracownik.WczytajPracownika(id);
            Wyswietl();
        }

        public void DocumentNew()
        {
            pracownik = new Pracownik();
            pracownik.Dokument.Id = -1;
            Wyswietl();
        }

        public DialogResult ShowDialog(IWin32Window owner, Action<int> afterDocumentSaved)
        {
            this.afterDocumentSaved = afterDocumentSaved;
            return ShowDialog(owner);
        }

        private void Wyswietl()
        {
            var p = pracownik.Dokument;
            edtImie.Text = p.Imie;
            edtNazwisko.Text = p.Nazwisko;
            edtStanowisko.Text = p.Stanowisko;
            edtTelefonKontaktowy.Text = p.TelefonKontaktowy;
            edtTelefonSluzbowy.Text = p.TelefonSluzbowy;
            edtEmail.Text = p.Email;
            edtKod.Text = p.Kod;
            edtMiejscowosc.Text = p.Miejscowosc;
            edtUlica.Text = p.Ulica;
            edtNrDomu.Text = p.NrDomu;
            edtNrMieszkania.Text = p.NrMieszkania;
        }

        private void Zapisz()
        {
            var p = pracownik.Dokument;
            p.Imie = edtImie.Text;
            p.Nazwisko = edtNazwisko.Text;
            p.Stanowisko = edtStanowisko.Text;
            p.TelefonKontaktowy = edtTelefonKontaktowy.Text;
            p.TelefonSluzbowy = edtTelefonSluzbowy.Text;
            p.Email = edtEmail.Text;
            p.Kod = edtKod.Text;
            p.Miejscowosc = edtMiejscowosc.Text;
            p.Ulica = edtUlica.Text;
            p.NrDomu = edtNrDomu.Text;
            p.NrMieszkania = edtNrMieszkania.Text;

            pracownik = Pracownik.ZapiszPracownika(pracownik);
            afterDocumentSaved?.Invoke(pracownik.Dokument.Id);
            DialogResult = DialogResult.OK;
        }
    }
}
