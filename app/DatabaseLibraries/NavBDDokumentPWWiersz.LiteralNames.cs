using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;

namespace DatabaseLibraries
{
    //USTAWIENIA

    //Tabela: CLSContrahensPWWiersz
   
    public class NavBDDokumentPWWiersz : BaseNavigable
    {
        // IDpwWiersz int, (PK) identyfikator wiersza
        // IDpw int, identyfikator nagłówka
        // IDtw int, identyfikator towaru
        // KodKresk VARCHAR(30), kod kreskowy towaru wzięty z tabeli GlTowar
        // Nazwa NVarChar(120), nazwa towaru wzięta z tabeli GLTowar
        // Nat VARCHAR (100), nazwa natury pobrana z tabeli GLTowarDod
        // Stawka VARCHAR (2), wartość VAT
        // Jm VARCHAR (16), jednostka miary wzięta z tabeli GLTowar    
        // Nr NVarChar(40), lokalizacja                      
        // NrPartii NVARCHAR(40), lokalizacja                      
        // NrSeria VARCHAR(30), nr seryjny, SerialNr
        // Ilosc Float, ilosc
        // CenaEw MONEY, cena netto
        // CenaBrutto Float, cena brutto     
        // CenaOsoby INTEGER, cena to której ma dostęp operator (jeżeli null - to nie jest sprawdzane)
        // CenaWartosc MONEY, cena zakupu
        // Cn Float, cn
        // CnSppr VARCHAR(16), cnsppr    
        // OrderDate DATETIME, data 
        // CountedInventory INT, data  
        // IsInventoryCounted BIT, data  
        // Uwagi NVarChar(255), uwagi pozycji                                                      

        //Procedury zapisane
        //op_CLSContrahensPWWierszZapisz
        //op_CLSContrahensPWWierszPobierzList
        //op_CLSContrahensPWWierszPobierzPoID
        //op_CLSContrahensPWWierszPobierzPoTowarze
        //op_CLSContrahensPWWierszUsun
        //Widoki
        //vw_CLSContrahensPWWiersz
        public NavBDDokumentPWWiersz()
          : base("vw_CLSContrahensPWWiersz", "IDpwWiersz", string.Empty)
        {
            // Line items of a receipt document, read through the view and keyed by IDpwWiersz.
            AddColumn("IDpwWiersz", SqlDbType.Int, false, null, null);
            AddColumn("IDpw", SqlDbType.Int, false, null, null);
            AddColumn("IDtw", SqlDbType.Int, false, null, null);
            AddColumn("KodKresk", SqlDbType.VarChar, false, null, null);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
            AddColumn("Nat", SqlDbType.VarChar, false, null, null);
            AddColumn("Stawka", SqlDbType.VarChar, false, null, null);
            AddColumn("Jm", SqlDbType.VarChar, false, null, null);
            AddColumn("Nr", SqlDbType.NVarChar, false, null, null);
            AddColumn("NrPartii", SqlDbType.VarChar, false, null, null);
            AddColumn("NrSeria", SqlDbType.NVarChar, false, null, null);
            AddColumn("Ilosc", SqlDbType.Float, false, null, null);
            AddColumn("CenaEw", SqlDbType.Float, false, null, null);
            AddColumn("CenaBrutto", SqlDbType.Float, false, null, null);
            AddColumn("CenaOsoby", SqlDbType.SmallInt, false, null, null);
            AddColumn("CenaWartosc", SqlDbType.Money, false, null, null);
            // "CN" and "Cn" are both registered; whether the two names clash depends on how the
            // base class compares names.
            AddColumn("CN", SqlDbType.Int, false, null, null);
            AddColumn("Cn", SqlDbType.Float, false, null, null);
            AddColumn("CnSppr", SqlDbType.Float, false, null, null);
            AddColumn("OrderDate", SqlDbType.DateTime, false, null, null);
            AddColumn("CountedInventory", SqlDbType.Int, false, null, null);
            AddColumn("IsInventoryCounted", SqlDbType.Bit, false, null, null);
            AddColumn("Uwagi", SqlDbType.VarChar, false, null, null);
        }

        /// <summary>
        /// Raises the page size to int.MaxValue so all items of the document come back in one page.
        /// The change stays on this object for later queries.
        /// </summary>
        public List<DataRow> DajPozycje(int idPW)
        {
            PageSize = int.MaxValue;
            return DajTabelePozycji(idPW).Rows.OfType<DataRow>().ToList();
        }


        /// <summary>
        /// Returns the items table for one document header. An unknown id gives a table with no
        /// rows.
        /// </summary>
        public DataTable DajTabelePozycji(int idPW)
        {
            PageSize = int.MaxValue;
            DataSet dataSet = GetRows("IDpw", idPW);
            return dataSet.Tables[TableName];
        }
    }
}
