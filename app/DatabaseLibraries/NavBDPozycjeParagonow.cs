/*
 * Defines a navigable record list with its own columns, four columns from one other source and a
 * single join condition, and turns a CFiltrParagon into one filter text. Date ranges become user
 * parameters, podmiot and user ids are concatenated into the text, and lock and OSS choices add
 * fixed fragments. The text is finished the same way as in the other lists before the base
 * SetFilter receives it.
 */
using System;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using m = BaseClasses.StringObf.MethodsKeeper;

namespace DatabaseLibraries
{
    public class NavBDPozycjeParagonow : BaseNavigable
    {
        public NavBDPozycjeParagonow() 
			: base(
            m.a(1087676459),
            m.a(1087649225))
		{
		    AddColumn(m.a(1087649225), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087648938), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087447358), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087660264), System.Data.SqlDbType.NVarChar, false, null, null);
		    AddColumn(m.a(1087660952), System.Data.SqlDbType.DateTime, false, null, null);
		    AddColumn(m.a(1087661004), System.Data.SqlDbType.DateTime, false, null, null);
		    AddColumn(m.a(1087663363), System.Data.SqlDbType.NVarChar, false, null, null);
		    AddColumn(m.a(1087663509), System.Data.SqlDbType.Float, false, null, null);
		    AddColumn(m.a(1087663549), System.Data.SqlDbType.Float, false, null, null);
		    AddColumn(m.a(1087663662), System.Data.SqlDbType.Decimal, false, null, null);
		    AddColumn(m.a(1087665395), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087662441), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087663348), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087701205), System.Data.SqlDbType.NVarChar, false, null, null);
		    AddColumn(m.a(1087701187), System.Data.SqlDbType.NVarChar, false, null, null);
            AddColumn(m.a(1087733029), System.Data.SqlDbType.Bit, false, null, null);
		    
			AddColumn(m.a(1087670105), m.a(1087424887), System.Data.SqlDbType.Float, false, null, null, false);
			AddColumn(m.a(1087670105), m.a(1087643325), System.Data.SqlDbType.Float, false, null, null, false);
			AddColumn(m.a(1087670105), m.a(1087684461), System.Data.SqlDbType.SmallInt, false, null, null, false);
			AddColumn(m.a(1087670105), m.a(1087684485), System.Data.SqlDbType.Decimal, false, null, null, false);
			
			AddJoinCondition(m.a(1087506580), false);
        }

        /// <summary>
        /// A section with a status other than Aktywny adds nothing; with every section off, only
        /// the closing fragment remains.
        /// </summary>
        public void SetFilter(CFiltrParagon filtr)
		{
			string filtr1 = string.Empty;
			
			if (filtr.StatusDatyOdDo == Status.Aktywny)
			{
				// Any other WyborWedlugDaty value leaves the date range out even when it is
				// active.
				if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
				{
                    filtr1 += m.a(1087510580);
					filtr1 += m.a(1087510605);
					SetUserParameter(m.a(1087474830), filtr.DataOd.Date);
					// The start drops its time, and the end becomes midnight after the last day,
					// so day D at 18:00 turns into day D+1 at 00:00.
					SetUserParameter(m.a(1087474855), filtr.DataDo.Date.AddDays(1));
				}
				else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWformowania)
				{
                    filtr1 += m.a(1087510661);
					filtr1 += m.a(1087510750);
					// The same parameter keys as the DataWformowania branches of the other two
					// lists are reused here.
					SetUserParameter(m.a(1087479355), filtr.DataOd.Date);
					SetUserParameter(m.a(1087479378), filtr.DataDo.Date.AddDays(1));
				}
			}
			
			if (filtr.StatusPodmiot == Status.Aktywny)
			{
				filtr1 += m.a(1087512367) + filtr.IdPodmiotu;
			}

			if (filtr.StatusUzytkownik == Status.Aktywny)
			{
				filtr1 += m.a(1087511757) + filtr.IdUzytkownika;
			}

			if (filtr.StatusBlokada == Status.Aktywny)
			{
				// These are two separate ifs, so a Blokada other than these two adds no lock
				// condition.
				if (filtr.Blokada == Blokada.Odblokowany)
				{
					filtr1 += m.a(1087511789); //tylko odblokowane
				}
				if (filtr.Blokada == Blokada.Zablokowany)
				{
					filtr1 += m.a(1087512332); //tylko zablokowane
				}
			}

			if (filtr.StatusProceduraOSS == Status.Aktywny)
			{
				// With the section active, a false ProceduraOSS still adds its own fragment rather
				// than skipping the condition.
				if (filtr.ProceduraOSS)
				{
				  filtr1 += m.a(1087510762); //Status --> true
				}
				else
				{
				  filtr1 += m.a(1087511304); //Status --> false
				}
			}

		    filtr1 += m.a(1087512397);
            
		    filtr1 = filtr1.Trim().Replace(m.a(1087648176), m.a(1087648185));

		    // Four characters are dropped when the text starts with the prefix string.
		    if (filtr1.StartsWith(m.a(1087648161)))
		        filtr1 = filtr1.Substring(4);

		    SetFilter(filtr1);
			return;
		}
	}
}
