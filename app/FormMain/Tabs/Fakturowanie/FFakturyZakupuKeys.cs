using System.Drawing;
using System.Windows.Forms;

namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The access-right keys of the purchase invoices list, in the "Tab." family other purchase
    /// invoice code checks (FZamowienia creates a purchase invoice under "Tab.Faktury.Zakup.Edit",
    /// and opens the schedule under "Tab.Harmonogram").
    /// </summary>
    internal static class AccessLevel
    {
        internal const string PrzegladanieFaktur = "Tab.Faktury.Zakup.Edit";
        internal const string NowaFakturaZakupu = "Tab.Faktury.Zakup.Edit";
        internal const string UsuwanieFaktur = "Tab.Faktury.Zakup.Delete";
        internal const string DrukowanieFaktur = "Tab.Faktury.Zakup.Print";
        internal const string RozliczanieFaktur = "Tab.Faktury.Zakup.Rozliczenie";
        internal const string WszystkieFaktury = "Tab.Faktury.Zakup.Wszystkie";
        internal const string ZestawieniaKSH = "Tab.Faktury.Zakup.ZestawieniaKSH";
        internal const string Terminarz = "Tab.Harmonogram";
    }

    /// <summary>
    /// The object name a deleted purchase invoice is written to the change history under.
    /// </summary>
    internal static class AppliedModulesSync
    {
        internal const string FAKTURY_ZAKUPOWE = "FAKTURY_ZAKUPOWE";
    }

    /// <summary>
    /// Asks before the purchase invoice's page of the online installments service (FakturatkaHelper)
    /// is opened: OK opens it.
    /// </summary>
    internal class FFakturatkaFakturyZakupu : Form
    {
        public FFakturatkaFakturyZakupu()
        {
            var opis = new Label();
            var ok = new Button();
            var anuluj = new Button();

            opis.Text = "Zostanie otwarta strona serwisu Fakturatka z danymi zaznaczonej faktury zakupu.";
            opis.Location = new Point(12, 12);
            opis.Size = new Size(360, 40);
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(216, 60);
            anuluj.Text = "Anuluj";
            anuluj.DialogResult = DialogResult.Cancel;
            anuluj.Location = new Point(297, 60);

            Text = "Fakturatka";
            ClientSize = new Size(384, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            AcceptButton = ok;
            CancelButton = anuluj;
            Controls.AddRange(new Control[] { opis, ok, anuluj });
        }
    }
}
