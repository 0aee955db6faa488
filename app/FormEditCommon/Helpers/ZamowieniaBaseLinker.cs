using System.Windows.Forms;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;

namespace FormEditCommon.Helpers
{
    /// <summary>
    /// Metody pomocnicze dla modułu współpracy z sklepami
    /// </summary>
    public static class ZamowieniaBaseLinker
    {
        /// <summary>
        /// Sprawdzenie, czy istnieje zamówienie o wskazanym identyfikatorze
        /// </summary>
        /// <param name="idZamowienia">identyfikator zamówienia</param>
        /// <returns>true - jeżeli istnieje, false - jeżeli nie istnieje</returns>
        public static bool CzyIstnieje(int idZamowienia)
        {
            // The connection object is disposed right after the existence check.
            using (NavBDSklepBLZamowienia navSklepBLZamowienia = new NavBDSklepBLZamowienia())
            {
                return navSklepBLZamowienia.Exists(idZamowienia);
            }
        }

        /// <summary>
        /// Funkcja realizuje edycję zamówienia
        /// </summary>
        /// <param name="idZamowienia">identyfikator zamówienia</param>
        /// <returns>rezultat operacji dialogowej</returns>
        public static DialogResult Edytuj(int idZamowienia)
        {
            // The form is disposed through the resolved wrapper after the modal dialog returns its
            // result.
            using (Resolvable<IEdycjaSklepBLZamowienia> frm = DependencyContainer.Resolve<IEdycjaSklepBLZamowienia>())
            {
                frm.Instance.DocumentEdit(idZamowienia);
                return frm.Instance.ShowDialog();
            }
        }
    }
}
