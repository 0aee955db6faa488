/*
 * Defines a navigable record list with its own columns, columns from two other sources and two
 * join conditions. It builds its filter from a CFiltrFaktur using only the date range and podmiot
 * sections.
 */
using System;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using m = BaseClasses.StringObf.MethodsKeeper;

namespace DatabaseLibraries
{
    public class NavBDPozycjeKorektSprzedazy : BaseNavigable
    {
        public NavBDPozycjeKorektSprzedazy() : base(m.a(1087675594), m.a(1087676838))
		{
            AddColumn(m.a(1087676838), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087656968), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087649013), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087453559), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087453586), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087660264), System.Data.SqlDbType.NVarChar, false, null, null);
		    AddColumn(m.a(1087660952), System.Data.SqlDbType.DateTime, false, null, null);
		    AddColumn(m.a(1087661004), System.Data.SqlDbType.DateTime, false, null, null);
		    AddColumn(m.a(1087660565), System.Data.SqlDbType.DateTime, false, null, null);
		    AddColumn(m.a(1087663509), System.Data.SqlDbType.Float, false, null, null);
		    AddColumn(m.a(1087663549), System.Data.SqlDbType.Float, false, null, null);
		    AddColumn(m.a(1087662393), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087662414), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087662441), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087663348), System.Data.SqlDbType.Int, false, null, null);
		    
			AddColumn(m.a(1087656893), m.a(1087648938), System.Data.SqlDbType.Int, false, null, null, false);
			AddColumn(m.a(1087656893), m.a(1087663621), System.Data.SqlDbType.VarChar, false, null, null, false);
			AddColumn(m.a(1087656893), m.a(1087663662), System.Data.SqlDbType.Decimal, false, null, null, false);
			AddColumn(m.a(1087702517), m.a(1087424887), System.Data.SqlDbType.Float, false, null, null, false);
			AddColumn(m.a(1087702517), m.a(1087643325), System.Data.SqlDbType.Float, false, null, null, false);
			AddColumn(m.a(1087702517), m.a(1087684461), System.Data.SqlDbType.SmallInt, false, null, null, false);
			AddColumn(m.a(1087702517), m.a(1087684485), System.Data.SqlDbType.Decimal, false, null, null, false);
			
			AddJoinCondition(m.a(1087506924), false);
			AddJoinCondition(m.a(1087506478), false);
		}

        /// <summary>
        /// Finishes the text the same way as the other lists: a fixed trailing fragment, trimming,
        /// a replacement and removal of a four-character leading prefix. The other CFiltrFaktur
        /// sections are ignored here.
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string filtr1 = string.Empty;

			if (filtr.StatusDatyOdDo == Status.Aktywny)
			{
				if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
				{
					// Here the raw DataOd and DataDo, not their .Date, go through
					// DateTimeHelper.ToInt and are concatenated into the text, and no day is added
					// to the end.
					int dataOd = DateTimeHelper.ToInt(filtr.DataOd);
                    int dataDo = DateTimeHelper.ToInt(filtr.DataDo);
					filtr1 += m.a(1087517808) + dataOd;
                    filtr1 += m.a(1087517831) + dataDo;
				}
				else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWformowania)
				{
                    filtr1 += m.a(1087494422);
					filtr1 += m.a(1087494435);
                    // This branch passes parameters instead: the start is cut to midnight and the
                    // end is moved to the next midnight, so an end of day D at 09:00 becomes day
                    // D+1 at 00:00.
                    SetUserParameter(m.a(1087479355), filtr.DataOd.Date);
                    SetUserParameter(m.a(1087479378), filtr.DataDo.Date.AddDays(1));
				}
			}
            
			if (filtr.StatusPodmiot == Status.Aktywny)
			{
				// The podmiot id is written into the text directly.
				filtr1 += m.a(1087659698) + filtr.IdPodmiotu;
			}

			// This fragment is always appended, so the text holds at least this fragment.
			filtr1 += m.a(1087494949);
			
			filtr1 = filtr1.Trim().Replace(m.a(1087648176), m.a(1087648185));

			// A leading prefix, if present, is cut by a fixed four characters.
			if (filtr1.StartsWith(m.a(1087648161)))
				filtr1 = filtr1.Substring(4);

			SetFilter(filtr1);
        }
    }
}
