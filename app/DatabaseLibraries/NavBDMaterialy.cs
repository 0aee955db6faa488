/*
 * Maps a goods table onto BaseNavigable with a wide column set, five columns registered through a
 * two-name AddColumn overload, three join conditions and, by default, a permanent filter set at
 * construction. Lookups return a DataRow, a DataTable or a CMaterial built by
 * CMaterial.UtworzDokument from the first row. Only the EAN and name CMaterial variants return
 * null when nothing matches; the others index row 0 and throw. New rows get a fresh guid and fixed
 * defaults, are saved with UpdateData and then re-read by guid. UsunLubUkryjTowar first collects
 * blocking references, then hides a used item or deletes an unused one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDMaterialy : BaseNavigable, IIncrementalSearchable
    {
        public NavBDMaterialy(bool excludeHidden = true, bool excludeImage = false)
            : base(global::m.a(1087671456), global::m.a(1087676679), string.Empty)
        {
            // A page holds up to 500000 rows, so FirstPage in DajMaterialy and GetNewRows normally
            // returns all matches.
            PageSize = 500000;
            AddColumn(global::m.a(1087676679), SqlDbType.Int);
            AddColumn(global::m.a(1087652218), SqlDbType.Int);
            AddColumn(global::m.a(1087649278), SqlDbType.VarChar);
            AddColumn(global::m.a(1087430983), SqlDbType.VarChar);
            AddColumn(global::m.a(1087698436), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087448872), SqlDbType.VarChar);
            AddColumn(global::m.a(1087424098), SqlDbType.VarChar);
            AddColumn(global::m.a(1087681175), SqlDbType.Decimal);
            AddColumn(global::m.a(1087765968), SqlDbType.VarChar);
            AddColumn(global::m.a(1087680782), SqlDbType.VarChar);
            AddColumn(global::m.a(1087698099), SqlDbType.VarChar);
            AddColumn(global::m.a(1087698087), SqlDbType.VarChar);

            AddColumn(global::m.a(1087736121), SqlDbType.Bit);
            AddColumn(global::m.a(1087742852), SqlDbType.DateTime);
            AddColumn(global::m.a(1087643325), SqlDbType.Float);
            AddColumn(global::m.a(1087519673), SqlDbType.Float);

            AddColumn(global::m.a(1087493222), SqlDbType.VarChar);
            AddColumn(global::m.a(1087701152), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087740600), SqlDbType.VarChar);
            AddColumn(global::m.a(1087702278), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087765956), SqlDbType.VarChar);
            AddColumn(global::m.a(1087740496), SqlDbType.Decimal);
            AddColumn(global::m.a(1087519657), SqlDbType.Int);
            AddColumn(global::m.a(1087519704), SqlDbType.Bit);
            AddColumn(global::m.a(1087644397), SqlDbType.Bit);
            AddColumn(global::m.a(1087730209), SqlDbType.Bit);
            AddColumn(global::m.a(1087519738), SqlDbType.Float);
            AddColumn(global::m.a(1087519249), SqlDbType.Float);
            AddColumn(global::m.a(1087519285), SqlDbType.Int);
            AddColumn(global::m.a(1087519274), SqlDbType.Float);
            AddColumn(global::m.a(1087519298), SqlDbType.Float);
            AddColumn(global::m.a(1087519355), SqlDbType.Int);
            AddColumn(global::m.a(1087663348), SqlDbType.Int);
            AddColumn(global::m.a(1087740661), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087740645), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087735057), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087735093), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087725403), SqlDbType.Bit);

            // The VarBinary column is left out when excludeImage is true, so those rows lack it.
            if (!excludeImage)
            {
                AddColumn(global::m.a(1087735085), SqlDbType.VarBinary);
            }

            AddColumn(global::m.a(1087663032), SqlDbType.Int);
            AddColumn(global::m.a(1087671504), SqlDbType.Bit);
            AddColumn(global::m.a(1087671491), SqlDbType.Bit);
            AddColumn(global::m.a(1087729478), SqlDbType.Int);
            AddColumn(global::m.a(1087715276), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087705035), SqlDbType.UniqueIdentifier);

            // These two columns pass an extra true argument that none of the columns above use.
            AddColumn(global::m.a(1087519381), SqlDbType.Float, true);
            AddColumn(global::m.a(1087519392), SqlDbType.Float, true);

            // These five use the AddColumn overload that takes two names, and three of them share
            // the same first name.
            AddColumn(global::m.a(1087675441), global::m.a(1087420269), SqlDbType.VarChar, false);
            AddColumn(global::m.a(1087493904), global::m.a(1087519482), SqlDbType.NVarChar, false);
            AddColumn(global::m.a(1087441434), global::m.a(1087765968), SqlDbType.NVarChar, false);
            AddColumn(global::m.a(1087441434), global::m.a(1087430983), SqlDbType.NVarChar, false);
            AddColumn(global::m.a(1087441434), global::m.a(1087644227), SqlDbType.Int, false);

            AddJoinCondition(global::m.a(1087513885), false);
            AddJoinCondition(global::m.a(1087513932), false);
            AddJoinCondition(global::m.a(1087514019), false);

            // With the default excludeHidden = true, a permanent filter is set here. DajMaterialy
            // and GetNewRows also call SetPermanentUserFilter on the same instance.
            if (excludeHidden)
                SetPermanentUserFilter(global::m.a(1087514084));
            
        }

        public bool CzyTowarBylUzyty(int idTowaru)
        {
            // The id is bound as an Int parameter. The scalar goes through
            // DataGettingHelper.ToInt, and any count above zero means true.
            var parameter = new SqlParameter { Value = idTowaru, SqlDbType = SqlDbType.Int, ParameterName = global::m.a(1087513629) };
            object count = ExecuteScalar(global::m.a(1087513613), new[] { parameter });
            return DataGettingHelper.ToInt(count) > 0;
        }

        //Towar		
        public CMaterial DajMaterial(int idMaterialu)
        {
            // Throws IndexOutOfRangeException when no row has this id.
            return CMaterial.UtworzDokument(GetRow(idMaterialu).Tables[0].Rows[0]);
        }

        //Towar		
        public CMaterial DajMaterial(string guid)
        {
            return CMaterial.UtworzDokument(GetRow(global::m.a(1087649278), guid).Tables[0].Rows[0]);
        }

        public CMaterial DajMaterialWedlugEAN(string eanCode)
        {
            // Returns null when no row matches; otherwise only the first of several matches is
            // used.
            var dane = GetRow(global::m.a(1087514389), eanCode);
            if(dane.Tables[0].Rows.Count > 0)
                return CMaterial.UtworzDokument(dane.Tables[0].Rows[0]);
            return null;
        }

        public CMaterial DajMaterialWedlugNazwy(string nazwa)
        {
            var dane = GetRow(global::m.a(1087433889), nazwa);
            if (dane.Tables[0].Rows.Count > 0)
                return CMaterial.UtworzDokument(dane.Tables[0].Rows[0]);
            return null;
        }

        public DataTable DajMaterialyWedlugEAN(string eanCode)
        {
            // Unlike DajMaterialWedlugEAN, this returns the whole table, which may hold several
            // rows or none.
            return GetRow(global::m.a(1087514389), eanCode).Tables[0];
        }

        public DataTable DajMaterialy(IEnumerable<int> idTowarow)
        {
            // The ids are joined with a separator and placed between two fixed fragments as SQL
            // text. An empty sequence leaves nothing between them. The filter stays set on the
            // instance after the call.
            var query = TableName + global::m.a(1087492705) + string.Join(global::m.a(1087651189), idTowarow) + global::m.a(1087743352);
            SetPermanentUserFilter(query);
            return FirstPage();
        }

        //Towar		
        public DataRow DajTowar(int idTowaru)
        {
            return GetRow(idTowaru).Tables[0].Rows[0];
        }

        //Towar		
        public DataRow DajTowar(Guid guidTowaru)
        {
            // Compares a column other than the one DajMaterial(string) uses, passing the guid as
            // upper-case text, and throws if nothing matches.
            var zbior = GetRow(global::m.a(1087731206), guidTowaru.ToString().ToUpper());
            return zbior.Tables[0].Rows[0];
        }

        public bool Exists(string nazwa, string jednostka, string kod, bool ignoreHidden = false)
        {
            // All three values are bound as VarChar, whatever the column types.
            var param1 = new SqlParameter(global::m.a(1087402250), SqlDbType.VarChar) { Value = nazwa };
            var param2 = new SqlParameter(global::m.a(1087514374), SqlDbType.VarChar) { Value = jednostka };
            var param3 = new SqlParameter(global::m.a(1087514423), SqlDbType.VarChar) { Value = kod };

            // ignoreHidden only chooses which of two query texts runs; the three parameters are
            // the same.
            var query = ignoreHidden ? global::m.a(1087514545) : global::m.a(1087514426);

            var count = ExecuteScalar(query, new[] { param1, param2, param3 });
            return DataGettingHelper.ToInt(count) > 0;
        }

        public DataSet GetNewRow()
        {
            // The new row gets a guid string from GlobalHelper and zero in each listed numeric or
            // Bit column, plus one Bit column set to true. It is saved with UpdateData(zbior) and
            // then fetched again through GetRow on the guid column.
            var zbior = GetEmptyDataSet();
            var wiersz = zbior.Tables[TableName].NewRow();
            var guid = GlobalHelper.GetNewGuidAsString();
            wiersz[global::m.a(1087649278)] = guid;
            wiersz[global::m.a(1087643325)] = 0;
            wiersz[global::m.a(1087519673)] = 0;
            wiersz[global::m.a(1087740496)] = 0;
            wiersz[global::m.a(1087730209)] = 0;
            wiersz[global::m.a(1087644397)] = 0;
            wiersz[global::m.a(1087519738)] = 0;
            wiersz[global::m.a(1087519249)] = 0;
            wiersz[global::m.a(1087519285)] = 0;
            wiersz[global::m.a(1087519274)] = 0;
            wiersz[global::m.a(1087519298)] = 0;
            wiersz[global::m.a(1087519355)] = 0;
            wiersz[global::m.a(1087663348)] = 0;
            wiersz[global::m.a(1087519704)] = 0;
            wiersz[global::m.a(1087725403)] = true;
            zbior.Tables[TableName].Rows.Add(wiersz);
            UpdateData(zbior);
            return GetRow(global::m.a(1087649278), guid);
        }

        public DataSet GetNewRows(int rowCount)
        {
            var query = new StringBuilder();
            var zbior = GetEmptyDataSet();

            // Each row gets the same defaults as GetNewRow, and each guid adds one formatted
            // fragment to the filter text.
            for (var i = 0; i < rowCount; i++)
            {
                var wiersz = zbior.Tables[TableName].NewRow();
                var guid = GlobalHelper.GetNewGuidAsString();
                wiersz[global::m.a(1087649278)] = guid;
                wiersz[global::m.a(1087643325)] = 0;
                wiersz[global::m.a(1087519673)] = 0;
                wiersz[global::m.a(1087740496)] = 0;
                wiersz[global::m.a(1087730209)] = 0;
                wiersz[global::m.a(1087644397)] = 0;
                wiersz[global::m.a(1087519738)] = 0;
                wiersz[global::m.a(1087519249)] = 0;
                wiersz[global::m.a(1087519285)] = 0;
                wiersz[global::m.a(1087519274)] = 0;
                wiersz[global::m.a(1087519298)] = 0;
                wiersz[global::m.a(1087519355)] = 0;
                wiersz[global::m.a(1087663348)] = 0;
                wiersz[global::m.a(1087519704)] = 0;
                wiersz[global::m.a(1087725403)] = true;
                zbior.Tables[TableName].Rows.Add(wiersz);
                query.AppendFormat(global::m.a(1087514169), guid);
            }

            // All rows are saved in a single UpdateData call. Substring(3) then drops the first
            // three characters of the joined fragments. With rowCount 0 nothing is inserted, and
            // Substring(3) on the empty string throws ArgumentOutOfRangeException.
            UpdateData(zbior);
            SetPermanentUserFilter(query.ToString().Substring(3));
            return FirstPage().DataSet;
        }

        public void UkryjTowar(int idTowaru)	//Ukrywam towar
        {
            // The id is formatted straight into the statement text; UkryjTowar and OdkryjTowar
            // differ only in the statement used.
            ExecuteQuery(string.Format(global::m.a(1087514182), idTowaru));
        }

        public void OdkryjTowar(int idTowaru)	//Odkrywam towar
        {
            ExecuteQuery(string.Format(global::m.a(1087514269), idTowaru));
        }

        public List<string> UsunLubUkryjTowar(int idTowaru)	//Usuwam lub ukrywam towar
        {
            // An empty returned list means the item was hidden or deleted. A non-empty list holds
            // one message per blocking reference, and nothing was changed.
            var wynik = new List<string>();

            if (Zablokowany(idTowaru, wynik))
                return wynik;

            // An item that CzyTowarBylUzyty reports as used is only hidden; an unused one is
            // deleted.
            if (CzyTowarBylUzyty(idTowaru))
                UkryjTowar(idTowaru);
            else
                UsunTowar(idTowaru);

            return wynik;
        }

        //Sprawdzam czy usuwany towar nie jest zablokowany w jakiejs tabeli
        private bool Zablokowany(int IdTowaru, ICollection<string> wynik)
        {
            // Every row the reader returns marks the item as blocked. Each one adds a message
            // built from four of its fields, so three blocking rows give three messages.
            var query = string.Format(global::m.a(1087514320), IdTowaru);

            var zablokowany = false;

            try
            {
                ((CBDBase)this).b();
                // The reader is disposed by using before the finally block runs.
                using (SqlDataReader czyTowarZablokowany = ExecuteReader(query))
                {
                    while (czyTowarZablokowany.Read())
                    {
                        zablokowany = true;
                        int nrLinijki = DataGettingHelper.ToInt(czyTowarZablokowany[global::m.a(1087513048)]);
                        int idObiektu = DataGettingHelper.ToInt(czyTowarZablokowany[global::m.a(1087676679)]);
                        string nazwaObiektu = DataGettingHelper.ToString(czyTowarZablokowany[global::m.a(1087513079)]);
                        string nazwaTabeli = DataGettingHelper.ToString(czyTowarZablokowany[global::m.a(1087513056)]);
                        wynik.Add(string.Format(global::m.a(1087512605), nrLinijki, nazwaObiektu, idObiektu, nazwaTabeli));
                    }
                }
            }
            finally
            {
                ((CBDBase)this).a();
            }

            return zablokowany;
        }

        //Usuwam towar
        public void UsunTowar(int idTowaru)//		Usuwam towar
        {
            ExecuteQuery(string.Format(global::m.a(1087512700), idTowaru));
        }

        //Tworzenie nowego towaru
        public DataRow UtworzNowyTowar()
        {
            return GetNewRow().Tables[0].Rows[0];
        }

        public void SearchFor(string text)
        {
            // Null or empty text sets a fixed filter and returns early.
            if(string.IsNullOrEmpty(text))
            {
                SetFilter(global::m.a(1087492955));
                return;
            }

            // Every occurrence of one substring is removed before the keyword check and before the
            // text is formatted into the filter.
            text = text.Replace(global::m.a(1087702817), string.Empty);

            // When ContainsMonkeyKeywords is true, the same fixed filter as for empty text is
            // used.
            if (ContainsMonkeyKeywords(text))
            {
                SetFilter(global::m.a(1087492955));
                return;
            }

            var builder = new StringBuilder();
            // Three fragments, each formatted with the same text, are joined by AppendLine into
            // one filter string.
            builder.AppendLine(string.Format(global::m.a(1087512753), text));
            builder.AppendLine(string.Format(global::m.a(1087512783), text));
            builder.AppendLine(string.Format(global::m.a(1087513373), text));

            SetFilter(builder.ToString());
        }

        public bool ZawieraTowarMozliwyDoProdukcji(List<int> idMaterialow)
        {
            // The ids are joined into the SQL text as in DajMaterialy. A scalar above zero means
            // at least one matching item.
            var query = global::m.a(1087513388) + string.Join(global::m.a(1087651189), idMaterialow) + global::m.a(1087743352);
            var towarDoProdukcji = DataGettingHelper.ToInt(ExecuteScalar(query));
            return towarDoProdukcji > 0;
        } 
    }
}
