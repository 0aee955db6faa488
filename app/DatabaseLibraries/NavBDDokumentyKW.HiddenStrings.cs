/*
 * Serves KW documents much as the KP class does. The constructor declares columns and joins, reads
 * go through FirstPage or GetRow, and the status, link and delete methods each run one formatted
 * statement through ExecuteQuery. DajNowyKW reserves a formatted number, inserts the next ID in a
 * transaction, and returns the reloaded row with the number set only in memory, so that the caller
 * can save it. Its link columns cover nine document kinds, and its removal switches differ from
 * the KP ones in which kinds return silently and which throw.
 */
using BaseClasses;
using BaseClasses.Data;
using BaseClasses.Filters;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using System;
using System.Data;
using System.Data.SqlClient;
using Consts = BaseClasses.Consts;
using Enums = BaseClasses.Enums;

namespace DatabaseLibraries
{
    public class NavBDDokumentyKW : BaseNavigable
    {
        /// <summary>
        /// The second base argument is the same column declared first below, so GetRow in DajKW and
        /// DajNowyKW looks rows up by it.
        /// </summary>
        public NavBDDokumentyKW() : base(m.a(-602151900), m.a(-602186341))
        {
            PageSize = 1000000;

            AddColumn(m.a(-602186341), SqlDbType.Int);
            AddColumn(m.a(-602177999), SqlDbType.Int);
            AddColumn(m.a(-602207263), SqlDbType.Int);
            // This VarChar column receives the formatted number in DajNowyKW.
            AddColumn(m.a(-602182801), SqlDbType.VarChar);
            AddColumn(m.a(-602183033), SqlDbType.DateTime);
            AddColumn(m.a(-602186227), SqlDbType.DateTime);
            AddColumn(m.a(-602182976), SqlDbType.Int);
            // The nine Int columns from here to the one before the NVarChar column are the link
            // columns chosen in UsunKWDoDokumentu and UsunPowiazanieKWZDokumentem. Unlike KP,
            // there is none for ZamowienieDoDostawcy or Proforma.
            AddColumn(m.a(-602183167), SqlDbType.Int);
            AddColumn(m.a(-602183133), SqlDbType.Int);
            AddColumn(m.a(-602183102), SqlDbType.Int);
            AddColumn(m.a(-602183045), SqlDbType.Int);
            AddColumn(m.a(-602183250), SqlDbType.Int);
            AddColumn(m.a(-602183230), SqlDbType.Int);
            AddColumn(m.a(-602183173), SqlDbType.Int);
            AddColumn(m.a(-602183404), SqlDbType.Int);
            AddColumn(m.a(-602151910), SqlDbType.Int);
            AddColumn(m.a(-602183376), SqlDbType.Int);
            AddColumn(m.a(-602183320), SqlDbType.NVarChar);
            AddColumn(m.a(-602186200), SqlDbType.Int);
            AddColumn(m.a(-602186176), SqlDbType.NVarChar);
            AddColumn(m.a(-602183464), SqlDbType.Float);
            AddColumn(m.a(-602183430), SqlDbType.VarChar);
            AddColumn(m.a(-602243343), SqlDbType.Decimal);
            AddColumn(m.a(-602186117), SqlDbType.VarChar);
            AddColumn(m.a(-602183626), SqlDbType.Int);
            AddColumn(m.a(-602183596), SqlDbType.Bit);
            AddColumn(m.a(-602183562), SqlDbType.Bit);
            AddColumn(m.a(-602201821), SqlDbType.Int);
            AddColumn(m.a(-602146758), SqlDbType.NVarChar);
            AddColumn(m.a(-602201523), SqlDbType.Int);
            AddColumn(m.a(-602201490), SqlDbType.VarChar);
            AddColumn(m.a(-602201719), SqlDbType.DateTime);
            AddColumn(m.a(-602201682), SqlDbType.Int);
            AddColumn(m.a(-602201653), SqlDbType.VarChar);
            AddColumn(m.a(-602201622), SqlDbType.DateTime);
            AddColumn(m.a(-602268440), SqlDbType.UniqueIdentifier);
            // These use the longer overload with two leading text arguments, and the first
            // argument repeats across calls.
            AddColumn(m.a(-602183626), m.a(-601904205), SqlDbType.VarChar, false, null, null, false);
            AddColumn(m.a(-602155350), m.a(-601947315), SqlDbType.VarChar, false, null, null, false);
            AddColumn(m.a(-602155350), m.a(-601981158), SqlDbType.VarChar, false, null, null, false);
            AddColumn(m.a(-602155543), m.a(-602001715), SqlDbType.VarChar, false, null, null, false);

            AddJoinCondition(m.a(-602003019), false);
            AddJoinCondition(m.a(-602002974), false);
            AddJoinCondition(m.a(-602003121), false);
        }

        /// <summary>
        /// Replaces the current filter with one fixed condition; it does not clear user parameters
        /// bound by SetFilter(CFiltrKasowy).
        /// </summary>
        public DataSet DajNiezwiazaneKW()
        {
            SetFilter(m.a(-602003327));

            return FirstPage().DataSet;
        }

