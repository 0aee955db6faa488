using System;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses.DependencyResolver;
using BaseClasses.Filters;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;

namespace FormMain.Tabs.Kasa
{
    /// <summary>
    /// FKasa's page of cash-out documents (KW), edited through IEdycjaKW; a saved change also
    /// refreshes FKasa's totals (RefreshParent).
    /// </summary>
    public class FDokumentyKW : NavigableListForm, IPagekasowyRefresh
    {
        readonly NavBDDokumentyKW nav;

        public FDokumentyKW() : this(new NavBDDokumentyKW())
        {
        }

        FDokumentyKW(NavBDDokumentyKW nav)
            : base(null, nav, "DD633BED-117F-4D0A-B0A4-9EDA1F4D3E0D", "Dokumenty KW", Color.Crimson, new[]
            {
                new[] { TableNames.TABELA_DOKUMENTY_KW_NUMER, "Numer" },
                new[] { TableNames.TABELA_DOKUMENTY_KW_DATAWYSTAWIENIA, "Data wystawienia" },
                new[] { TableNames.TABELA_DOKUMENTY_KW_RAZEMKWOTA, "Kwota" }
            })
        {
            this.nav = nav;
            AddLink("Nowy dokument KW", 0, NewDocument);
            AddLink("Edytuj dokument KW", 1, EditDocument);
        }

        public Action RefreshParent { get; set; }

        protected override bool ShowEditor(int? id)
        {
            bool zapisano;
            using (var edycja = DependencyContainer.Resolve<IEdycjaKW>())
            {
                if (id.HasValue)
                    edycja.Instance.DocumentEdit(id.Value);
                else
                    edycja.Instance.DocumentNew();
                zapisano = edycja.Instance.ShowDialog(this) == DialogResult.OK;
            }
            if (zapisano)
                RefreshParent?.Invoke();
            return zapisano;
        }

        public void RefreshData(CFiltrKasowy filtr)
        {
            nav.SetFilter(filtr);
            RefreshData();
        }
    }
}
