using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Models;

namespace FormMain.Tabs.Zlecenia
{
    /// <summary>
    /// Asks how a purchase order made from an order takes its lines: goods at purchase prices or
    /// at the order's prices, and services taken over or left out. ParametryCen is read only after OK.
    /// </summary>
    public class FWyborCen : FBaseForm
    {
        private readonly ComboBox cboTowary;
        private readonly ComboBox cboUslugi;

        public FWyborCen()
        {
            Text = "Zamówienie towarów";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Width = 380;
            Height = 180;
            cboTowary = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 140, Top = 12, Width = 210 };
            cboTowary.Items.AddRange(new object[] { "Ceny zakupu", "Ceny z dokumentu" });
            cboTowary.SelectedIndex = 0;
            cboUslugi = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 140, Top = 44, Width = 210 };
            cboUslugi.Items.AddRange(new object[] { "Przenieś z dokumentu", "Pomiń" });
            cboUslugi.SelectedIndex = 0;
            var btnOk = new Button { Text = "OK", Left = 194, Top = 88, DialogResult = DialogResult.OK };
            var btnAnuluj = new Button { Text = "Anuluj", Left = 275, Top = 88, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Towary:", Left = 12, Top = 15, AutoSize = true }, cboTowary,
                new Label { Text = "Usługi:", Left = 12, Top = 47, AutoSize = true }, cboUslugi,
                btnOk, btnAnuluj
            });
            AcceptButton = btnOk;
            CancelButton = btnAnuluj;
        }

        public ParametryZamowieniaTowarow ParametryCen => new ParametryZamowieniaTowarow
        {
            PozycjeTowarow = cboTowary.SelectedIndex == 0 ? ZamowieniePozycjeTowarow.CenyZakupu : ZamowieniePozycjeTowarow.CenyDokumentu,
            PozycjeUslug = cboUslugi.SelectedIndex == 0 ? ZamowieniePozycjeUslug.PozycjeDokumentu : ZamowieniePozycjeUslug.PozycjePomin
        };
    }
}