        /// <summary>
        /// Uses the same filter template as DajPowiazaneKP, with the document text and id
        /// substituted.
        /// </summary>
        public DataSet DajPowiazaneKW(string dokument, int id)
        {
            SetFilter(string.Format(m.a(-601989427), dokument, id));

            return FirstPage().DataSet;
        }

        /// <summary>
        /// Old user parameters are cleared before new ones are bound. The fragments come from KW
        /// templates, while the country fragment and its parameter are shared with the KP filter.
        /// </summary>
        public void SetFilter(CFiltrKasowy filtr)
        {
            var filter = String.Empty;

            ClearUserParameters();

            if (filtr.DataOd != null)
            {
                filter = m.a(-602003416);
                SetUserParameter(m.a(-602178574), filtr.DataOd.Value.Date);
            }
            if (filtr.DataDo != null)
            {
                filter += m.a(-602003361);
                // Midnight after DataDo is the upper bound, so all of the DataDo day is included.
                SetUserParameter(m.a(-602178816), filtr.DataDo.Value.Date.AddDays(1));
            }
            // Ids of 0 or below add no condition; positive ids are written into the text.
            if (filtr.IdKasy > 0)
            {
                filter += string.Format(m.a(-602003341), filtr.IdKasy);
            }
            if (filtr.IdPodmiotu > 0)
            {
                filter += string.Format(m.a(-602003568), filtr.IdPodmiotu);
            }
            if (filtr.StatusKontrahent == Enums.Filtr.Status.Wlaczony)
            {
                filter += m.a(-602003506) + filtr.IdKontrahenta;
            }
            if (filtr.StatusKontrahentPanstwo == Enums.Filtr.Status.Wlaczony)
            {
                filter += m.a(-602002526);
                SetUserParameter(m.a(-602002450), filtr.KontrahentPanstwo);
            }

            // The DataOd branch assigns and the others append, so the start of the text varies
            // with the criteria set. The four-character cut below must match the length of the
            // checked prefix.
            filter = filter.Trim().Replace(m.a(-602178773), m.a(-602178782));

            if (filter.StartsWith(m.a(-602178758)))
                filter = filter.Substring(4);

            SetFilter(filter);
        }

        /// <summary>
        /// Runs one statement formatted with idKW; no transaction is opened.
        /// </summary>
        public void UsunKW(int idKW)
        {
            ExecuteQuery(string.Format(m.a(-602003483), idKW));
        }

        /// <summary>
        /// Maps a document kind to its link column and formats that column name with idDokumentu
        /// into one statement. The column name goes into the statement text, so it comes only from
        /// the fixed choices below.
        /// </summary>
        public void UsunKWDoDokumentu(int idDokumentu, Enums.RodzajDokumentu rodzajDokumentu)
        {
            string polePowiazania;

            switch (rodzajDokumentu)
            {
                case Enums.RodzajDokumentu.PrzyjecieZewnetrzne:
                    polePowiazania = m.a(-602183404);
                    break;
                case Enums.RodzajDokumentu.Faktura:
                    polePowiazania = m.a(-602183230);
                    break;
                case Enums.RodzajDokumentu.Paragon:
                    polePowiazania = m.a(-602183133);
                    break;
                case Enums.RodzajDokumentu.KorektaKosztow:
                    polePowiazania = m.a(-602151910);
                    break;
                case Enums.RodzajDokumentu.FakturaKosztowa:
                    polePowiazania = m.a(-602183045);
                    break;
                case Enums.RodzajDokumentu.KorektaPrzychodow:
                    polePowiazania = m.a(-602183173);
                    break;
                case Enums.RodzajDokumentu.NotaWewnetrznaObciazeniowa:
                    polePowiazania = m.a(-602183102);
                    break;
                case Enums.RodzajDokumentu.NotaWewnetrznaPrzychodowa:
                    polePowiazania = m.a(-602183250);
                    break;
                case Enums.RodzajDokumentu.ZamowienieOdKlienta:
                    polePowiazania = m.a(-602183167);
                    break;
                case Enums.RodzajDokumentu.ZamowienieDoDostawcy:
                // These kinds have no link column here and return without running a statement.
                case Enums.RodzajDokumentu.RozchodWewnetrzny:
                case Enums.RodzajDokumentu.Proforma:
                    return;
                // DokumentKP and DokumentKW are not listed, so they throw here, whereas the KP
                // version returns for them.
                default:
                    throw new ArgumentException(m.a(-601997680) + rodzajDokumentu);
            }
            ExecuteQuery(string.Format(m.a(-602003688), polePowiazania, idDokumentu));
        }

