/*
 * Turns one contractor's settlement rows from the database into a tree: each settlement document
 * with the payments read alongside it. WczytajPlatnosci gets a DataTable from
 * NavBDPlatnosci.DajPlatnosci and groups its rows by the Typ and ID columns. It builds one
 * CPlatnoscDokument from the first row of each group and one CPlatnoscWplata from every row of
 * that group, then gathers the pairs into Platnosci.Dokument. Both row converters read overlapping
 * column names (ID, NrDok, Typ, Data, WartoscBrutto, DniPoT, WalutaSymbol), so one joined row
 * carries a document header and a payment together.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Platnosci
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using BaseClasses.Helpers;
	using Helpers = BaseClasses.Helpers;

	/// <summary>
	/// Header of one settlement document, filled from a single DataRow by UtworzDokument; every
	/// property is a plain read/write value with no checks.
	/// </summary>
	public class CPlatnoscDokument
	{
        #region public DateTime DataWystawienia

        private DateTime _dataWystawieniaField;

        /// <summary>
        /// Wartość pola Data wystawienia dokumentu rozliczeniowego
        /// </summary>
        public System.DateTime DataWystawienia
        {
            get { return _dataWystawieniaField; }
            set { _dataWystawieniaField = value; }
        }

        #endregion

        #region public int DniPoTerminie

        private int _dniPoTerminieField;

        /// <summary>
        /// Wartość pola Ilość dni po terminie zakończonych zaległością
        /// </summary>
        public int DniPoTerminie
        {
            get { return _dniPoTerminieField; }
            set { _dniPoTerminieField = value; }
        }

        #endregion

        #region public int ID

        private int _iDField;

        /// <summary>
        /// Wartość pola Identyfikator dokumentu rozliczeniowego
        /// </summary>
        public int ID
        {
            get { return _iDField; }
            set { _iDField = value; }
        }

        #endregion

        #region public int IDKontrahenta

        private int _iDKontrahentaField;

        /// <summary>
        /// Wartość pola Identyfikator kontrahenta dokumentu rozliczeniowego
        /// </summary>
        public int IDKontrahenta
        {
            get { return _iDKontrahentaField; }
            set { _iDKontrahentaField = value; }
        }

        #endregion

        #region public int IDPodmiotu

        private int _iDPodmiotuField;

        public int IDPodmiotu
        {
            get { return _iDPodmiotuField; }
            set { _iDPodmiotuField = value; }
        }

        #endregion

        #region public string NumerDokumentu

        private string _numerDokumentuField;

        /// <summary>
        /// Wartość pola Pełny ciąg znaków numeru dokumentu rozliczeniowego lub wpłaty
        /// </summary>
        public string NumerDokumentu
        {
            get { return _numerDokumentuField; }
            set { _numerDokumentuField = value; }
        }

        #endregion

        #region public decimal PozostaloDoZaplaty

        private decimal _pozostaloDoZaplatyField;

        /// <summary>
        /// Wartość pola Kwota pozostała do zapłaty dokumentu rozliczeniowego
        /// </summary>
        public decimal PozostaloDoZaplaty
        {
            get { return _pozostaloDoZaplatyField; }
            set { _pozostaloDoZaplatyField = value; }
        }

        #endregion

        #region public int StanZaplaty

        private int _stanZaplatyField;

        /// <summary>
        /// Read from the "Stan" column as an int; the code here gives no meaning to its values.
        /// </summary>
        public int StanZaplaty
        {
            get { return _stanZaplatyField; }
            set { _stanZaplatyField = value; }
        }

        #endregion

        #region public DateTime TerminZaplaty

        private DateTime _terminZaplatyField;

        /// <summary>
        /// Wartość pola Termin zapłaty dokumentu rozliczeniowego
        /// </summary>
        public System.DateTime TerminZaplaty
        {
            get { return _terminZaplatyField; }
            set { _terminZaplatyField = value; }
        }

        #endregion

        #region public string Typ

        private string _typField;

        /// <summary>
        /// Wartość pola Typ dokumentu rozliczeniowego
        /// </summary>
        public string Typ
        {
            get { return _typField; }
            set { _typField = value; }
        }

        #endregion

        #region public string WalutaSymbol

        private string _walutaSymbolField;

        /// <summary>
        /// Wartość pola Symbol waluty dokunmentu rozliczeniowego
        /// </summary>
        public string WalutaSymbol
        {
            get { return _walutaSymbolField; }
            set { _walutaSymbolField = value; }
        }

        #endregion

        #region public decimal WartoscBrutto

        private decimal _wartoscBruttoField;

        /// <summary>
        /// Wartość pola Wartość brutto dokumentu rozliczeniowego
        /// </summary>
        public decimal WartoscBrutto
        {
            get { return _wartoscBruttoField; }
            set { _wartoscBruttoField = value; }
        }

        #endregion

        #region public decimal WartoscZaplacona

        private decimal _wartoscZaplaconaField;

        /// <summary>
        /// Wartość pola Kwota zapłacona dokumentu
        /// </summary>
        public decimal WartoscZaplacona
        {
            get { return _wartoscZaplaconaField; }
            set { _wartoscZaplaconaField = value; }
        }

        #endregion

        /// <summary>
        /// Builds the header from one row with an object initializer; any exception, whether from a
        /// column missing in the row (the DataRow string indexer throws) or from a failed
        /// conversion, is caught and rethrown as the exception built by
        /// RowConversionException.GetException from the row and the original error, so the caller
        /// sees which row failed.
        /// </summary>
        public static CPlatnoscDokument UtworzDokument(System.Data.DataRow row) 
        {

            try
            {
                // Column names differ from property names: NumerDokumentu comes from "NrDok",
                // DataWystawienia from "Data", TerminZaplaty from "TerminP", StanZaplaty from
                // "Stan", DniPoTerminie from "DniPoT" and PozostaloDoZaplaty from "Pozostalo";
                // only DniPoT and WalutaSymbol are read with an extra argument.
                return new CPlatnoscDokument()
                {
                    Typ = Helpers.DataGettingHelper.ToString(row["Typ"]),
                    NumerDokumentu = Helpers.DataGettingHelper.ToString(row["NrDok"]),
                    ID = Helpers.DataGettingHelper.ToInt(row["ID"]),
                    IDPodmiotu = Helpers.DataGettingHelper.ToInt(row["IDPodmiotu"]),
                    IDKontrahenta = Helpers.DataGettingHelper.ToInt(row["IDKontrahenta"]),
                    DataWystawienia = Helpers.DataGettingHelper.ToDateTime(row["Data"]),
                    TerminZaplaty = Helpers.DataGettingHelper.ToDateTime(row["TerminP"]),
                    StanZaplaty = Helpers.DataGettingHelper.ToInt(row["Stan"]),
                    DniPoTerminie = Helpers.DataGettingHelper.ToInt(row["DniPoT"], 0),
                    WartoscBrutto = Helpers.DataGettingHelper.ToDecimal(row["WartoscBrutto"]),
                    WartoscZaplacona = Helpers.DataGettingHelper.ToDecimal(row["WartoscZaplacona"]),
                    PozostaloDoZaplaty = Helpers.DataGettingHelper.ToDecimal(row["Pozostalo"]),
                    WalutaSymbol = Helpers.DataGettingHelper.ToString(row["WalutaSymbol"], "Waluta")
                };
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }
	}
    /// <summary>
    /// One payment linked to a settlement document; ID and DniPoTerminie are nullable here, unlike
    /// in CPlatnoscDokument, and are read with ToNullableInt so an empty column becomes null.
    /// </summary>
    public class CPlatnoscWplata
    {

        #region public int ID

        private int? _iDField;

        /// <summary>
        /// Wartość pola Identyfikator wpłaty
        /// </summary>
        public int? ID
        {
            get { return _iDField; }
            set { _iDField = value; }
        }

        #endregion
        #region public string Numer

        private string _numerField;

        /// <summary>
        /// Wartość pola Numer wpłaty
        /// </summary>
        public string Numer
        {
            get { return _numerField; }
            set { _numerField = value; }
        }

        #endregion
        #region public string Tytul

        private string _tytulField;

        /// <summary>
        /// Wartość pola Tytul wpłaty
        /// </summary>
        public string Tytul
        {
            get { return _tytulField; }
            set { _tytulField = value; }
        }

        #endregion
        #region public DateTime? DataWplaty

        private DateTime? _dataWplatyField;

        /// <summary>
        /// Wartość pola Data wpłaty
        /// </summary>
        public DateTime? DataWplaty
        {
            get { return _dataWplatyField; }
            set { _dataWplatyField = value; }
        }

        #endregion
        #region public decimal Wartosc

        private decimal _wartoscField;

        /// <summary>
        /// Wartość pola Wartość wpłaty
        /// </summary>
        public decimal Wartosc
        {
            get { return _wartoscField; }
            set { _wartoscField = value; }
        }

        #endregion
        #region public int? DniPoTerminie

        private int? _dniPoTerminieField;

        /// <summary>
        /// Wartość pola Ilość dni po terminie zakończonych zaległością
        /// </summary>
        public int? DniPoTerminie
        {
            get { return _dniPoTerminieField; }
            set { _dniPoTerminieField = value; }
        }

        #endregion
        #region public string WalutaSymbol

        private string _walutaSymbolField;

        /// <summary>
        /// Wartość pola Symbol waluty dokunmentu rozliczeniowego
        /// </summary>
        public string WalutaSymbol
        {
            get { return _walutaSymbolField; }
            set { _walutaSymbolField = value; }
        }

        #endregion

        #region static utworzObject
        /// <summary>
        /// Reads the same row as CPlatnoscDokument.UtworzDokument but maps it differently: "Typ"
        /// goes into Tytul, "NrDok" into Numer, and Wartosc comes from "WartoscBrutto" with the
        /// extra arguments 0 and 2. Failures are wrapped the same way, with the row attached.
        /// </summary>
        public static CPlatnoscWplata UtworzDokument(System.Data.DataRow row)
        {

        try
            {

                return new CPlatnoscWplata()
                {

                    ID = Helpers.DataGettingHelper.ToNullableInt(row["ID"]),
                    Numer = Helpers.DataGettingHelper.ToString(row["NrDok"]),
                    Tytul = Helpers.DataGettingHelper.ToString(row["Typ"]),
                    DataWplaty = Helpers.DataGettingHelper.ToNullableDateTime(row["Data"]),
                    Wartosc = Helpers.DataGettingHelper.ToDecimal(row["WartoscBrutto"], 0, 2),
                    DniPoTerminie = Helpers.DataGettingHelper.ToNullableInt(row["DniPoT"]),
                    WalutaSymbol = Helpers.DataGettingHelper.ToString(row["WalutaSymbol"]),


                };
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }
        #endregion

    }

	/// <summary>
	/// Pairs one settlement document with the payments read from the rows that share its group key
	/// in WczytajPlatnosci.
	/// </summary>
	public class Platnosc
	{
        #region public CPlatnoscDokument Dokument

        private CPlatnoscDokument _dokumentField;

        public CPlatnoscDokument Dokument
        {
            get { return _dokumentField; }
            set { _dokumentField = value; }
        }

        #endregion
        #region public List<CPlatnoscWplata> Wplaty

        private List<CPlatnoscWplata> _wplatyField;

        public List<CPlatnoscWplata> Wplaty
        {
            get { return _wplatyField; }
            set { _wplatyField = value; }
        }

        #endregion

        /// <summary>
        /// Starts Wplaty as an empty list so WczytajPlatnosci can Add to it straight away; the
        /// public setter can still replace it later, including with null.
        /// </summary>
        public Platnosc() {

            Wplaty = new List<CPlatnoscWplata>();
        }
    }

	/// <summary>
	/// Result of WczytajPlatnosci: the list of document-with-payments pairs for one contractor.
	/// </summary>
	public class Platnosci
	{
        #region public List<Platnosc> Dokument

        private List<Platnosc> _dokumentField;

        /// <summary>
        /// Has only a getter: callers can add to or remove from the list, but cannot swap it for
        /// another list, since only SetVal assigns the field.
        /// </summary>
        public List<Platnosc> Dokument
        {
            get { return _dokumentField; }
        }       
        #endregion
        public Platnosci() {

            SetVal(new List<Platnosc>());
        }

        private void SetVal(List<Platnosc> value) {

            _dokumentField  = value;
        }

        /// <summary>
        /// Loads every document and payment of one contractor; with no rows returned, the result
        /// holds an empty list.
        /// </summary>
        public static Platnosci WczytajPlatnosci(int idKontrahenta) {        
           Platnosci result = new Platnosci();           

            // The using block disposes the database object once all rows have been turned into
            // objects; nothing built here keeps a reference to it.
            using (NavBDPlatnosci rozliczeniaBD = new NavBDPlatnosci())
            {
                 // Rows.OfType turns the non-generic DataRowCollection into DataRow items; the
                 // group key joins the Typ text with the ID value, for example Typ "FV" and ID 12
                 // give "FV12". GroupBy keeps groups in the order their first rows appear, so
                 // documents stay in the order the query returned them.
                 var dokumenty = rozliczeniaBD.DajPlatnosci(idKontrahenta).Rows.OfType<DataRow>().GroupBy(f => f["Typ"].ToString() + f["ID"]);
           
                    foreach (var dane in dokumenty) {
                    
                    // The header comes from the first row of the group only; document columns in
                    // the later rows of the same group are not read. Groups from GroupBy always
                    // have at least one row, so First does not throw here.
                    Platnosc p = new Platnosc() { Dokument = CPlatnoscDokument.UtworzDokument(dane.First()) };

                        // Every row of the group, the first included, becomes a payment, so a
                        // document backed by three rows gets three payments and a single-row
                        // document gets one.
                        foreach (var wplata in dane) {
                        p.Wplaty.Add(CPlatnoscWplata.UtworzDokument(wplata));
                    }
                    result.Dokument.Add(p);
                }
            }   
            // Each Platnosc was added to the list owned by the result, so the returned object
            // holds the whole tree.
            return result;
        
        }


    }
}
