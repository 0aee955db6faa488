/*
 * Maps a mail-attachment table with a VarBinary content column onto BaseNavigable. DajZalaczniki
 * binds a mail guid as a user parameter and returns every match in one page.
 * KompresujZalacznikiMaili is a static batch loop on its own disposed instance: it passes each
 * matched row's VarBinary value through ZipHelper.ZipToBytes, sets a Bit column to 1 and saves,
 * one row per pass.
 */
using System;
using System.Data;
using System.Threading;
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDMaileZalaczniki : BaseNavigable
    {
        public NavBDMaileZalaczniki()//		Konstruktor
            :base(global::m.a(1087519530), global::m.a(1087649225), string.Empty)
        {
            // The default page size is 10, until DajZalaczniki or the batch loop changes it.
            PageSize = 10;
            AddColumn(global::m.a(1087649225), SqlDbType.Int);
            AddColumn(global::m.a(1087649278), SqlDbType.UniqueIdentifier);
            AddColumn(global::m.a(1087429246), SqlDbType.UniqueIdentifier);
            AddColumn(global::m.a(1087430983), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087429231), SqlDbType.VarBinary);
            AddColumn(global::m.a(1087644397), SqlDbType.Bit);
            AddColumn(global::m.a(1087683569), SqlDbType.Bit);
        }

        public DataSet DajZalaczniki(Guid guidMaila)
        {
            // PageSize stays at int.MaxValue on this instance afterwards, so later FirstPage calls
            // on the same object also use it.
            PageSize = int.MaxValue;
            SetFilter(global::m.a(1087519556));
            SetUserParameter(global::m.a(1087647862), guidMaila);
            return FirstPage().DataSet;
        }

        public static void KompresujZalacznikiMaili()
        {
            var mailQuery = new NavBDMaileZalaczniki();
            try
            {
                // One row per pass, unlike ten in the mail-content loop. The loop stops only when
                // FirstPage returns no rows, and it pauses two seconds after every pass.
                mailQuery.PageSize = 1;
                mailQuery.SetPermanentUserFilter(global::m.a(1087519600));

                var pozostaloMaili = true;
                while (pozostaloMaili)
                {
                    var rows = mailQuery.FirstPage(global::m.a(1087649225), SortingDirection.Ascending);
                    if (rows.Rows.Count > 0)
                    {
                        foreach (DataRow row in rows.Rows)
                        {
                            // The cell goes through DataGettingHelper.ToByteArray before
                            // ZipHelper.ZipToBytes, and the bytes returned replace it.
                            var tresc = ZipHelper.ZipToBytes(DataGettingHelper.ToByteArray(row[global::m.a(1087429231)]));
                            row[global::m.a(1087429231)] = tresc;
                            row[global::m.a(1087683569)] = 1;
                        }
                        mailQuery.UpdateData(rows.DataSet);
                    }
                    else
                    {
                        pozostaloMaili = false;
                    }

                    Thread.Sleep(TimeSpan.FromSeconds(2));
                }
            }
            finally
            {
                mailQuery.Dispose();
            }
        }
	}
}
