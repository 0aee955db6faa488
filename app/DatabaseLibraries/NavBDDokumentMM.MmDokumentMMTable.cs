/*
 * Reads and changes mm_DokumentMM rows. The lookups return one row by Id or GID, or an Id by
 * IdKontrahenta and Numer. SetFilter turns a CFiltrMagazynuMM into a condition with date
 * parameters, and two methods run UPDATE and DELETE statements directly. IdMagOd and IdMagDo are
 * joined to the mm_MagazynOd and mm_MagazynDo aliases, which supply one extra column each.
 */
namespace DatabaseLibraries
{
    using BaseClasses;
    using BaseClasses.Enums;
    using BaseClasses.Filters;
    using BaseClasses.Helpers;
    using CommonClasses.Enums;
    using CommonClasses.Exceptions;
    using CommonClasses.Interfaces;
    using CommonClasses.Language;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    public class NavBDDokumentMM : BaseNavigable
    {
        public NavBDDokumentMM()
            : base("mm_DokumentMM", "Id", string.Empty)
        {
            this.AddColumn("Id", SqlDbType.Int, false);
            this.AddColumn("GID", SqlDbType.UniqueIdentifier, false);
            this.AddColumn("IdMagOd", SqlDbType.Int, false);
            this.AddColumn("IdMagDo", SqlDbType.Int, false);
            this.AddColumn("MagOd", SqlDbType.VarChar, false);
            this.AddColumn("IdKontrahenta", SqlDbType.BigInt, false);
            this.AddColumn("KontrahentNumer", SqlDbType.VarChar, false);
            this.AddColumn("Data", SqlDbType.DateTime, false);
            this.AddColumn("Numer", SqlDbType.NVarChar, false);
            this.AddColumn("Opis", SqlDbType.NVarChar, false);
            this.AddColumn("NazwaPlatnika", SqlDbType.NVarChar, false);
            this.AddColumn("NazwaOdbiorcy", SqlDbType.NVarChar, false);
            this.AddColumn("MagDo", SqlDbType.NVarChar, false);
            this.AddColumn("WartoscSrednia", SqlDbType.Money, false);
            this.AddColumn("WartoscRzeczywista", SqlDbType.Money, false);
            this.AddColumn("Dochodowy", SqlDbType.Bit, false);
            this.AddColumn("Zablokowany", SqlDbType.Bit, false);
            this.AddColumn("IdZarzadcyKontrahentaReferenta", SqlDbType.Int, false);
            this.AddColumn("IdZarzadcyUzytkownikaReferenta", SqlDbType.Int, false);
            this.AddColumn("NazwaZarzadcyUzytkownikaReferenta", SqlDbType.VarChar, false);
            this.AddColumn("NazwaZarzadcyKontrahentaReferenta", SqlDbType.Decimal, false);
            this.AddColumn("IdZarzadcyUzytkownikaWprowadzajacego", SqlDbType.Int, false);
            this.AddColumn("NazwaZarzadcyUzytkownikaWprowadzajacego", SqlDbType.VarChar, false);
            this.AddColumn("CzasPierwszejModyfikacji", SqlDbType.DateTime, false);
            this.AddColumn("IdZarzadcyUzytkownikaModyfikujacego", SqlDbType.Int, false);
            this.AddColumn("NazwaZarzadcyUzytkownikaModyfikujacego", SqlDbType.VarChar, false);
            this.AddColumn("CzasOstatniejModyfikacji", SqlDbType.DateTime, false);
            this.AddColumn("GUID", SqlDbType.UniqueIdentifier, false);
            // These two columns come from the joined aliases with includeMainTableName false. The
            // joins below link mm_MagazynOd through IdMagOd and mm_MagazynDo through IdMagDo.
            this.AddColumn("mm_MagazynOd", "IdKolumnyLogistycznej", SqlDbType.VarChar, false,
                includeMainTableName: false);
            this.AddColumn("mm_MagazynDo", "NazwaKolumnyLogistycznej", SqlDbType.VarChar, false,
                includeMainTableName: false);
            this.AddJoinCondition("ON mm_DokumentMM.IdMagOd = mm_MagazynOd.Id", false);
            this.AddJoinCondition("ON mm_DokumentMM.IdMagDo = mm_MagazynDo.Id", false);
        }

        public int DajIdDokumentu(int idPodmiotu, string numer)
        {
            // Both values are passed as SQL parameters, and idPodmiotu is matched against the
            // IdKontrahenta column.
            List<SqlParameter> prms = new List<SqlParameter>()
            {
                new SqlParameter("IdKontrahenta", SqlDbType.Int) {Value = idPodmiotu},
                new SqlParameter("Numer", SqlDbType.VarChar) {Value = numer}
            };
            // -1 is the fallback value handed to DataGettingHelper.ToInt for the scalar result.
            return DataGettingHelper.ToInt(
                ExecuteScalar("SELECT Id FROM " + this.TableName + " WHERE IdKontrahenta= @IdKontrahenta AND Numer = @Numer",
                    prms), -1);
        }
        
        public DataRow DajMM(int idMM)
        {
            // Takes the first row of the table named after TableName. When the id matches no row,
            // Rows[0] throws IndexOutOfRangeException.
            return GetRow(idMM).Tables[this.TableName].Rows[0];
        }

        public DataRow DajMM(System.Guid guid)
        {
            return GetRow("GID", guid).Tables[this.TableName].Rows[0];
        }

        public void SetFilter(CFiltrMagazynuMM filtr)
        {
            string strOutput = string.Empty;
            // User parameters are cleared before new ones are set, so date parameters from an
            // earlier call do not carry over when the date filter is now off.
            this.ClearUserParameters();
            // Dodanie filtrowania po dacie
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                System.DateTime dataOd = filtr.DataOd.Date;
                System.DateTime dataDo = filtr.DataDo.Date;
                // The end date moves to midnight of the next day and is compared with <, so the
                // whole DataDo day is included. For example, DataDo at 15:30 becomes the next day
                // at 00:00, and a document at 23:59 on DataDo still passes.
                dataDo = dataDo.AddDays(1.0);
                strOutput = strOutput + " AND " + this.TableName + ".Data >= @DateFrom";
                strOutput = strOutput + " AND " + this.TableName + ".Data < @DateTo";
                this.SetUserParameter("DateFrom", dataOd);
                this.SetUserParameter("DateTo", dataDo);
            }

            // Generacja filtrów używających id elementu
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                strOutput += string.Format(" AND ({0}.IdKontrahenta = {1})", this.TableName, filtr.IdPodmiotu);
            }

