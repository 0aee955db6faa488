/*
 * Maps one table of KP documents onto BaseNavigable. The constructor declares the columns and
 * joins once. Reads either set a filter and take FirstPage, or load one row with GetRow, while the
 * status, link and delete methods each run one formatted statement through ExecuteQuery. A new
 * document takes two steps: DajNowyKP draws a formatted number, inserts a bare row under the next
 * ID inside a transaction, and reloads it with the number set only in memory; then
 * ZapiszNowyDokumentKP maps a CDokumentKP onto that row and saves it with UpdateData.
 */
using BaseClasses;
using BaseClasses.Data;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using System;
using System.Data;
using System.Data.SqlClient;
using Consts = BaseClasses.Consts;
using Enums = BaseClasses.Enums;

namespace DatabaseLibraries
{
    public class NavBDDokumentyKP : BaseNavigable
    {
        /// <summary>
        /// The second base argument is the same column declared first below, which
        /// ZapiszNowyDokumentKP reads back as the document's ID.
        /// </summary>
        public NavBDDokumentyKP() : base(m.a(-602151925), m.a(-602183782))
        {
            PageSize = 100000;

            AddColumn(m.a(-602183782), SqlDbType.Int);
            AddColumn(m.a(-602177999), SqlDbType.Int);
            AddColumn(m.a(-602207263), SqlDbType.Int);
            // This VarChar column holds the formatted document number: DajNowyKP writes the
            // reserved number into it and ZapiszNowyDokumentKP reads it back.
            AddColumn(m.a(-602182801), SqlDbType.VarChar);
            AddColumn(m.a(-602183033), SqlDbType.DateTime);
            AddColumn(m.a(-602182980), SqlDbType.DateTime);
            AddColumn(m.a(-602182976), SqlDbType.Int);
            // The eleven Int columns from here up to the first Bit column are the link columns.
            // Each is the field that UsunKPDoDokumentu and UsunPowiazanieKPZDokumentem pick for
            // one document kind, so a new kind needs a column here and a case in both switches.
            AddColumn(m.a(-602182940), SqlDbType.Int);
            AddColumn(m.a(-602183167), SqlDbType.Int);
            AddColumn(m.a(-602183133), SqlDbType.Int);
            AddColumn(m.a(-602151910), SqlDbType.Int);
            AddColumn(m.a(-602183102), SqlDbType.Int);
            AddColumn(m.a(-602183045), SqlDbType.Int);
            AddColumn(m.a(-602183250), SqlDbType.Int);
            AddColumn(m.a(-602183230), SqlDbType.Int);
            AddColumn(m.a(-602183173), SqlDbType.Int);
            AddColumn(m.a(-602183404), SqlDbType.Int);
            AddColumn(m.a(-602266345), SqlDbType.Int);
            AddColumn(m.a(-602266294), SqlDbType.Bit);
            AddColumn(m.a(-602266330), SqlDbType.Bit);
            AddColumn(m.a(-602266258), SqlDbType.Bit);
            AddColumn(m.a(-602266437), SqlDbType.Bit);
            AddColumn(m.a(-602266253), SqlDbType.Bit);
            AddColumn(m.a(-602266473), SqlDbType.Bit);
            AddColumn(m.a(-602266405), SqlDbType.Bit);
            AddColumn(m.a(-602266369), SqlDbType.Bit);
            AddColumn(m.a(-602183376), SqlDbType.Int);
            AddColumn(m.a(-602183320), SqlDbType.NVarChar);
            AddColumn(m.a(-602183551), SqlDbType.Int);
            AddColumn(m.a(-602183489), SqlDbType.NVarChar);
            AddColumn(m.a(-602183464), SqlDbType.Float);
            AddColumn(m.a(-602183430), SqlDbType.VarChar);
            AddColumn(m.a(-602243343), SqlDbType.Decimal);
            AddColumn(m.a(-602183664), SqlDbType.VarChar);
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
            // These calls use the longer overload with two leading text arguments. The first
            // argument repeats: one is also declared as a plain Int above, and the next two calls
            // share theirs.
            AddColumn(m.a(-602183626), m.a(-601904205), SqlDbType.VarChar, false, null, null, false);
            AddColumn(m.a(-602155350), m.a(-601947315), SqlDbType.VarChar, false, null, null, false);
            AddColumn(m.a(-602155350), m.a(-601981158), SqlDbType.VarChar, false, null, null, false);
            AddColumn(m.a(-602155543), m.a(-602001715), SqlDbType.VarChar, false, null, null, false);

            AddJoinCondition(m.a(-602001712), false);
            AddJoinCondition(m.a(-602001895), false);
            AddJoinCondition(m.a(-602001813), false);
        }

        /// <summary>
        /// Replaces the current filter with one fixed condition. User parameters bound by an
        /// earlier SetFilter(CFiltrKasowy) call stay in place.
        /// </summary>
        public DataSet DajNiezwiazaneKP()
        {
            SetFilter(m.a(-602001987));

            return FirstPage().DataSet;
        }
        
