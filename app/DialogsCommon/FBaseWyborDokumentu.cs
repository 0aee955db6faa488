using System;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Enums;
using DatabaseLibraries;
using DatabaseLibraries.Enums;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DialogsCommon
{
    /// <summary>
    /// Picks one document of the kind DocumentType names from the list GetDataSource gives, and
    /// hands it to WyborDokumentu with the way it is to be added (as a cost or as revenue).
    /// </summary>
    public abstract class FBaseWyborDokumentu : FBaseForm
    {
        public enum TrybDodaniaDokumentu
        {
            Koszt,
            Przychod,
            // The modes 013's project editor opens its pickers in: Allow for the cost side,
            // ZastapPozycje and Kopiuj for the chain of order pickers.
            Allow = Koszt,
            ZastapPozycje,
            Kopiuj
        }

        private readonly GridControl gridDokumenty = new GridControl();
        private readonly GridView viewDokumenty;
        private readonly RadioGroup rgTryb = new RadioGroup();
        private readonly SimpleButton btnOk = new SimpleButton();
        private readonly SimpleButton btnAnuluj = new SimpleButton();
        private BaseDescriptiveNavigable dataSource;

        protected FBaseWyborDokumentu()
        {
            viewDokumenty = new GridView(gridDokumenty);
            gridDokumenty.MainView = viewDokumenty;
            gridDokumenty.Dock = DockStyle.Fill;
            viewDokumenty.DoubleClick += (s, e) => Accept();

            rgTryb.Dock = DockStyle.Top;
            rgTryb.Height = 30;
            rgTryb.Properties.Items.Add(new RadioGroupItem(TrybDodaniaDokumentu.Koszt, "Koszt"));
            rgTryb.Properties.Items.Add(new RadioGroupItem(TrybDodaniaDokumentu.Przychod, "Przychód"));
            rgTryb.EditValue = TrybDodaniaDokumentu.Koszt;

            var pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            btnOk.Text = "&Ok";
            btnOk.Dock = DockStyle.Right;
            btnOk.Click += (s, e) => Accept();
            btnAnuluj.Text = "&Anuluj";
            btnAnuluj.Dock = DockStyle.Right;
            btnAnuluj.DialogResult = DialogResult.Cancel;
            pnlButtons.Controls.Add(btnOk);
            pnlButtons.Controls.Add(btnAnuluj);

            Controls.Add(gridDokumenty);
            Controls.Add(rgTryb);
            Controls.Add(pnlButtons);
            AcceptButton = btnOk;
            CancelButton = btnAnuluj;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(640, 480);
        }

        /// <summary>The kind of the documents GetDataSource lists.</summary>
        public abstract RodzajDokumentu DocumentType { get; }

        /// <summary>Whether the user may choose between a cost and revenue.</summary>
        public bool TrybDodawaniaWidoczny
        {
            get { return rgTryb.Visible; }
            set { rgTryb.Visible = value; }
        }

        public TrybDodaniaDokumentu TrybDodawaniaDokumentu
        {
            get { return (TrybDodaniaDokumentu)rgTryb.EditValue; }
            set { rgTryb.EditValue = value; }
        }

        /// <summary>Raised for the document the user accepts.</summary>
        public event EventHandler<WyborDokumentuDoProjektuEventArgs> WyborDokumentu;

        protected abstract BaseDescriptiveNavigable GetDataSource();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            dataSource = GetDataSource();
            gridDokumenty.DataSource = dataSource.AllDataTable();
        }

        private void Accept()
        {
            if (viewDokumenty.FocusedRowHandle < 0)
            {
                return;
            }

            var id = viewDokumenty.GetFocusedRowCellValue(dataSource.GetColumnName(Columns.Id));
            WyborDokumentu?.Invoke(this, new WyborDokumentuDoProjektuEventArgs
            {
                IdDokumentu = Convert.ToInt32(id),
                RodzajDokumentu = DocumentType
            });
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
