using System;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries.DatabaseObjectProvider.Cache;

namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// Asks which print template the stocktaking (remanent) of an inventory is printed with: the
    /// templates whose data model is the remanent.
    /// </summary>
    public class FRodzajRemanentu : BaseClasses.FBaseForm
    {
        private readonly ComboBox cboSzablon;
        private readonly Button btnOk;
        private readonly Button btnAnuluj;

        public FRodzajRemanentu()
        {
            Text = "Wydruk remanentu";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Width = 360;
            Height = 140;
            cboSzablon = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 12, Width = 320, DisplayMember = "Nazwa", ValueMember = "Id" };
            btnOk = new Button { Text = "OK", Left = 176, Top = 48, DialogResult = DialogResult.OK };
            btnAnuluj = new Button { Text = "Anuluj", Left = 257, Top = 48, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { cboSzablon, btnOk, btnAnuluj });
            AcceptButton = btnOk;
            CancelButton = btnAnuluj;

            cboSzablon.DataSource = DatabaseCache.Cache.SzablonyWydrukow.Where(s => s.Model == "Remanent").OrderBy(s => s.Nazwa).ToList();
        }

        /// <summary>The chosen template's id, -1 when none is chosen.</summary>
        public int IdSzablonuWydruku => cboSzablon.SelectedValue is int id ? id : -1;
    }
}