        /// <summary>
        /// The number is drawn from the line given by guidLiniiNumeracji, with IDKasy and
        /// IDPodmiotu, before any connection is opened. The insert is formatted only from the new
        /// ID, idKontrahenta and LINIA_GLOWNA, so the number reaches the table only when the caller
        /// saves the returned DataSet.
        /// </summary>
        public DataSet DajNowyKP(int idKontrahenta, int idKasy, int idPodmiotu, Guid guidLiniiNumeracji)
        {
            string nrDokumentu;
            int idNowejNotaObciazeniowej;
            try
            {
                nrDokumentu = CBDBase.DajNowyKompletNumerow(new CDokumentKP()
                {
                    IDPodmiotu = idPodmiotu,
                    IDKasy = idKasy,
                    GuidLiniiNumeracji = guidLiniiNumeracji,
                })
                .NumerSformatowany;

                OpenConnection();

                using (var transaction = m_Connection.BeginTransaction(m.a(-602002081)))
                {
                    // SqlClient rejects a command on a connection with a pending local transaction
                    // unless the command's Transaction is set, so the shared command is enlisted
                    // here.
                    m_Command.Transaction = transaction;
                    m_Command.CommandText = m.a(-602002094);
                    // The new ID is the last stored ID plus one, so 41 gives 42; a DBNull result
                    // starts numbering at 1. The cast requires the scalar to be a boxed int.
                    var ostatnieId = m_Command.ExecuteScalar();
                    if (ostatnieId != DBNull.Value)
                        idNowejNotaObciazeniowej = ((int)ostatnieId) + 1;
                    else
                        idNowejNotaObciazeniowej = 1;

                    // The ID is computed here rather than by the database, so this insert runs in
                    // the same transaction as the read that produced it.
                    m_Command.CommandText = string.Format(m.a(-602002294), idNowejNotaObciazeniowej, idKontrahenta, Consts.Numeracja.LINIA_GLOWNA);
                    m_Command.ExecuteNonQuery();

                    transaction.Commit();
                }

                // Detaching after commit keeps the shared command from carrying a finished
                // transaction into later calls.
                m_Command.Transaction = null;

            }
            catch (Exception)
            {
                // The transaction is only still attached if the failure happened before the line
                // that clears it, and a rollback is attempted only while it is still usable.
                if (m_Command.Transaction != null && m_Command.Transaction.Connection != null)
                    m_Command.Transaction.Rollback(m.a(-602002081));

                throw;
            }
            finally
            {
                CloseConnection();
            }

            // The committed row is reloaded by its computed ID, and the number column is then
            // filled in the DataSet only.
            var dataSet = GetRow(idNowejNotaObciazeniowej);
            dataSet.Tables[0].Rows[0][m.a(-602182801)] = nrDokumentu;

            return dataSet;
        }

        /// <summary>
        /// The document text and id fill a filter template that DajPowiazaneKW also uses.
        /// </summary>
        public DataSet DajPowiazaneKP(string dokument, int id)
        {
            SetFilter(string.Format(m.a(-601989427), dokument, id));

            return FirstPage().DataSet;
        }

        /// <summary>
        /// Old user parameters are cleared first so values from an earlier call cannot stay bound.
        /// Dates and the country are passed as parameters, while the integer ids are written into
        /// the text.
        /// </summary>
        public void SetFilter(CFiltrKasowy filtr)
        {
            var filter = String.Empty;

            ClearUserParameters();

            if (filtr.DataOd != null)
            {
                filter = m.a(-602002206);
                SetUserParameter(m.a(-602178574), filtr.DataOd.Value.Date);
            }
            if (filtr.DataDo != null)
            {
                filter += m.a(-602002410);
                // The upper bound is midnight after DataDo, so a DataDo at any time of day still
                // admits the whole of that day.
                SetUserParameter(m.a(-602178816), filtr.DataDo.Value.Date.AddDays(1));
            }
            // IdKasy and IdPodmiotu add a condition only when above 0.
            if (filtr.IdKasy > 0)
            {
                filter += string.Format(m.a(-602002357), filtr.IdKasy);
            }
            if (filtr.IdPodmiotu > 0)
            {
                filter += string.Format(m.a(-602002328), filtr.IdPodmiotu);
            }
            if (filtr.StatusKontrahent == Enums.Filtr.Status.Wlaczony)
            {
                filter += m.a(-602002554) + filtr.IdKontrahenta;
            }
            if (filtr.StatusKontrahentPanstwo == Enums.Filtr.Status.Wlaczony)
            {
                filter += m.a(-602002526);
                SetUserParameter(m.a(-602002450), filtr.KontrahentPanstwo);
            }

            // The DataOd branch assigns and the others append, so which fragment starts the text
            // depends on which criteria are set.
            filter = filter.Trim().Replace(m.a(-602178773), m.a(-602178782));

            // Exactly four characters are cut when the checked prefix is found, so that prefix and
            // this count must stay in step.
            if (filter.StartsWith(m.a(-602178758)))
                filter = filter.Substring(4);

            SetFilter(filter);
        }

