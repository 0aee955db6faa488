using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries.DatabaseObjectProvider.Flagi;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The document flags (FMain's "Flagi"): a copy of ManagerFlagi's list in an editable grid;
    /// OK saves it through ManagerFlagi.ZapiszFlagi, and FMain then reloads the cache.
    /// </summary>
    public class FFlagi : XtraForm
    {
        private readonly BindingList<Flaga> flagi = new BindingList<Flaga>(ManagerFlagi.DajFlagi().Select(f => new Flaga { ID = f.ID, Nazwa = f.Nazwa, Kolor = f.Kolor, Wartosc = f.Wartosc, Dokument = f.Dokument }).ToList()) { AllowNew = true, AllowRemove = true };
        private readonly GridControl gridFlagi = new GridControl { Dock = DockStyle.Fill };

        public FFlagi()
        {
            Text = "Flagi";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(500, 360);
            var view = new GridView(gridFlagi);
            gridFlagi.MainView = view;
            gridFlagi.DataSource = flagi;
            var panel = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            var btOK = new SimpleButton { Text = "OK", Left = 330, Top = 5, Width = 75 };
            var btAnuluj = new SimpleButton { Text = "Anuluj", Left = 412, Top = 5, Width = 75, DialogResult = DialogResult.Cancel };
            btOK.Click += (s, e) =>
            {
                ManagerFlagi.ZapiszFlagi(flagi);
                DialogResult = DialogResult.OK;
            };
            panel.Controls.AddRange(new Control[] { btOK, btAnuluj });
            Controls.Add(gridFlagi);
            Controls.Add(panel);
            CancelButton = btAnuluj;
        }
    }
}
