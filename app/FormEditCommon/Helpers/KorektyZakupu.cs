/*
 * Opens the purchase correction editor by id, or by a GUID that NavBDKorektyFakturZakupu turns
 * into an id. The data object is closed before the int overload shows the container-resolved
 * window modally and disposes it.
 */
#region << Using >>

using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;
using System.Windows.Forms;

#endregion << Using >>

namespace FormEditCommon.Helpers
{
    public static class KorektyZakupu
    {
        #region << Methods >>

        public static DialogResult Edytuj( System.Guid guid )
        {
            int idFaktury;
            using( var dbKorekty = new NavBDKorektyFakturZakupu() )
                idFaktury = dbKorekty.DajId( guid );
            return Edytuj( idFaktury );
        }

        public static DialogResult Edytuj( int idFaktury )
        {
            using (var window = DependencyContainer.Resolve<IEdycjaKorektyZakupu>())
            {
                window.Instance.DocumentEdit( idFaktury );
                return window.Instance.ShowDialog();
            }
        }

        #endregion << Methods >>
    }
}