        /// <summary>
        /// Uses the same mapping as UsunKWDoDokumentu with a different template, so the two
        /// switches must change together.
        /// </summary>
        public void UsunPowiazanieKWZDokumentem(int idDokumentu, Enums.RodzajDokumentu rodzajDokumentu)
        {
            string polePowiazania;

            switch (rodzajDokumentu)
            {
                case Enums.RodzajDokumentu.PrzyjecieZewnetrzne:
                    polePowiazania = m.a(-602183404);
                    break;
                case Enums.RodzajDokumentu.Faktura:
                    polePowiazania = m.a(-602183230);
                    break;
                case Enums.RodzajDokumentu.Paragon:
                    polePowiazania = m.a(-602183133);
                    break;
                case Enums.RodzajDokumentu.KorektaKosztow:
                    polePowiazania = m.a(-602151910);
                    break;
                case Enums.RodzajDokumentu.FakturaKosztowa:
                    polePowiazania = m.a(-602183045);
                    break;
                case Enums.RodzajDokumentu.KorektaPrzychodow:
                    polePowiazania = m.a(-602183173);
                    break;
                case Enums.RodzajDokumentu.NotaWewnetrznaObciazeniowa:
                    polePowiazania = m.a(-602183102);
                    break;
                case Enums.RodzajDokumentu.NotaWewnetrznaPrzychodowa:
                    polePowiazania = m.a(-602183250);
                    break;
                case Enums.RodzajDokumentu.ZamowienieOdKlienta:
                    polePowiazania = m.a(-602183167);
                    break;
                case Enums.RodzajDokumentu.ZamowienieDoDostawcy:
                case Enums.RodzajDokumentu.RozchodWewnetrzny:
                case Enums.RodzajDokumentu.Proforma:
                    return;
                default:
                    throw new ArgumentException(m.a(-601997680) + rodzajDokumentu);
            }
            ExecuteQuery(string.Format(m.a(-602003635), polePowiazania, idDokumentu));
        }

        /// <summary>
        /// One of two statements is chosen by wydrukowany; each takes only idKW.
        /// </summary>
        public void UstawStatusWydruku(int idKW, bool wydrukowany)
        {
            ExecuteQuery(wydrukowany 
                ? string.Format(m.a(-602003808), idKW)
                : string.Format(m.a(-602003586), idKW)
            );
        }

        /// <summary>
        /// If GetRow yields no row, Rows[0] throws IndexOutOfRangeException.
        /// </summary>
        public DataRow DajKW(int idKW)
        {
            var dataSet = GetRow(idKW);

            return dataSet.Tables[TableName].Rows[0];
        }

        /// <summary>
        /// The number is drawn before the connection opens, from the line given by
        /// guidLiniiNumeracji with IDKasy and IDPodmiotu. The insert is formatted only from the new
        /// ID, idKontrahenta and LINIA_GLOWNA.
        /// </summary>
        public DataSet DajNowyKW(int idKontrahenta, int idKasy, int idPodmiotu, Guid guidLiniiNumeracji)
        {
            string nrDokumentu;
            int idNowejNotaObciazeniowej;
            try
            {
                nrDokumentu = CBDBase.DajNowyKompletNumerow(new CDokumentKW()
                {
                    IDPodmiotu = idPodmiotu,
                    IDKasy = idKasy,
                    GuidLiniiNumeracji = guidLiniiNumeracji,
                })
                .NumerSformatowany;

                OpenConnection();

                using (var transaction = m_Connection.BeginTransaction(m.a(-602003734)))
                {
                    // SqlClient requires the command's Transaction to be set while the connection
                    // has a pending local transaction.
                    m_Command.Transaction = transaction;
                    m_Command.CommandText = m.a(-602003719);
                    // The next ID is the last stored ID plus one, so 9 gives 10; a DBNull result
                    // gives 1. The scalar must be a boxed int for the cast.
                    var ostatnieId = m_Command.ExecuteScalar();
                    if (ostatnieId != DBNull.Value)
                        idNowejNotaObciazeniowej = ((int)ostatnieId) + 1;
                    else
                        idNowejNotaObciazeniowej = 1;

                    // The computed ID is inserted in the same transaction as the read that
                    // produced it.
                    m_Command.CommandText = string.Format(m.a(-602003951), idNowejNotaObciazeniowej, idKontrahenta, Consts.Numeracja.LINIA_GLOWNA);
                    m_Command.ExecuteNonQuery();

                    transaction.Commit();
                }
                // Detaching after commit keeps the shared command from holding a finished
                // transaction in later calls.
                m_Command.Transaction = null;

            }
            catch (Exception)
            {
                // Rollback happens only if the failure came before the transaction was detached
                // after commit, and only while the transaction is still usable.
                if (m_Command.Transaction != null && m_Command.Transaction.Connection != null)
                    m_Command.Transaction.Rollback(m.a(-602003734));

                throw;
            }
            finally
            {

                CloseConnection();
            }

            // The row is reloaded after the connection closes, and the number is set only in this
            // DataSet until the caller saves it.
            var dataSet = GetRow(idNowejNotaObciazeniowej);
            dataSet.Tables[0].Rows[0][m.a(-602182801)] = nrDokumentu;

            return dataSet;
        }
    }
}
