/*
 * Two thin helpers for a NavBDSklepPSZamowienia record id: one asks the database object whether
 * the record exists, and the other loads the record into a dependency-resolved edit form and
 * returns the modal dialog result.
 */
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;
using System.Windows.Forms;

namespace FormEditCommon.Helpers
{
    public static class ZamowieniaPrestaShop
    {
        public static bool CzyIstnieje(int idZamowienia)
        {
            using (var bdZamowienia = new NavBDSklepPSZamowienia())
            {
                return bdZamowienia.Exists(idZamowienia);
            }
        }

        public static DialogResult Edytuj(int idZamowienia)
        {
            using (var form = DependencyContainer.Resolve<IEdycjaSklepPSZamowienia>())
            {
                form.Instance.DocumentEdit(idZamowienia);
                return form.Instance.ShowDialog();
            }
        }
    }
}