        public void UstawStatusWydruku(int idKP, bool wydrukowany)
        {
            ExecuteQuery(wydrukowany 
                ? string.Format(m.a(-602002629), idKP)
                : string.Format(m.a(-602002447), idKP)
            );
        }

        /// <summary>
        /// The template takes idFaktury first and idParagonu second, the reverse of the parameter
        /// order; UstawNumerFakturyDoProformy does the same with idProformy.
        /// </summary>
        public void UstawNumerFakturyDoParagonu(int idParagonu, int idFaktury)
        {
            ExecuteQuery(string.Format(m.a(-602002563), idFaktury, idParagonu));
        }

        public void UstawNumerFakturyDoProformy(int idProformy, int idFaktury)
        {
            ExecuteQuery(string.Format(m.a(-602002782), idFaktury, idProformy));
        }

        public void UstawNumerParagonuDoFaktury(int idParagonu, int idFaktury)
        {
            ExecuteQuery(string.Format(m.a(-602002717), idParagonu, idFaktury));
        }

        public void UsunKP(int idKP)
        {
            ExecuteQuery(string.Format(m.a(-602002912), idKP));
        }

        /// <summary>
        /// Maps the document kind to its link column and runs a statement built from that column
        /// name and idDokumentu. RozchodWewnetrzny, DokumentKP and DokumentKW return without
        /// running anything, and any unlisted kind throws ArgumentException naming the kind.
        /// </summary>
        public void UsunKPDoDokumentu(int idDokumentu, Enums.RodzajDokumentu rodzajDokumentu)
        {
            string polePowiazania = null;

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
                case Enums.RodzajDokumentu.FakturaKosztowa:
                    polePowiazania = m.a(-602183045);
                    break;
                case Enums.RodzajDokumentu.KorektaKosztow:
                    polePowiazania = m.a(-602151910);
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
                    polePowiazania = m.a(-602182940);
                    break;
                case Enums.RodzajDokumentu.Proforma:
                    polePowiazania = m.a(-602266345);
                    break;
                case Enums.RodzajDokumentu.RozchodWewnetrzny:
                case Enums.RodzajDokumentu.DokumentKP:
                case Enums.RodzajDokumentu.DokumentKW:
                    return;
                default:
                    throw new ArgumentException(m.a(-601997680) + rodzajDokumentu);
            }
            ExecuteQuery(string.Format(m.a(-602002857), polePowiazania, idDokumentu));
        }

        /// <summary>
        /// Uses the same mapping as UsunKPDoDokumentu with a different statement template, so the
        /// two switches must change together.
        /// </summary>
        public void UsunPowiazanieKPZDokumentem(int idDokumentu, Enums.RodzajDokumentu rodzajDokumentu)
        {
            string polePowiazania = null;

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
                case Enums.RodzajDokumentu.FakturaKosztowa:
                    polePowiazania = m.a(-602183045);
                    break;
                case Enums.RodzajDokumentu.KorektaKosztow:
                    polePowiazania = m.a(-602151910);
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
                    polePowiazania = m.a(-602182940);
                    break;
                case Enums.RodzajDokumentu.Proforma:
                    polePowiazania = m.a(-602266345);
                    break;
                case Enums.RodzajDokumentu.RozchodWewnetrzny:
                case Enums.RodzajDokumentu.DokumentKP:
                case Enums.RodzajDokumentu.DokumentKW:
                    return;
                default:
                    throw new ArgumentException(m.a(-601997680) + rodzajDokumentu);
            }
            ExecuteQuery(string.Format(m.a(-602003064), polePowiazania, idDokumentu));
        }

        public void ZapiszNowyDokumentKP(CDokumentKP dokument)
        {
            var dataSet = DajNowyKP(dokument.KtoWplacilID, dokument.IDKasy, dokument.IDPodmiotu, dokument.GuidLiniiNumeracji);

            var row = dataSet.Tables[0].Rows[0];
            // ID and number are copied onto the document before mapping. If WriteRow writes those
            // properties, it writes back the values just created.
            dokument.ID = row[m.a(-602183782)].ToInt();
            dokument.NrDokumentu = DataGettingHelper.ToString(row[m.a(-602182801)]);

            // UpdateData saves this whole DataSet, including the number that DajNowyKP set in
            // memory.
            Mapper.WriteRow(dokument, row);

            UpdateData(dataSet);
        }

        /// <summary>
        /// If GetRow yields no row, Rows[0] throws IndexOutOfRangeException.
        /// </summary>
        public DataRow DajKP(int idKP)
        {
            var dataSet = GetRow(idKP);

            return dataSet.Tables[TableName].Rows[0];
        }
    }
}
