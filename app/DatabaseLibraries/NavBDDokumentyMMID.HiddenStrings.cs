/*
 * Declares three Int columns, with the first also passed as the second base argument, and builds
 * the filter from a CFiltrMagazynu. The IdMagazynu condition and a closing fragment are always
 * included. The date range, IdPodmiotu and SymbolWaluty conditions are added only when their
 * statuses are Wlaczony, and each value is bound as a user parameter.
 */
using BaseClasses;
using BaseClasses.Filters;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDDokumentyMMID : BaseNavigable
    {
        public NavBDDokumentyMMID() : base(m.a(-602165825), m.a(-602177710))
        {
            AddColumn(m.a(-602177710), SqlDbType.Int);
            AddColumn(m.a(-601909797), SqlDbType.Int);
            AddColumn(m.a(-601909838), SqlDbType.Int);
        }

        /// <summary>
        /// User parameters are not cleared first, so ones bound by earlier calls stay set alongside
        /// these.
        /// </summary>
        public void SetFilter(CFiltrMagazynu filtr)
        {
            string filter = string.Empty;

            filter = m.a(-602004088);
            SetUserParameter(m.a(-602004016), filtr.IdMagazynu);
            if (filtr.StatusDatyOdDo == Enums.Filtr.Status.Wlaczony)
            {
                filter += m.a(-602003999);
                filter += m.a(-602004193);
                SetUserParameter(m.a(-602178574), filtr.DataOd.Date);
                // DataDo becomes midnight of the next day, so the whole end day is included.
                SetUserParameter(m.a(-602178816), filtr.DataDo.Date.AddDays(1));
            }
            if (filtr.StatusPodmiot == Enums.Filtr.Status.Wlaczony)
            {
                filter += m.a(-602004166);
                SetUserParameter(m.a(-601914413), filtr.IdPodmiotu);
            }
            if (filtr.StatusWaluta == Enums.Filtr.Status.Wlaczony)
            {
                filter += m.a(-602004119);
                SetUserParameter(m.a(-602004324), filtr.SymbolWaluty);
            }
            filter += m.a(-602004334);
            filter = filter.Trim().Replace(m.a(-602178773), m.a(-602178782));
            if (filter.StartsWith(m.a(-602178758)))
                filter = filter.Substring(4);

            SetFilter(filter);
        }
    }
}
