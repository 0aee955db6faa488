/*
 * Defines a navigable record list with columns of its own, columns taken from two other sources
 * and three join conditions, and turns a CFiltrFaktur into a single filter text. Each active
 * section of the filter appends a fragment. Where the values are dates, it also sets matching user
 * parameters, while ids and today's date are written into the text itself. The text is then closed
 * with a fixed fragment, trimmed, normalised by a replacement and stripped of a leading prefix
 * before the base SetFilter receives it.
 */
using System;
using System.Text;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using m = BaseClasses.StringObf.MethodsKeeper;

namespace DatabaseLibraries
{
    public class NavBDPozycjeFakturSprzedazy : BaseNavigable
    {
        public NavBDPozycjeFakturSprzedazy() 
			: base(
			    m.a(1087656893),
			    m.a(1087656968))
		{
		    AddColumn(m.a(1087649278), System.Data.SqlDbType.UniqueIdentifier, false, null, null);
		    AddColumn(m.a(1087656968), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087648938), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087649013), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087649683), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087660197), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087660264), System.Data.SqlDbType.NVarChar, false, null, null);
		    AddColumn(m.a(1087660952), System.Data.SqlDbType.DateTime, false, null, null);
		    AddColumn(m.a(1087661004), System.Data.SqlDbType.DateTime, false, null, null);
		    AddColumn(m.a(1087660565), System.Data.SqlDbType.DateTime, false, null, null);
		    AddColumn(m.a(1087663363), System.Data.SqlDbType.NVarChar, false, null, null);
		    AddColumn(m.a(1087663509), System.Data.SqlDbType.Float, false, null, null);
		    AddColumn(m.a(1087663549), System.Data.SqlDbType.Float, false, null, null);
		    AddColumn(m.a(1087701692), System.Data.SqlDbType.Bit, false, null, null);
		    AddColumn(m.a(1087664015), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087663662), System.Data.SqlDbType.Decimal, false, null, null);
		    AddColumn(m.a(1087663621), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087662393), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087662414), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087662441), System.Data.SqlDbType.VarChar, false, null, null);
		    AddColumn(m.a(1087663348), System.Data.SqlDbType.Int, false, null, null);
		    AddColumn(m.a(1087701205), System.Data.SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087701187), System.Data.SqlDbType.NVarChar, false, null, null);
		    AddColumn(m.a(1087662993), System.Data.SqlDbType.NVarChar, false, null, null);
		    AddColumn(m.a(1087733029), System.Data.SqlDbType.Bit, false, null, null);
            
			// This overload takes the source name first and a trailing false; four columns come
			// from one source and one from another.
			AddColumn(m.a(1087669448), m.a(1087424887), System.Data.SqlDbType.Float, false, null, null, false);
			AddColumn(m.a(1087669448), m.a(1087643325), System.Data.SqlDbType.Float, false, null, null, false);
			AddColumn(m.a(1087669448), m.a(1087684461), System.Data.SqlDbType.SmallInt, false, null, null, false);
			AddColumn(m.a(1087669448), m.a(1087684485), System.Data.SqlDbType.Decimal, false, null, null, false);
			AddColumn(m.a(1087675441), m.a(1087698099), System.Data.SqlDbType.Int, false, null, null, false);
            
			AddJoinCondition(m.a(1087506794), false);
			AddJoinCondition(m.a(1087483485), false);
			AddJoinCondition(m.a(1087483586), false);
		}

        /// <summary>
        /// Sections are independent and checked in a fixed order, and a section whose status is not
        /// Aktywny adds nothing. A CFiltrFaktur with every status off still yields the closing
        /// fragment appended near the end.
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string filtr1 = string.Empty;

            if (filtr.StatusDatyOdDo == Status.Aktywny)
            {
                // Only the DataSprzedazy and DataWformowania choices are handled; any other
                // WyborWedlugDaty adds no date condition even when the range is active.
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
                {
                    filtr1 += m.a(1087482053);
                    filtr1 += m.a(1087482644);
                    SetUserParameter(m.a(1087648105), filtr.DataOd.Date);
                    // Both values drop their time of day, and the end is moved to midnight of the
                    // next day: an end of day D at 14:30 becomes day D+1 at 00:00.
                    SetUserParameter(m.a(1087648155), filtr.DataDo.Date.AddDays(1));
                }
                else
                  if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWformowania)
                {
                    filtr1 += m.a(1087479762);
                    filtr1 += m.a(1087479791);
                    SetUserParameter(m.a(1087479355), filtr.DataOd.Date);
                    SetUserParameter(m.a(1087479378), filtr.DataDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusRozliczenie == Status.Aktywny)
            {
                // These are two separate ifs, so a Rozliczenie value other than these two adds
                // nothing.
                if (filtr.Rozliczenie == Rozliczenie.Czesciowe_Rozliczone) 
                {
                    filtr1 += m.a(1087482662);
                }
                if (filtr.Rozliczenie == Rozliczenie.Calkowite_Rozliczone)
                {
                    filtr1 += m.a(1087482695);
                }
            }

            if (filtr.StatusTerminZaplaty == Status.Aktywny)
            {
                // DateTime.MinValue stands for an unset bound, so either end of the range can be
                // used alone; the upper bound is again shifted to the next midnight.
                if (filtr.TerminZaplatyOd > DateTime.MinValue)
                {
                    filtr1 += m.a(1087482724);
                    SetUserParameter(m.a(1087482807), filtr.TerminZaplatyOd.Date);
                }
                if (filtr.TerminZaplatyDo > DateTime.MinValue)
                {
                    filtr1 += m.a(1087482791);
                    SetUserParameter(m.a(1087482825), filtr.TerminZaplatyDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusIdFaktury == Status.Aktywny)
            {
                // The builder starts from a fixed string and each id is added after a comma, so
                // ids 5 and 7 append ",5,7". With an empty list, only the starting string is
                // formatted into the template.
                var ids = new StringBuilder(m.a(1087715597));
                foreach (int i in filtr.IdFakturyList)
                {
                    ids.Append(',');
                    ids.Append(i);
                }
                filtr1 += string.Format(m.a(1087479461), ids.ToString());
            }

            if (filtr.StatusTerminowosc == Status.Aktywny)
            {
                // Today's date is converted by DateTimeHelper.ToInt and written into the text as a
                // number, not passed as a parameter.
                int data = DateTimeHelper.ToInt(DateTime.Today);

                if (filtr.Terminowosc == Terminowosc.Zaleglosc)
                {
                    filtr1 += string.Format(m.a(1087479500), data);
                }
                if (filtr.Terminowosc == Terminowosc.Terminowe_i_Nieneleznosci)
                {
                    filtr1 += string.Format(m.a(1087478024), data);
                }
            }

            if (filtr.StatusKontrahent == Status.Aktywny)
            {
                // The id is concatenated into the text directly; the same holds for the podmiot
                // and user ids below.
                filtr1 += m.a(1087659625) + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Status.Aktywny)
            {
                filtr1 += m.a(1087659698) + filtr.IdPodmiotu;
            }

            if (filtr.StatusUzytkownik == Status.Aktywny)
            {
                filtr1 += m.a(1087659728) + filtr.IdUzytkownika;
            }

            if (filtr.StatusBlokada == Status.Aktywny)
            {
                if (filtr.Blokada == Blokada.Odblokowany)
                {
                    filtr1 += m.a(1087477295); //tylko odblokowane
                }
                if (filtr.Blokada == Blokada.Zablokowany)
                {
                    filtr1 += m.a(1087477326); //tylko zablokowane
                }
            }

            // Any StatusDetaliczny other than Detaliczne or Hurtowe leaves this condition out.
            if (filtr.StatusDetaliczny == StatusDetaliczny.Detaliczne)
            {
                filtr1 += m.a(1087478135);
            }
            else if (filtr.StatusDetaliczny == StatusDetaliczny.Hurtowe)
            {
                filtr1 += m.a(1087478174);
            }

            if (filtr.StatusZaksiegowania != StatusZaksiegowania.Bez_filtra)
            {
                // Every status other than Bez_filtra and Zaksiegowane selects the second fragment.
                string zaksiegowane = filtr.StatusZaksiegowania == StatusZaksiegowania.Zaksiegowane ? m.a(1087501108) : m.a(1087501058);
                filtr1 = filtr1 + m.a(1087506896) + zaksiegowane;
            }

            if (filtr.StatusProceduraOSS == Status.Aktywny)
            {
                if (filtr.ProceduraOSS)
                {
                  filtr1 += m.a(1087478181); //Status --> true
                }
                else
                {
                  filtr1 += m.a(1087478211); //Status --> false
                }
            }

            // Zero or a negative group id means no group filter; a positive id is inserted into
            // two places in the template.
            if (filtr.GrupaKontrahenta > 0)
            {
                filtr1 += string.Format(m.a(1087501121), filtr.GrupaKontrahenta, filtr.GrupaKontrahenta);
            }

			// This fragment is appended unconditionally, so the text is never empty before
			// trimming.
			filtr1 += m.a(1087477494);
            
            // Leading and trailing whitespace is removed, then every occurrence of one fixed
            // substring is replaced with another.
            filtr1 = filtr1.Trim().Replace(m.a(1087648176), m.a(1087648185));

			// When the text opens with the prefix string, its first four characters are dropped
			// before the text is passed to the base SetFilter overload.
			if (filtr1.StartsWith(m.a(1087648161)))
				filtr1 = filtr1.Substring(4);

			SetFilter(filtr1);
        }
    }
}