            // StatusMagazynPlus matches IdMagOd, StatusMagazynMinus matches IdMagDo, and
            // StatusMagazyn matches either one, all against the same filtr.IdMagazynu. When
            // several are active, all of them are ANDed together.
            if (filtr.StatusMagazynPlus == Filtr.Status.Aktywny)
            {
                strOutput += string.Format(" AND ({0}.IdMagOd = {1})", this.TableName, filtr.IdMagazynu);
            }

            if (filtr.StatusMagazynMinus == Filtr.Status.Aktywny)
            {
                strOutput += string.Format(" AND ({0}.IdMagDo = {1})", this.TableName, filtr.IdMagazynu);
            }

            if (filtr.StatusMagazyn == Filtr.Status.Aktywny)
            {
                strOutput += string.Format(" AND ({0}.IdMagOd={1} OR {0}.IdMagDo={1})", this.TableName,
                    filtr.IdMagazynu);
            }

            // Konie filtrowania
            strOutput = strOutput + " AND " + this.TableName + ".IdDokumentu IS NULL ";

            // The IdDokumentu IS NULL condition is always appended, so the text always begins with
            // " AND ". Trimming it, removing any " WHERE" and cutting the leading "AND " leaves a
            // bare condition. With only the IdKontrahenta filter active and IdPodmiotu 7, the
            // result is "(mm_DokumentMM.IdKontrahenta = 7) AND mm_DokumentMM.IdDokumentu IS NULL".
            strOutput = strOutput.Trim().Replace(" WHERE", string.Empty);
            if (strOutput.StartsWith("AND "))
            {
                strOutput = strOutput.Substring(4);
            }

            base.SetFilter(strOutput);
        }

        public void UstawStatusWydruku(int idMM, bool wydrukowany)
        {
            // Sets CzyWydrukowany to 1 or 0 from the flag, for the row with the given Id.
            ExecuteQuery(string.Format("UPDATE mm_DokumentMM SET CzyWydrukowany={1} WHERE Id={0}", idMM,
                (wydrukowany ? 1 : 0)));
        }

        public void UsunMM(int idMM)
        {
            // Deletes the document row first, then every mm_DokumentMMSciezka row whose IdMMOd or
            // IdMMDo refers to it. The two statements run separately, so if the first throws, the
            // second does not run.
            ExecuteQuery(string.Format("DELETE FROM mm_DokumentMM WHERE Id={0}", idMM));
            ExecuteQuery(string.Format("DELETE FROM mm_DokumentMMSciezka WHERE IdMMOd={0} OR IdMMDo={0}", idMM));
        }
    }
}
