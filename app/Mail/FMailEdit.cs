using System;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using BaseClasses.DependencyResolver;
using CommonClasses.Mail;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;

namespace Mail
{
    /// <summary>
    /// The mail editor (IMailEditor): shows a new or stored mail with its recipients, subject,
    /// text and attachments; Send stores it and hands it to the mail manager's queue.
    /// </summary>
    public class FMailEdit : FBaseForm, IMailEditor
    {
        private readonly TextBox _do = new TextBox();
        private readonly TextBox _dw = new TextBox();
        private readonly TextBox _temat = new TextBox();
        private readonly TextBox _tresc = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly ListBox _zalaczniki = new ListBox();
        private readonly Button _wyslij = new Button { Text = "Wyślij" };
        private readonly Button _anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };

        private CMail _mail = new CMail();

        private Action<int> _afterSaved;

        public FMailEdit()
        {
            Text = "Wiadomość e-mail";
            ClientSize = new System.Drawing.Size(640, 480);
            var uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 6 };
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Dodaj(uklad, 0, "Do:", _do);
            Dodaj(uklad, 1, "DW:", _dw);
            Dodaj(uklad, 2, "Temat:", _temat);
            Dodaj(uklad, 3, "Treść:", _tresc);
            Dodaj(uklad, 4, "Załączniki:", _zalaczniki);
            var przyciski = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            przyciski.Controls.Add(_anuluj);
            przyciski.Controls.Add(_wyslij);
            uklad.Controls.Add(przyciski, 1, 5);
            uklad.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            uklad.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            uklad.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            uklad.RowStyles.Add(new RowStyle(SizeType.Percent, 75));
            uklad.RowStyles.Add(new RowStyle(SizeType.Percent, 25));
            uklad.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            Controls.Add(uklad);
            CancelButton = _anuluj;
            _wyslij.Click += (s, e) => Wyslij();
        }

        private static void Dodaj(TableLayoutPanel uklad, int wiersz, string etykieta, Control pole)
        {
            pole.Dock = DockStyle.Fill;
            uklad.Controls.Add(new Label { Text = etykieta, AutoSize = true }, 0, wiersz);
            uklad.Controls.Add(pole, 1, wiersz);
        }

        public void Nowy()
        {
            Pokaz(new CMail());
        }

        public void Nowy(string nazwa, string adres)
        {
            Pokaz(new CMail { Do = adres });
        }

        /// <summary>
        /// Shows the mail the caller prepared. A mail without a subject or text takes them from
        /// the template the description names; the template's fields {NUMER FAKTURY},
        /// {PLATNOSCI} and {LINK PLATNOSC} are filled from the description.
        /// </summary>
        public void Nowy(IMail mail, MailContentDescription contentDescription = null)
        {
            CMail nowy = mail as CMail ?? new CMail
            {
                Do = mail.Do, Dw = mail.Dw, Udw = mail.Udw, Od = mail.Od, Temat = mail.Temat, Tresc = mail.Tresc,
                FormatHTML = mail.FormatHTML, Konfiguracja = mail.Konfiguracja ?? new KonfiguracjaWysylki()
            };
            if (nowy != mail)
                nowy.Zalaczniki.AddRange(mail.Zalaczniki);
            if (contentDescription != null)
            {
                if (contentDescription.SchemaGuid != Guid.Empty && (string.IsNullOrEmpty(nowy.Temat) || string.IsNullOrEmpty(nowy.Tresc)))
                {
                    SzablonMaila szablon = SzablonMaila.WczytajSzablon(contentDescription.SchemaGuid);
                    if (szablon?.Dokument != null)
                    {
                        nowy.Temat = string.IsNullOrEmpty(nowy.Temat) ? szablon.Dokument.Temat : nowy.Temat;
                        nowy.Tresc = string.IsNullOrEmpty(nowy.Tresc) ? szablon.Dokument.Tresc : nowy.Tresc;
                    }
                }
                nowy.Temat = Wypelnij(nowy.Temat, contentDescription);
                nowy.Tresc = Wypelnij(nowy.Tresc, contentDescription);
            }
            Pokaz(nowy);
        }

        public void Edytuj(int idMaila)
        {
            Pokaz(CDatabaseObjectProvider.DajMail(idMaila));
        }

        private static string Wypelnij(string tekst, MailContentDescription opis)
        {
            return (tekst ?? string.Empty)
                .Replace("{NUMER FAKTURY}", opis.DocumentNumber ?? string.Empty)
                .Replace("{PLATNOSCI}", opis.DocumentContent ?? string.Empty)
                .Replace("{LINK PLATNOSC}", opis.PaymentLink ?? string.Empty);
        }

        private void Pokaz(CMail mail)
        {
            _mail = mail;
            _do.Text = mail.Do;
            _dw.Text = mail.Dw;
            _temat.Text = mail.Temat;
            _tresc.Text = mail.Tresc;
            _zalaczniki.Items.Clear();
            _zalaczniki.Items.AddRange(mail.Zalaczniki.Select(z => (object)z.Nazwa).ToArray());
        }

        private void Wyslij()
        {
            if (string.IsNullOrWhiteSpace(_do.Text))
            {
                BaseClasses.Helpers.DH.ShowInfo("Podaj adres odbiorcy.");
                return;
            }
            _mail.Do = _do.Text;
            _mail.Dw = _dw.Text;
            _mail.Temat = _temat.Text;
            _mail.Tresc = _tresc.Text;
            _mail.MaZalaczniki = _mail.Zalaczniki.Count > 0;
            _mail.Status = MailStatus.Unsent;
            _mail.Konfiguracja.Typ = MailHelper.MailingKonfiguracja;
            _mail.Konfiguracja.IDPodmiotu = MailSender.KontekstPodmiotu;
            _mail.Konfiguracja.IDUzytkownika = CCommonSettings.CurrentUserProfile?.Id ?? 0;
            _mail = CDatabaseObjectProvider.ZapiszMail(_mail);
            using (var mailManager = DependencyContainer.Resolve<IMailManager>())
            {
                mailManager.Instance.AddToQueue(_mail);
            }
            _afterSaved?.Invoke(_mail.ID);
            DialogResult = DialogResult.OK;
        }

        public DialogResult ShowDialog(IWin32Window owner, Action<int> afterDocumentSaved)
        {
            _afterSaved = afterDocumentSaved;
            return ShowDialog(owner);
        }
    }
}
