/*
 * Gathers the warehouse documents of five kinds (PZ, WZ, PW, RW, MM) that match the JPK
 * parameters. The constructor runs one navigator query per kind, each with its own filter from
 * SetupFilter. It reads the Id column of every returned row and loads the full document by that id
 * into the matching list, in the order PZ, WZ, PW, RW, MM. The lists are filled only during
 * construction.
 */
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models.JPK;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentMM;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FormEditCommon.JPK
{
    public class CDokumentyMagazynowe
    {
        /// <summary>
        /// Readonly fields keep the same list instances for the object's lifetime. The public
        /// properties return these instances directly, so changes a caller makes to a returned list
        /// are visible through this object.
        /// </summary>
        private readonly List<DokumentPW> dokumentyPW = new List<DokumentPW>();
        private readonly List<DokumentRW> dokumentyRW = new List<DokumentRW>();
        private readonly List<DokumentPZ> dokumentyPZ = new List<DokumentPZ>();
        private readonly List<DokumentWZ> dokumentyWZ = new List<DokumentWZ>();
        private readonly List<DokumentMM> dokumentyMM = new List<DokumentMM>();

        public List<DokumentPW> DokumentyPW { get { return dokumentyPW; } }
        public List<DokumentRW> DokumentyRW { get { return dokumentyRW; } }
        public List<DokumentPZ> DokumentyPZ { get { return dokumentyPZ; } }
        public List<DokumentWZ> DokumentyWZ { get { return dokumentyWZ; } }
        public List<DokumentMM> DokumentyMM { get { return dokumentyMM; } }

        /// <summary>
        /// Each returned row triggers its own WczytajDokument call, so loading cost grows with the
        /// number of matching rows. Ids are not deduplicated: an Id that appears twice in a result
        /// table is loaded and added twice.
        /// </summary>
        public CDokumentyMagazynowe(ParametryJPK parametry)
        {
            foreach (DataRow row in zwroc_dokumenty_pz(parametry).Rows.OfType<DataRow>())
            {
                int id = DataGettingHelper.ToInt(row["Id"]);
                dokumentyPZ.Add(DokumentPZ.WczytajDokument(id));
            }
            foreach (DataRow row in zwroc_dokumenty_wz(parametry).Rows.OfType<DataRow>())
            {
                int id = DataGettingHelper.ToInt(row["Id"]);
                dokumentyWZ.Add(DokumentWZ.WczytajDokument(id));
            }
            foreach (DataRow row in zwroc_dokumenty_pw(parametry).Rows.OfType<DataRow>())
            {
                int id = DataGettingHelper.ToInt(row["Id"]);
                dokumentyPW.Add(DokumentPW.WczytajDokument(id));
            }
            foreach (DataRow row in zwroc_dokumenty_rw(parametry).Rows.OfType<DataRow>())
            {
                int id = DataGettingHelper.ToInt(row["Id"]);
                dokumentyRW.Add(DokumentRW.WczytajDokument(id));
            }
            foreach (DataRow row in zwroc_dokumenty_mm(parametry).Rows.OfType<DataRow>())
            {
                int id = DataGettingHelper.ToInt(row["Id"]);
                dokumentyMM.Add(DokumentMM.WczytajDokument(id));
            }
        }

        private DataTable zwroc_dokumenty_pw(ParametryJPK parametry)
        {
            NavBDDokumentyPWID nav = new NavBDDokumentyPWID();
            // With the page size at int.MaxValue, the single FirstPage call can hold every
            // matching row, so no further paging is needed.
            nav.PageSize = int.MaxValue;
            // Every query builds a fresh filter, so the five navigators never share one filter
            // object.
            nav.SetFilter(SetupFilter(parametry));
            return nav.FirstPage();
        }

        private DataTable zwroc_dokumenty_rw(ParametryJPK parametry)
        {
            NavBDDokumentyRWID nav = new NavBDDokumentyRWID();
            nav.PageSize = int.MaxValue;
            nav.SetFilter(SetupFilter(parametry));
            return nav.FirstPage();
        }

        private DataTable zwroc_dokumenty_pz(ParametryJPK parametry)
        {
            NavBDDokumentyPZID nav = new NavBDDokumentyPZID();
            nav.PageSize = int.MaxValue;
            nav.SetFilter(SetupFilter(parametry));

            return nav.FirstPage();
        }

        private DataTable zwroc_dokumenty_wz(ParametryJPK parametry)
        {
            NavBDDokumentyWZID nav = new NavBDDokumentyWZID();
            nav.PageSize = int.MaxValue;
            nav.SetFilter(SetupFilter(parametry));

            return nav.FirstPage();
        }

        private DataTable zwroc_dokumenty_mm(ParametryJPK parametry)
        {
            NavBDDokumentyMMID nav = new NavBDDokumentyMMID();
            nav.PageSize = int.MaxValue;
            nav.SetFilter(SetupFilter(parametry));

            return nav.FirstPage();
        }

        /// <summary>
        /// The date range is always active and the subject filter is always off, even though
        /// IdPodmiotu is still copied. The currency filter is active only when Waluta holds
        /// non-whitespace text; null, an empty string or "  " turn it off.
        /// </summary>
        private CFiltrMagazynu SetupFilter(ParametryJPK parametry)
        {
            CFiltrMagazynu filtr = new CFiltrMagazynu();

            filtr.StatusDatyOdDo = Status.Aktywny;
            filtr.StatusPodmiot = Status.Off;

            if (string.IsNullOrWhiteSpace(parametry.Waluta))
            {
                filtr.StatusWaluta = Status.Off;
            }
            else
            {
                filtr.StatusWaluta = Status.Aktywny;
                filtr.SymbolWaluty = parametry.Waluta;
            }

            // Only a KontrahentID of 0 or more turns the contractor filter on. For example, -1
            // turns it off, while 0 keeps it active. The id itself is copied either way.
            filtr.StatusKontrahent = parametry.Filtr.KontrahentID >= 0 ? Status.Aktywny : Status.Off;
            filtr.IdMagazynu = parametry.Filtr.MagazynID;
            filtr.IdPodmiotu = parametry.Filtr.PodmiotID;
            filtr.IdKontrahenta = parametry.Filtr.KontrahentID;
            // Both bounds are cut to midnight, so a DateTo that includes a time such as 18:30
            // becomes the start of that same day.
            filtr.DataOd = parametry.Filtr.DateFrom.Date;
            filtr.DataDo = parametry.Filtr.DateTo.Date;
            return filtr;
        }
    }
}
