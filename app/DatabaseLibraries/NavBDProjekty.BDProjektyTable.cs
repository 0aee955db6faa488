/*
 * Maps the BDProjekty projects table, joined with vwBDDokumentyNagStronaWN, vwKontrahenciDane and
 * watDoDokumentu, and handles creating, finding, filtering and deleting projects.
 * UtworzNowyProjekt inserts a row keyed by a freshly generated GUID and reads it back through
 * DajProjekt by that GUID. UsunProjekt first reads the project's IDPodmiotu and
 * GuidPowiazaniaProdukcji, then deletes the project and its rows in several child tables. It
 * passes that pair as a KluczNumeracji to UstawTablicyNaliczoneGMR, which finds the highest
 * NumerWewnetrzny still present for the pair and hands it to UstawNumerGMR. SetFilter builds a
 * WHERE fragment and binds the date range as parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;

namespace DatabaseLibraries
{
    public class NavBDProjekty : BaseNavigable
    {
        #region Konstruktor

        public NavBDProjekty() : base("BDProjekty", "IDProjektu")
        {
            AddColumn("IDProjektu", SqlDbType.Int);
            AddColumn("IDProjektuGUID", SqlDbType.UniqueIdentifier);
            AddColumn("IDPodmiotu", SqlDbType.Int);
            AddColumn("IDPracownika", SqlDbType.Int);
            AddColumn("IDKontrahenta", SqlDbType.Int);
            AddColumn("IDPrioryteta", SqlDbType.Int);
            AddColumn("DataDodania", SqlDbType.DateTime);
            AddColumn("DataUtworzenia", SqlDbType.DateTime);
            AddColumn("UwagiWewnetrzne", SqlDbType.NVarChar);
            AddColumn("NumerWewnetrzny", SqlDbType.BigInt);
            AddColumn("NumerPelny", SqlDbType.NVarChar);
            AddColumn("Kontrahent", SqlDbType.NVarChar);
            AddColumn("UzytkownikZlecajaca", SqlDbType.NVarChar);
            AddColumn("MiejsceRealizacji", SqlDbType.NVarChar);
            AddColumn("NazwaProjektu", SqlDbType.NVarChar);
            AddColumn("Nazwisko", SqlDbType.NVarChar);
            AddColumn("Imie", SqlDbType.NVarChar);
            AddColumn("NazwaNumeratora", SqlDbType.NVarChar);
            AddColumn("TerminZlecenia", SqlDbType.NVarChar);
            AddColumn("SelfNumer", SqlDbType.NVarChar);
            AddColumn("ZawodowyNumer", SqlDbType.NVarChar);
            AddColumn("DataModyfikacji", SqlDbType.NVarChar);
            AddColumn("WartoscCalkowita", SqlDbType.Decimal);
            AddColumn("WartoscWN", SqlDbType.Decimal);
            AddColumn("WartoscUZ", SqlDbType.Decimal);
            AddColumn("WartoscWystawiona", SqlDbType.Decimal);
            AddColumn("WartoscPobrana", SqlDbType.Decimal);
            AddColumn("WartoscZamowiona", SqlDbType.Decimal);
            AddColumn("DotyczyDokId", SqlDbType.Int);
            AddColumn("AktywnyHistoria", SqlDbType.Bit);


            AddColumn("IDZlecenia", SqlDbType.Int);
            AddColumn("UzytkownikUtworzenia", SqlDbType.VarChar);
            AddColumn("DataModyfikacjiRekordu", SqlDbType.DateTime);
            AddColumn("IDUzytkownikaModyfikacji", SqlDbType.Int);
            AddColumn("UzytkownikModyfikacji", SqlDbType.VarChar);
            AddColumn("DataUtworzeniaRekordu", SqlDbType.DateTime);
            AddColumn("KursWalutFraza", SqlDbType.NVarChar);
            AddColumn("GuidPowiazaniaProdukcji", SqlDbType.UniqueIdentifier);
            // NrRys and Wersja come from BDProcesy, and the three columns after Od come from
            // watDoDokumentu, each registered with its source table named explicitly.
            AddColumn("BDProcesy", "NrRys", SqlDbType.VarChar, false, null, null, false);
            AddColumn("BDProcesy", "Wersja", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Od", SqlDbType.NVarChar, true, null, "dd-MM");
            AddColumn("watDoDokumentu", "Zaplata", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("watDoDokumentu", "Gwarancja", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("watDoDokumentu", "IDWatDokumentu", SqlDbType.Int, false, null, null, false);


            AddJoinCondition("vwBDDokumentyNagStronaWN", Left: false);
            AddJoinCondition("vwKontrahenciDane", Left: false);
            AddJoinCondition("watDoDokumentu", Left: false);
        }

        #endregion

        ////////////////////////////////////////////////////////////////

        #region Metody publiczne

        public DataRow DajProjekt(int id)
        {
            // Rows[0] throws when no project has this id, so callers get an exception rather than
            // null.
            return GetRow(id).Tables[TableName].Rows[0];
        }

        public DataRow DajProjekt(Guid guid)
        {
            // Looks the project up by IDProjektuGUID. UtworzNowyProjekt relies on this overload to
            // find a row it has just inserted.
            return GetRow("IDProjektuGUID", guid).Tables[TableName].Rows[0];
        }

        public void SetFilter(CFiltrProjekt filtr)
        {
            string z = string.Empty;

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                // Both ends are cut to midnight, and the end is moved one day on. A range from day
                // A to day B therefore runs from midnight of A up to and including midnight of
                // B+1, which takes in every time on day B.
                DateTime dataOd = filtr.DataOd.Date, dataDo = filtr.DataDo.Date.AddDays(1);
                z += " AND (DataUtworzenia >= @DataOd AND DataUtworzenia <= @DataDo)";
                z += " AND MiejsceRealizacji = @MiejsceRealizacji";

                ClearUserParameters();
                SetUserParameter("@DataOd", dataOd);
                SetUserParameter("@DataDo", dataDo);
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                z += " AND IDKontrahenta = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                z += " AND IDPracownika = " + filtr.IdUzytkownika;
            }

            z += "";

            // Trim drops the leading space and '[' becomes '('; the first "AND " is then cut off
            // below. For example, " AND IDPracownika = 3" ends as "IDPracownika = 3".
            z = z.Trim().Replace("[", "(");
            if (z.StartsWith("AND"))
            {
                z = z.Substring(4);
            }

            base.SetFilter(z);
        }

        public void UsunProjekt(int id)
        {
            try
            {
                this.Open();
                int idPodmiotuNum = -1;
                Guid idLiniiNumeracyjnej = Guid.Empty;
                // The numbering key has to be read before the DELETE, because
                // UstawTablicyNaliczoneGMR needs it after the row is gone. If no row matches,
                // idPodmiotuNum stays -1 and the GUID stays Guid.Empty.
                using (SqlDataReader dr = ExecuteReader(String.Format("SELECT IDPodmiotu, GuidPowiazaniaProdukcji FROM {0} WHERE {1} = {2}", TableName, IdColumn, id)))
                {
                    if (dr.Read())
                    {
                        idPodmiotuNum = DataGettingHelper.ToInt(dr["IDPodmiotu"], -1);
                        idLiniiNumeracyjnej = DataGettingHelper.ToGuid(dr["GuidPowiazaniaProdukcji"]);
                    }
                }

                // The using block disposes the reader before m_Command is reused. An open
                // SqlDataReader blocks other commands on the same connection unless multiple
                // active result sets are enabled.
                m_Command.CommandText = String.Format(@"DELETE {0} WHERE IDProjektu = {1}", TableName, id);
                m_Command.ExecuteNonQuery();

                // Child rows in BDProjektyZalaczniki, BDProjektyRodzajatajem, BDPozycjePowiazane
                // and BDProjektyNaklady are deleted by the same IDProjektu. Each statement runs as
                // its own command, so an exception partway leaves the earlier deletes in place
                // while finally still closes the connection.
                m_Command.CommandText = String.Format(@"DELETE BDProjektyZalaczniki WHERE IDProjektu = {0}", id);
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = String.Format(@"DELETE BDProjektyRodzajatajem WHERE IDProjektu = {0}", id);
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = String.Format(@"DELETE BDPozycjePowiazane WHERE IDProjektu = {0}", id);
                m_Command.ExecuteNonQuery();

                m_Command.CommandText = String.Format(@"DELETE BDProjektyNaklady WHERE IDProjektu = {0}", id);
                m_Command.ExecuteNonQuery();

                // This runs after the deletes, so the lookup below sees only the numbers that
                // remain for this IDPodmiotu and numbering line.
                this.UstawTablicyNaliczoneGMR(new KluczNumeracji(idPodmiotuNum, idLiniiNumeracyjnej));
            }
            finally
            {
                Close();
            }
        }

        public DataRow UtworzNowyProjekt(int idPodmiotu)
        {
            // The GUID is generated here because it is the one key known before the row is saved,
            // and it is used at the end to fetch the stored row.
            var idProjektu = Guid.NewGuid();
            var ds = GetEmptyDataSet();
            var nowyWiersz = ds.Tables[0].NewRow();
            nowyWiersz["IDProjektuGuid"] = idProjektu;
            // New projects go on the Numeracja.LINIA_GLOWNA line with IDPrioryteta 1 and
            // AktywnyHistoria false. Both record timestamps take the local DateTime.Now.
            nowyWiersz["GuidPowiazaniaProdukcji"] = Numeracja.LINIA_GLOWNA;
            nowyWiersz["IDPodmiotu"] = idPodmiotu;
            nowyWiersz["IDPrioryteta"] = 1;
            nowyWiersz["DataModyfikacjiRekordu"] = DateTime.Now;
            nowyWiersz["DataUtworzeniaRekordu"] = DateTime.Now;
            nowyWiersz["AktywnyHistoria"] = false;
            ds.Tables[0].Rows.Add(nowyWiersz);
            UpdateData();
            // Reading the row back by GUID returns the row as stored rather than the in-memory row
            // built above.
            return DajProjekt(idProjektu);
        }

        #endregion

        ////////////////////////////////////////////////////////////////

        #region Metody prywatne

        private void UstawTablicyNaliczoneGMR(KluczNumeracji klucz)
        {
            try
            {
                Open();
                // MAX over no matching rows still returns one row holding NULL, which
                // ExecuteScalar gives back as DBNull, so the else branch covers a key with no
                // projects left.
                m_Command.CommandText = string.Format(@"Select Max(NumerWewnetrzny) FROM {0} WHERE IDPodmiotu = {1} AND GuidPowiazaniaProdukcji = '{2}'", TableName, klucz.IDPodmiotu, klucz.GuidLiniiNumeracji);
                object wynik = m_Command.ExecuteScalar();
                if (wynik != DBNull.Value)
                {
                    // The cast relies on NumerWewnetrzny being a BigInt column, which SqlClient
                    // returns as long.
                    long numerWewnetrzny = (long)wynik;
                    // A second lookup by that number checks that a project row carries it before
                    // the number is passed on.
                    m_Command.CommandText = string.Format(@"SELECT IDProjektuGuid FROM {0} WHERE NumerWewnetrzny = {1}", TableName, numerWewnetrzny);
                    object wynik2 = m_Command.ExecuteScalar();
                    if (wynik2 != DBNull.Value)
                    {
                        // For example, if projects numbered 1 to 7 remain for this key after
                        // number 8 was deleted, UstawNumerGMR receives 7.
                        this.UstawNumerGMR("@OUT_NextNR", numerWewnetrzny, klucz);
                    }
                }
                else
                {
                    // When no project is left for the key, the number passed is 0.
                    this.UstawNumerGMR("@OUT_NextNR", 0, klucz);
                }
            }
            finally
            {
                Close();
            }
        }

    #endregion
    }
}
