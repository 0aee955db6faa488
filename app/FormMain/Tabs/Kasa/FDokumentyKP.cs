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
    /// A cash module's page that FKasa refreshes with its own filter.
    /// </summary>
    public interface IPagekasowyRefresh
    {
        void RefreshData(CFiltrKasowy filtr);
    }

    /// <summary>
    /// FKasa's page of cash-in documents (KP), edited through IEdycjaKP; a saved change also
    /// refreshes FKasa's totals (RefreshParent).
    /// </summary>
    public class FDokumentyKP : NavigableListForm, IPagekasowyRefresh
    {
        readonly NavBDDokumentyKP nav;

        public FDokumentyKP() : this(new NavBDDokumentyKP())
        {
        }

        FDokumentyKP(NavBDDokumentyKP nav)
            : base(null, nav, "1F897D90-BB8C-4BB5-8907-99EC0269B807", "Dokumenty KP", Color.ForestGreen, new[]
            {
                new[] { TableNames.TABELA_DOKUMENTY_KP_NUMER, "Numer" },
                new[] { TableNames.TABELA_DOKUMENTY_KP_DATAWYSTAWIENIA, "Data wystawienia" },
                new[] { TableNames.TABELA_DOKUMENTY_KP_RAZEMKWOTA, "Kwota" }
            })
        {
            this.nav = nav;
            AddLink("Nowy dokument KP", 0, NewDocument);
            AddLink("Edytuj dokument KP", 1, EditDocument);
        }

        public Action RefreshParent { get; set; }

        protected override bool ShowEditor(int? id)
        {
            bool zapisano;
            using (var edycja = DependencyContainer.Resolve<IEdycjaKP>())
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
