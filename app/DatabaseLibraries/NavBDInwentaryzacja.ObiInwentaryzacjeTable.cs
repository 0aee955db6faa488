/*
 * Maps inventory headers in obi_Inwentaryzacje and provides raw SQL helpers for them. The
 * constructor adds user, warehouse and address joins to the column set. DajId finds a header by
 * its ARU string, UstawPWRW writes linked warehouse document ids into it, and Usun removes an
 * inventory together with its rows in obi_InwentaryzacjaWiersze.
 */
using BaseClasses.Database;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDInwentaryzacja : BaseNavigable
    {
        #region Constructors

        public NavBDInwentaryzacja() : base("obi_Inwentaryzacje", "ID_Inwentaryzacji", string.Empty)
        {
            HasDeleteFlagColumn = true;
            AddColumn("ID_Inwentaryzacji", SqlDbType.Int);
            AddColumn("ID_Podmiot", SqlDbType.Int);
            AddColumn("ID_Uzytkownik", SqlDbType.Int);
            AddColumn("ID_Magazyn", SqlDbType.Int);
            AddColumn("ID_ARU", SqlDbType.NVarChar);
            AddColumn("Nazwa", SqlDbType.NVarChar);
            AddColumn("ID_Pracownik", SqlDbType.NVarChar);
            AddColumn("Wykonano", SqlDbType.DateTime);
            AddColumn("DokumentMagazynowany", SqlDbType.NVarChar);
            AddColumn("DokumentMagazynowyRodzaj", SqlDbType.NVarChar);
            AddColumn("PoKorekcie", SqlDbType.Bit);
            AddColumn("Zatwierdzona", SqlDbType.Bit);
            // ID_Uzytkownik and ID_Magazyn are registered a second time in the longer form, and
            // ID_Podmiot is mapped to Symbol. Each of these is followed by a join to the table
            // that holds it.
            AddColumn("ID_Uzytkownik", "ID_Uzytkownik", SqlDbType.VarChar, false, null, null, false);
            AddColumn("ID_Magazyn", "ID_Magazyn", SqlDbType.VarChar, false, null, null, false);
            AddJoinCondition("obi_Uzytkownicy", false);
            AddJoinCondition("obi_Magazyny", false);
            AddColumn("ID_Podmiot", "Symbol", SqlDbType.VarChar, false, null, null, false);
            AddJoinCondition("Adr_Adresy", false);
        }

        #endregion Constructors

        #region Public Methods

        public int DajId(string guid)
        {
            // Single quotes in guid are doubled, so the value stays one SQL string literal. A null
            // guid becomes an empty literal.
            object o1 = ExecuteScalar(string.Format("select ID_Inwentaryzacji from obi_Inwentaryzacje where ARU = '{0}'", guid?.Replace("'", "''")));
            // A missing row may come back as null rather than DBNull, and either one reaches this
            // exception.
            if (o1 == null || o1 == DBNull.Value)
            {
                throw new ApplicationException("ZNALEZIONO INWENTARYZACJE O TYM GUID-ZIE.NIE JEST DODAWANIE JESZCZE GDZIEKOLWIEK DO BAZY.");
            }
            return DataGettingHelper.ToInt(o1);
        }

        public void UstawPWRW(int idInwentaryzacji, int? idPW, int? idRW)
        {
            // A null id is passed as DBNull.Value, which string.Format writes as an empty string.
            // The column then receives '' inside the quotes, not SQL NULL.
            ExecuteQuery(string.Format("update obi_Inwentaryzacje set DokumentMagazynowany='{0}', DokumentMagazynowyRodzaj='{1}' where ID_Inwentaryzacji = {2}",
                (object)idPW ?? DBNull.Value,
                (object)idRW ?? DBNull.Value,
                idInwentaryzacji));
        }

        public void Usun(int id)
        {
            // The inventory's rows are deleted first. DeleteRow then handles the header itself
            // through the base class.
            ExecuteQuery(string.Format("delete from obi_InwentaryzacjaWiersze where ID_Inwentaryzacji = {0}", id));
            DeleteRow(id);
        }

        #endregion Public Methods
    }
}
