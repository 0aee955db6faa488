/*
 * Loads local BaseLinker orders, either by their BaseLinker id or by their local id. It also sets
 * the flag recording that an order's invoice was sent to BaseLinker.
 */
using BaseClasses.Helpers;
using BaseClasses.Models;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;

namespace Sklepy.BaseLinker.Helpers
{
    public static class ZamowieniaBLHelper
    {
        public static ZamowienieBL FindByBaseLinkerId(int baseLinkerId)
        {
            using (var nav = new NavBDSklepBLZamowienia())
            {
                var dataRow = nav.DajZamowienieDlaBaseLinkerId(baseLinkerId);
                // An unknown BaseLinker id gives null.
                if (dataRow == null)
                {
                    return null;
                }

                // The row only supplies the local ID, and the order is then loaded in full by that
                // ID.
                return ZamowienieBL.WczytajZamowienie(DataGettingHelper.ToInt(dataRow["ID"]));
            }
        }

        public static ZamowienieBL FindById(int idZamowieniaBL)
        {
            using (var nav = new NavBDSklepBLZamowienia())
            {
                // The row is read only to get its ID, and the order is then loaded in full by that
                // ID.
                return ZamowienieBL.WczytajZamowienie(DataGettingHelper.ToInt(nav.DajZamowienie(idZamowieniaBL)["ID"]));
            }
        }

        public static void OznaczFakturaPrzeslanaDoBL(int idZamowieniaBL)
        {
            using (var nav = new NavBDSklepBLZamowienia())
            {
                var dataRow = nav.DajZamowienie(idZamowieniaBL);

                // Only this flag changes, and UpdateData then saves the row.
                dataRow["FakturaPrzeslanaDoBL"] = true;
                nav.UpdateData();
            }
        }
    }
}
