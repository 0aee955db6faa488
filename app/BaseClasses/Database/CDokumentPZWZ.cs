/*
 * Maps a PZ or WZ warehouse document, together with its links to other documents, between an
 * in-memory object and a DataRow. The protected constructor marks the employee and contractor as
 * unspecified (-1) and clears the links. Outside the class hierarchy, instances come from
 * NowyDokumentPZ and NowyDokumentWZ, which fix the kind and short code, and UtworzDokumentPZ and
 * UtworzDokumentWZ then fill the rest through LoadFromRow. SaveToRow writes back under the column
 * names in KolumnyTabeli, TylkoDoOdczytu locks the document once any link is set, and
 * DajOpcjeNumeracji chooses the numbering series from the kind.
 */
using System;
using System.Data;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace BaseClasses.Database
{
    /// <summary>
    /// Adds to the shared base fields the contractor, employee and recipient IDs, eleven nullable
    /// link IDs whose presence locks the document, a visibility flag, a company name and an
    /// extra-fields string.
    /// </summary>
    public class CDokumentPZWZ : BazowyDokumentPrzyjeciaWydania, IDokumentNumerowany
    {
        /// <summary>
        /// Protected, so code outside this class and its subclasses must use NowyDokumentPZ or
        /// NowyDokumentWZ and always gets a kind that DajOpcjeNumeracji accepts.
        /// </summary>
        protected CDokumentPZWZ()
            : base()
        {
            // Sprzedawca i kontrahent nieokreślony
            this.IDPracownika = -1;
            // Unlike the employee ID, the contractor's -1 is saved to the row as -1 and not as
            // DBNull.
            this.IDKontrahenta = -1;
            // Typ = 2 only holds for documents created in code, because LoadFromRow replaces it.
            this.Typ = 2;

            // Clearing every link keeps TylkoDoOdczytu false, so a new document starts editable.
            // DoZlecenia is not listed, but as a Nullable<int> field it already starts null.
            this.DoFaktury = null;
            this.DoFakturyRR = null;
            this.DoFakturyZakupu = null;
            this.DoKorektyFakturyZakupu = null;
            this.DoKorektyFakturySprzedazy = null;
            this.DoFakturyMarza = null;
            this.DoFakturyKoncowej = null;
            this.DoParagonu = null;
            this.DoRachunku = null;
            this.DoZamowieniaPS = null;

            KtoUtworzyl = 0;
            // New documents are visible by default, and LoadFromRow passes true for the same
            // column.
            this.Widoczny = true;

        }
        /// <summary>
        /// Each link field backs a property that LoadFromRow, SaveToRow and TylkoDoOdczytu all
        /// read. Adding a link means changing all three plus KolumnyTabeli.
        /// </summary>
        private System.Nullable<int> _doFaktury;
        /// <summary>
        /// Backs DoFakturyKoncowej despite the different spelling.
        /// </summary>
        private System.Nullable<int> _doFakturaKoncowa;
        private Nullable<int> _doFakturyMarza;
        private System.Nullable<int> _doFakturyRR;
        private System.Nullable<int> _doFakturyZakupu;
        private System.Nullable<int> _doKorektyFakturySprzedazy;
        private System.Nullable<int> _doKorektyFakturyZakupu;
        private System.Nullable<int> _doParagonu;
        private System.Nullable<int> _doRachunku;
        /// <summary>
        /// Backs DoZlecenia, the only link the constructor does not set explicitly.
        /// </summary>
        private System.Nullable<int> _doZlecenia;
        private System.Nullable<int> _doZamowieniaPS;
        private int _iDKontrahenta;
        private int _iDPracownika;
        private int _ktoUtworzyl;
        private string _nazwaFirmy;
        private bool _widoczny;
        /// <summary>
        /// Holds the extra-fields text as stored; nothing in this class parses it.
        /// </summary>
        private string _dodatkowePola;
        private System.Nullable<int> _iDOdbiorcy;

        /// <summary>
        /// ID faktury do ktorej dokument zostal przekazany.
        /// Ustawienie tego ID na wartosc inna niz NULL powoduje
        /// zablokowanie edytowania danego dokumentu.
        /// </summary>
        public System.Nullable<int> DoFaktury
        {
            get { return _doFaktury; }
            set { _doFaktury = value; }
        }

        /// <summary>
        /// ID faktury koncowej do ktorej dokument zostal przekazany.
        /// Ustawienie tego ID na wartosc inna niz NULL powoduje
        /// zablokowanie edytowania danego dokumentu. 
        /// </summary>
        public System.Nullable<int> DoFakturyKoncowej
        {
            get { return _doFakturaKoncowa; }
            set { _doFakturaKoncowa = value; }
        }

        /// <summary>
        /// ID faktury procedury marza do ktorej dokument zostal przekazany.
        /// </summary>
        public Nullable<int> DoFakturyMarza
        {
            get { return _doFakturyMarza; }
            set { _doFakturyMarza = value; }
        }

        /// <summary>
        /// Id faktury ->rolnika which the document was<- assigned to.
        /// Setting this Id to value different from NULL make this document
        /// non editable.
        /// </summary>
        public System.Nullable<int> DoFakturyRR
        {
            get { return _doFakturyRR; }
            set { _doFakturyRR = value; }
        }

        /// <summary>
        /// Id faktury -> zakupu which the document was
        /// assigned to. Setting this ID to value different from NULL makes this document
        /// non editable.
        /// </summary>
        public System.Nullable<int> DoFakturyZakupu
        {
            get { return _doFakturyZakupu; }
            set { _doFakturyZakupu = value; }
        }

        /// <summary>
        /// ID korekty faktury sprzedaży, do której dokument został przekazany.
        /// Ustawienie tego ID na wartość inną niż NULL sprawia, że nie można edytować tego dokumentu.
        /// </summary>
        public System.Nullable<int> DoKorektyFakturySprzedazy
        {
            get { return _doKorektyFakturySprzedazy; }
            set { _doKorektyFakturySprzedazy = value; }
        }

        /// <summary>
        /// Id korekty faktury zakupu which the document was assigned to.
        /// Setting this ID to value different from NULL makes this document
        /// non editable.
        /// </summary>
        public System.Nullable<int> DoKorektyFakturyZakupu
        {
            get { return _doKorektyFakturyZakupu; }
            set { _doKorektyFakturyZakupu = value; }
        }

        /// <summary>
        /// Id paragonu -> which the document was
        /// assigned to. Setting this ID to value different from NULL makes this document
        /// non editable.
        /// </summary>
        public System.Nullable<int> DoParagonu
        {
            get { return _doParagonu; }
            set { _doParagonu = value; }
        }

        /// <summary>
        /// Id rachunku -> which the document was
        /// assigned to. Setting this ID to value different from NULL makes this document
        /// non editable.
        /// </summary>
        public System.Nullable<int> DoRachunku
        {
            get { return _doRachunku; }
            set { _doRachunku = value; }
        }

        /// <summary>
        /// Id zlecenia serwisowego, do którego dokument został przypisany.
        /// Ustawienie tego ID na wartość inną niż NULL sprawia, że nie można edytować tego dokumentu.
        /// </summary>
        public System.Nullable<int> DoZlecenia
        {
            get { return _doZlecenia; }
            set { _doZlecenia = value; }
        }

        /// <summary>
        /// Zamowienie prostego sklepu -> which the document was
        /// assigned to. Setting this ID to value different from NULL makes this document
        /// non editable.
        /// </summary>
        public System.Nullable<int> DoZamowieniaPS
        {
            get { return _doZamowieniaPS; }
            set { _doZamowieniaPS = value; }
        }

        /// <summary>
        /// Is -1 after construction. LoadFromRow reads it with no second argument, and SaveToRow
        /// writes it unchanged, negative values included.
        /// </summary>
        public int IDKontrahenta
        {
            get { return _iDKontrahenta; }
            set { _iDKontrahenta = value; }
        }

        /// <summary>
        /// A negative value means no employee: SaveToRow stores DBNull for anything below 0, and
        /// LoadFromRow passes -1 for this column.
        /// </summary>
        public int IDPracownika
        {
            get { return _iDPracownika; }
            set { _iDPracownika = value; }
        }

        // ID pracownika kto dokument utworzyl
        public int KtoUtworzyl
        {
            get { return _ktoUtworzyl; }
            set { _ktoUtworzyl = value; }
        }

        /// <summary>
        /// LoadFromRow fills this, but SaveToRow writes no NazwaFirmy column, so changes made here
        /// are not copied back into the row.
        /// </summary>
        public string NazwaFirmy
        {
            get { return _nazwaFirmy; }
            set { _nazwaFirmy = value; }
        }

        /// <summary>
        /// Becomes true as soon as any one of the eleven link IDs holds a value. Setting every link
        /// back to null makes the document editable again.
        /// </summary>
        public bool TylkoDoOdczytu
        {
            get
            {
                // Example: a WZ with DoParagonu = 42 and every other link null gives true; after
                // DoParagonu is set to null, the expression gives false.
                return DoFaktury != null || DoFakturyRR != null || DoFakturyZakupu != null || DoFakturyMarza != null ||
                    DoFakturyKoncowej != null || DoKorektyFakturySprzedazy != null ||
                    DoKorektyFakturyZakupu != null || DoParagonu != null || DoRachunku != null || DoZlecenia != null || DoZamowieniaPS != null;
            }
        }

        /// <summary>
        /// Czy dokument jest widoczny na liscie
        /// </summary>
        public bool Widoczny
        {
            get { return _widoczny; }
            set { _widoczny = value; }
        }

        /// <summary>
        /// Dodatkowe pola jako ukierunkowany string
        /// </summary>
        public string DodatkowePola
        {
            get { return _dodatkowePola; }
            set { _dodatkowePola = value; }
        }

        /// <summary>
        /// Tworzy dokument PZ na podstawie wiersza relacyjnej bazy danych
        /// </summary>
        /// <param name="row">Wczytywany wiersz</param>        
        public static CDokumentPZWZ UtworzDokumentPZ(DataRow row)
        {
            // NowyDokumentPZ fixes the kind before the row is read, and LoadFromRow reads no kind
            // column, so the factory chosen here decides that the document is PZ.
            var dok = NowyDokumentPZ();

            dok.LoadFromRow(row);

            return dok;
        }

        /// <summary>
        /// Tworzy nowy dokument typu PZ.
        /// </summary>
        /// <returns></returns>
        public static CDokumentPZWZ NowyDokumentPZ()
        {
            // The initializer runs after the protected constructor, so the kind and the "PZ" code
            // are set on top of its defaults.
            return new CDokumentPZWZ
            {
                RodzajDokumentu = RodzajDokumentu.DokumentPZ,
                RodzajDokumentuSkrot = "PZ"

            };
        }

        /// <summary>
        /// Tworzy dokument WZ na podstawie wiersza relacyjnej bazy danych
        /// </summary>
        /// <param name="row">Wczytywany wiersz</param>        
        public static CDokumentPZWZ UtworzDokumentWZ(DataRow row)
        {
            // As with PZ, NowyDokumentWZ fixes the kind first and the row supplies only the
            // remaining fields.
            var dok = NowyDokumentWZ();

            dok.LoadFromRow(row);

            return dok;
        }

        /// <summary>
        /// Tworzy nowy dokument typu WZ.
        /// </summary>
        /// <returns></returns>
        public static CDokumentPZWZ NowyDokumentWZ()
        {
            return new CDokumentPZWZ
            {
                RodzajDokumentu = RodzajDokumentu.DokumentWZ,
                RodzajDokumentuSkrot = "WZ"
            };
        }

        /// <summary>
        /// Aktualizuje dane dokumentu na podstawie relacyjnej bazy danych
        /// </summary>
        /// <param name="row">Wiersz</param>
        public void LoadFromRow(DataRow row)
        {
            // Reads every mapped column in a fixed order. A missing column or failed conversion is
            // rethrown wrapped with the row, and fields assigned before the failure keep their new
            // values.
            try
            {

                this.Id = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.Id]);
                this.IDMagazynu = DataGettingHelper.ToInt(row[KolumnyTabeli.IDMagazynu]);
                this.NumerWlasny = DataGettingHelper.ToString(row[KolumnyTabeli.NumerWlasny]);
                this.NumerGMR = DataGettingHelper.ToNullableLong(row[KolumnyTabeli.NumerGMR]);
                this.Tytul = DataGettingHelper.ToString(row[KolumnyTabeli.Tytul]);
                this.Data = DataGettingHelper.ToDateTime(row[KolumnyTabeli.Data]);
                // Passing -1 matches the constructor's unspecified employee, and SaveToRow turns
                // any negative value back into DBNull.
                this.IDPracownika = DataGettingHelper.ToInt(row[KolumnyTabeli.IDPracownika], -1);
                this.IDKontrahenta = DataGettingHelper.ToInt(row[KolumnyTabeli.IDKontrahenta]);
                // IDOdbiorcy and IDFlagi are nullable, and on save both go through
                // ToNullableDatabase.
                this.IDOdbiorcy = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.IDOdbiorcy]);
                this.IDFlagi = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.IDFlagi]);
                this.DokumentWystawil = DataGettingHelper.ToString(row[KolumnyTabeli.DokumentWystawil]);
                this.DokumentOdebral = DataGettingHelper.ToString(row[KolumnyTabeli.DokumentOdebral]);
                // Read with ToDecimal, whereas the PW/RW mapping uses ToDecimalRounded for these
                // two columns.
                this.WartoscNetto = DataGettingHelper.ToDecimal(row[KolumnyTabeli.WartoscNetto], 0, 2);
                this.WartoscBrutto = DataGettingHelper.ToDecimal(row[KolumnyTabeli.WartoscBrutto], 0, 2);
                this.Typ = DataGettingHelper.ToInt(row[KolumnyTabeli.Typ]);
                // Each of the eleven link columns is read as a nullable int, and any non-null
                // result makes TylkoDoOdczytu true.
                this.DoFaktury = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.DoFaktury]);
                this.DoFakturyRR = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.DoFakturyRR]);
                this.DoFakturyZakupu = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.DoFakturyZakupu]);
                this.DoKorektyFakturyZakupu = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.DoKorektyFakturyZakupu]);
                this.DoKorektyFakturySprzedazy = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.DoKorektyFakturySprzedazy]);
                this.DoFakturyMarza = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.DoFakturyMarza]);
                this.DoFakturyKoncowej = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.DoFakturyKoncowej]);
                this.DoParagonu = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.DoParagonu]);
                this.DoRachunku = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.DoRachunku]);
                this.DoZlecenia = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.DoZlecenia]);
                this.DoZamowieniaPS = DataGettingHelper.ToNullableInt(row[KolumnyTabeli.DoZamowieniaPS]);
                this.DataUtworzenia = DataGettingHelper.ToDateTime(row[KolumnyTabeli.DataUtworzenia]);
                this.KtoUtworzyl = DataGettingHelper.ToInt(row[KolumnyTabeli.KtoUtworzyl]);
                // Both flags are read without the second argument that the PW/RW mapping passes.
                this.Wydrukowany = DataGettingHelper.ToBool(row[KolumnyTabeli.Wydrukowany]);
                this.Usuniety = DataGettingHelper.ToBool(row[KolumnyTabeli.Usuniety]);
                this.Guid = DataGettingHelper.ToString(row[KolumnyTabeli.Guid]);
                this.Uwagi = DataGettingHelper.ToString(row[KolumnyTabeli.Uwagi]);
                // The template IDs pass -1 here, while the PW/RW mapping passes 0.
                this.SzablonWydruku = DataGettingHelper.ToInt(row[KolumnyTabeli.SzablonWydruku], -1);
                this.SzablonEtykietID = DataGettingHelper.ToInt(row[KolumnyTabeli.SzablonEtykiet], -1);
                // Both document classes pass the same currency arguments: "PLN" for the symbol,
                // and 1 and 6 for the rate.
                this.WalutaSymbol = DataGettingHelper.ToString(row[KolumnyTabeli.WalutaSymbol], "PLN");
                this.WalutaKurs = DataGettingHelper.ToDecimal(row[KolumnyTabeli.WalutaKurs], 1, 6);
                this.NazwaFirmy = DataGettingHelper.ToString(row[KolumnyTabeli.NazwaFirmy]);
                // Passes true, matching the constructor's default of a visible document.
                this.Widoczny = DataGettingHelper.ToBool(row[KolumnyTabeli.Widoczny], true);
                DCUserID = DataGettingHelper.ToInt(row[KolumnyTabeli.DCUserID], 1);
                DCUserName = DataGettingHelper.ToString(row[KolumnyTabeli.DCUserName]);
                // DateTime.Now is evaluated on every call as the helper's argument, whether or not
                // the row holds a date.
                DCDate = DataGettingHelper.ToDateTime(row[KolumnyTabeli.DCDate], System.DateTime.Now);
                DMUserID = DataGettingHelper.ToInt(row[KolumnyTabeli.DMUserID], 1);
                DMUserName = DataGettingHelper.ToString(row[KolumnyTabeli.DMUserName]);
                DMDate = DataGettingHelper.ToDateTime(row[KolumnyTabeli.DMDate], System.DateTime.Now);
                // Passes string.Empty for the extra-fields column, and SaveToRow writes the string
                // back unchanged.
                this.DodatkowePola = DataGettingHelper.ToString(row[KolumnyTabeli.DodatkowePola], string.Empty);
                // DajOpcjeNumeracji passes this on to OpcjeNumeracji together with the warehouse
                // ID.
                GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[KolumnyTabeli.GuidLiniiNumeracji], null);

            }
            catch (System.Exception ex)
            {
                // Every exception, including an ArgumentException from the DataRow indexer for a
                // missing column, leaves as the one RowConversionException.GetException builds
                // from the row and the original error.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Zapisuje dokument do relacyjnej bazy danych.
        /// </summary>
        /// <param name="row">Wiersz</param>
        public void SaveToRow(DataRow row)
        {
            // Has no try block, so a missing column or a value the column type rejects throws
            // directly from the DataRow indexer. A null Id is stored as DBNull.
            row[KolumnyTabeli.Id] = this.Id.HasValue ? (object)this.Id.Value : System.DBNull.Value;
            row[KolumnyTabeli.IDMagazynu] = this.IDMagazynu;
            row[KolumnyTabeli.NumerWlasny] = this.NumerWlasny;
            row[KolumnyTabeli.NumerGMR] = this.NumerGMR.HasValue ? (object)this.NumerGMR.Value : System.DBNull.Value;
            row[KolumnyTabeli.Tytul] = this.Tytul;
            row[KolumnyTabeli.Data] = this.Data;
            // Any negative employee ID, not just -1, is stored as DBNull; zero and positive IDs
            // are stored as they are.
            row[KolumnyTabeli.IDPracownika] = this.IDPracownika >= 0 ? (object)this.IDPracownika : System.DBNull.Value;
            // Written as it is, so an unspecified contractor reaches the row as -1.
            row[KolumnyTabeli.IDKontrahenta] = this.IDKontrahenta;
            row[KolumnyTabeli.IDOdbiorcy] = DataGettingHelper.ToNullableDatabase(this.IDOdbiorcy);
            row[KolumnyTabeli.IDFlagi] = DataGettingHelper.ToNullableDatabase(this.IDFlagi);
            row[KolumnyTabeli.DokumentWystawil] = this.DokumentWystawil;
            row[KolumnyTabeli.DokumentOdebral] = this.DokumentOdebral;
            row[KolumnyTabeli.WartoscNetto] = this.WartoscNetto;
            row[KolumnyTabeli.WartoscBrutto] = this.WartoscBrutto;
            row[KolumnyTabeli.Typ] = this.Typ;
            // Every link uses the same HasValue test: a set link writes its ID, and a null one
            // writes DBNull.
            row[KolumnyTabeli.DoFaktury] = this.DoFaktury.HasValue ? (object)this.DoFaktury.Value : System.DBNull.Value;
            row[KolumnyTabeli.DoFakturyRR] = this.DoFakturyRR.HasValue ? (object)this.DoFakturyRR.Value : System.DBNull.Value;
            row[KolumnyTabeli.DoFakturyZakupu] = this.DoFakturyZakupu.HasValue ? (object)this.DoFakturyZakupu.Value : System.DBNull.Value;
            row[KolumnyTabeli.DoKorektyFakturyZakupu] = this.DoKorektyFakturyZakupu.HasValue ? (object)this.DoKorektyFakturyZakupu.Value : System.DBNull.Value;
            row[KolumnyTabeli.DoKorektyFakturySprzedazy] = this.DoKorektyFakturySprzedazy.HasValue ? (object)this.DoKorektyFakturySprzedazy.Value : System.DBNull.Value;
            row[KolumnyTabeli.DoFakturyMarza] = this.DoFakturyMarza.HasValue ? (object)this.DoFakturyMarza.Value : System.DBNull.Value;
            row[KolumnyTabeli.DoFakturyKoncowej] = this.DoFakturyKoncowej.HasValue ? (object)this.DoFakturyKoncowej.Value : System.DBNull.Value;
            row[KolumnyTabeli.DoParagonu] = this.DoParagonu.HasValue ? (object)this.DoParagonu.Value : System.DBNull.Value;
            row[KolumnyTabeli.DoRachunku] = this.DoRachunku.HasValue ? (object)this.DoRachunku.Value : System.DBNull.Value;
            row[KolumnyTabeli.DoZlecenia] = this.DoZlecenia.HasValue ? (object)this.DoZlecenia.Value : System.DBNull.Value;
            row[KolumnyTabeli.DoZamowieniaPS] = this.DoZamowieniaPS.HasValue ? (object)this.DoZamowieniaPS.Value : System.DBNull.Value;
            row[KolumnyTabeli.DataUtworzenia] = this.DataUtworzenia;
            row[KolumnyTabeli.KtoUtworzyl] = this.KtoUtworzyl;
            row[KolumnyTabeli.Wydrukowany] = this.Wydrukowany;
            row[KolumnyTabeli.Usuniety] = this.Usuniety;
            row[KolumnyTabeli.Guid] = this.Guid;
            row[KolumnyTabeli.Uwagi] = this.Uwagi;
            row[KolumnyTabeli.SzablonWydruku] = this.SzablonWydruku;
            row[KolumnyTabeli.SzablonEtykiet] = this.SzablonEtykietID;
            row[KolumnyTabeli.WalutaSymbol] = this.WalutaSymbol;
            row[KolumnyTabeli.WalutaKurs] = this.WalutaKurs;
            row[KolumnyTabeli.Widoczny] = this.Widoczny;
            row[KolumnyTabeli.DCUserID] = this.DCUserID;
            row[KolumnyTabeli.DCUserName] = this.DCUserName;
            row[KolumnyTabeli.DCDate] = this.DCDate;
            row[KolumnyTabeli.DMUserID] = this.DMUserID;
            row[KolumnyTabeli.DMUserName] = this.DMUserName;
            row[KolumnyTabeli.DMDate] = this.DMDate;
            row[KolumnyTabeli.DodatkowePola] = this.DodatkowePola;
            row[KolumnyTabeli.GuidLiniiNumeracji] = this.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Picks the numbering series from the kind. Both branches pass 1, the warehouse ID, the
        /// numbering-line GUID and the settings.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            if (RodzajDokumentu == RodzajDokumentu.DokumentPZ)
                return OpcjeNumeracji.UtworzDlaDokumentuMagazynowego(
                    DokumentNumerowanyMagazynowy.PZ, 1, this.IDMagazynu, GuidLiniiNumeracji, ustawienia);

            if (RodzajDokumentu == RodzajDokumentu.DokumentWZ)
                return OpcjeNumeracji.UtworzDlaDokumentuMagazynowego(
                    DokumentNumerowanyMagazynowy.WZ, 1, this.IDMagazynu, GuidLiniiNumeracji, ustawienia);

            // Reached only for a kind other than PZ or WZ, which the factories never produce; a
            // subclass that calls the protected constructor directly could.
            throw new NotSupportedException($"Rodzaj dokumentu {RodzajDokumentu} nie jest obsługiwany do pobierania opcji numeracji.");
        }

        /// <summary>
        /// Nullable recipient ID, declared after the methods. LoadFromRow reads it as a nullable
        /// int, and SaveToRow passes it through ToNullableDatabase.
        /// </summary>
        public Nullable<int> IDOdbiorcy
        {
            get { return _iDOdbiorcy; }
            set { _iDOdbiorcy = value; }
        }

        /// <summary>
        /// The names of the table's columns.
        /// </summary>
        public static class KolumnyTabeli
        {
            /// <summary>
            /// Each constant equals its own name, and both LoadFromRow and SaveToRow index the row
            /// by it, so the DataTable needs a column of exactly each name. This list includes
            /// columns the PW/RW table lacks, such as IDKontrahenta, IDPracownika and the eleven
            /// links.
            /// </summary>
            public const string DCDate = "DCDate";
            public const string DCUserID = "DCUserID";
            public const string DCUserName = "DCUserName";
            public const string DMDate = "DMDate";
            public const string DMUserID = "DMUserID";
            public const string DMUserName = "DMUserName";
            public const string Data = "Data";
            public const string DataUtworzenia = "DataUtworzenia";
            public const string DoFaktury = "DoFaktury";
            public const string DoFakturyKoncowej = "DoFakturyKoncowej";
            public const string DoFakturyMarza = "DoFakturyMarza";
            public const string DoFakturyRR = "DoFakturyRR";
            public const string DoFakturyZakupu = "DoFakturyZakupu";
            public const string DoKorektyFakturySprzedazy = "DoKorektyFakturySprzedazy";
            public const string DoKorektyFakturyZakupu = "DoKorektyFakturyZakupu";
            public const string DoParagonu = "DoParagonu";
            public const string DoRachunku = "DoRachunku";
            public const string DoZamowieniaPS = "DoZamowieniaPS";
            public const string DoZlecenia = "DoZlecenia";
            public const string DodatkowePola = "DodatkowePola";
            public const string DokumentOdebral = "DokumentOdebral";
            public const string DokumentWystawil = "DokumentWystawil";
            public const string Guid = "Guid";
            public const string GuidLiniiNumeracji = "GuidLiniiNumeracji";
            public const string IDFlagi = "IDFlagi";
            public const string IDKontrahenta = "IDKontrahenta";
            public const string IDMagazynu = "IDMagazynu";
            public const string IDOdbiorcy = "IDOdbiorcy";
            public const string IDPracownika = "IDPracownika";
            public const string Id = "Id";
            public const string KtoUtworzyl = "KtoUtworzyl";
            public const string NazwaFirmy = "NazwaFirmy";
            public const string NumerGMR = "NumerGMR";
            public const string NumerWlasny = "NumerWlasny";
            public const string SzablonEtykiet = "SzablonEtykiet";
            public const string SzablonWydruku = "SzablonWydruku";
            public const string Typ = "Typ";
            public const string Tytul = "Tytul";
            public const string Usuniety = "Usuniety";
            public const string Uwagi = "Uwagi";
            public const string WalutaKurs = "WalutaKurs";
            public const string WalutaSymbol = "WalutaSymbol";
            public const string WartoscBrutto = "WartoscBrutto";
            public const string WartoscNetto = "WartoscNetto";
            public const string Widoczny = "Widoczny";
            public const string Wydrukowany = "Wydrukowany";
        }
    }
}
