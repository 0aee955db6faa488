using System;
using System.Data;
using System.Windows.Forms;
using BaseClasses.Helpers;
using DatabaseLibraries;
using BaseClasses.Database;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DialogsCommon
{
    /// <summary>
    /// Picks one employee from the list: Zatwierdź, Enter or a double click on a row raises
    /// WyborPracownika with the chosen employee and closes the dialog; Anuluj or Escape closes it
    /// without a choice.
    /// </summary>
    public class FWyborPracownika : BaseClasses.FBaseForm
    {
        private readonly GridControl gridPracownicy;
        private readonly GridView viewPracownicy;

        public FWyborPracownika() : base()
        {
            Text = "Wybór pracownika";
            Width = 630;
            Height = 400;
            KeyPreview = true;
            DialogResult = DialogResult.Cancel;

            viewPracownicy = new GridView();
            gridPracownicy = new GridControl { Dock = DockStyle.Fill, MainView = viewPracownicy };
            viewPracownicy.GridControl = gridPracownicy;
            viewPracownicy.OptionsBehavior.Editable = false;
            viewPracownicy.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = CPracownik.IMIE, Caption = "Imię", Visible = true },
                new GridColumn { FieldName = CPracownik.NAZWISKO, Caption = "Nazwisko", Visible = true },
                new GridColumn { FieldName = "Stanowisko", Caption = "Stanowisko", Visible = true }
            });
            viewPracownicy.DoubleClick += (sender, args) => Pobierz(Keys.None);

            var panel = new Panel { Dock = DockStyle.Bottom, Height = 49 };
            var btOk = new CommonControls.ObroRel { Text = "Zatwierdź", Size = new System.Drawing.Size(75, 23), Location = new System.Drawing.Point(462, 14), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var btCancel = new CommonControls.ObroRel { Text = "Anuluj", Size = new System.Drawing.Size(75, 23), Location = new System.Drawing.Point(543, 14), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btOk.Click += (sender, args) => Pobierz(Keys.None);
            btCancel.Click += (sender, args) => Close();
            panel.Controls.Add(btOk);
            panel.Controls.Add(btCancel);
            Controls.Add(gridPracownicy);
            Controls.Add(panel);

            using (var navigator = new NavBDPracownicy(false))
            {
                gridPracownicy.DataSource = navigator.FirstPage();
            }
        }

        public event EventHandler<WyborPracownikaEventArgs> WyborPracownika;

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Return) Pobierz(Keys.Return);
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void Pobierz(Keys key)
        {
            DataRow row = viewPracownicy.GetDataRow(viewPracownicy.FocusedRowHandle);
            if (row == null) return;
            try
            {
                WyborPracownika?.Invoke(this, new WyborPracownikaEventArgs { Key = key, Pracownik = CPracownik.UtworzDokument(row) });
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
