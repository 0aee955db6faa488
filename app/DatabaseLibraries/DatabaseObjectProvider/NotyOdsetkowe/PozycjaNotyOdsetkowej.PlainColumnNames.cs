using BaseClasses.Database;
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe
{
    /// <summary>
    /// Klasa opisuje pozycję noty odsetkowej
    /// </summary>
    public class PozycjaNotyOdsetkowej
    {
        /// <summary>
        /// Identyfikator dokumentu
        /// </summary>
        Guid m_guid;
        /// <summary>
        /// Identyfikator dokumentu noty odsetkowej
        /// </summary>
        Guid m_guidNoty;
        /// <summary>
        /// Identyfikator wiersza noty
        /// </summary>
        int? m_id;
        /// <summary>
        /// Identyfikator dokumentu faktury 
        /// </summary>
        int? m_idFaktura;
        /// <summary>
        /// Identyfikator dokumentu faktury marży
        /// </summary>
        int? m_idFakturaMarza;
        /// <summary>
        /// Identyfikator dokumentu faktury proforma
        /// </summary>
        int? m_idFakturaProforma;
        /// <summary>
        /// Identyfikator dokumentu finalnej faktury
        /// </summary>
        int? m_idFKoncowej;
        /// <summary>
        /// Identyfikator dokumentu faktury zaliczkowej
        /// </summary>
        int? m_idFZaliczkowej;
        /// <summary>
        /// Identyfikator dokumentu korekty
        /// </summary>
        int? m_idKorekty;
        /// <summary>
        /// Identyfikator dokumentu rachunku
        /// </summary>
        int? m_idRachunku;
        /// <summary>
        /// Identyfikator dokumentu zlecenia
        /// </summary>
        int? m_idZlecenia;
        /// <summary>
        /// Nazwa dokumentu
        /// </summary>
        string m_nazwaDok;
        /// <summary>
        /// Typ dokumentu
        /// </summary>
        string m_typDok;
        /// <summary>
        /// Data wystawienia dokumentu, którym jest obciążony
        /// </summary>
        DateTime? m_dataWystawieniaDok;
        /// <summary>
        /// Termin płatności dokumentu, którym jest obciążony
        /// </summary>
        DateTime? m_terminPlatnosci;
        /// <summary>
        /// Data zaległości od
        /// </summary>
        DateTime? m_dataZalOd;
        /// <summary>
        /// Data zaległości do
        /// </summary>
        DateTime? m_dataZalDo;
        /// <summary>
        /// Wartość dokumentu brutto
        /// </summary>
        decimal m_wartoscDok;
        /// <summary>
        /// Kwota zaległości brutto
        /// </summary>
        decimal m_kwotaZaleglosciBrutto;
        /// <summary>
        /// Kwota pozostała do spłaty brutto
        /// </summary>
        decimal m_kwotaPozostalaBrutto;
        /// <summary>
        /// Wartość stopy odsetek
        /// </summary>
        decimal m_stopaOdsetek;
        /// <summary>
        /// Kwota naliczonych odsetek
        /// </summary>
        decimal m_kwotaOdsetek;
        /// <summary>
        /// Liczba dni zaległości
        /// </summary>
        int m_liczbaDniZaleglosci;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public PozycjaNotyOdsetkowej()
        {
            // A new position gets its own Guid, and every document link starts null, so it points
            // at no invoice, correction, bill or order until one is set.
            Guid = Guid.NewGuid();
            ID = null;
            IDFaktury = null;
            IDFakturyMarza = null;
            IDFakturyProforma = null;
            IDFKoncowej = null;
            IDFZaliczkowej = null;
            IDKorekty = null;
            IDRachunku = null;
            IDZlecenia = null;
        }

        #region Właściwości

        /// <summary>
        /// Ustawia/pobiera identyfikator dokumentu
        /// </summary>
        public Guid Guid
        {
            get { return m_guid; }
            set { m_guid = value; }
        }

        /// <summary>
        /// Ustawia/pobiera identyfikator dokumentu noty odsetkowej
        /// </summary>
        public Guid GuidNoty
        {
            get { return m_guidNoty; }
            set { m_guidNoty = value; }
        }

        /// <summary>
        /// Ustawia/pobiera identyfikator wiersza noty odsetkowej
        /// </summary>
        public int? ID
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// Identyfikator dokumentu faktury
        /// </summary>
        public int? IDFaktury
        {
            get { return m_idFaktura; }
            set { m_idFaktura = value; }
        }

        /// <summary>
        /// Identyfikator dokumentu faktury marży
        /// </summary>
        public int? IDFakturyMarza
        {
            get { return m_idFakturaMarza; }
            set { m_idFakturaMarza = value; }
        }

        /// <summary>
        /// Identyfikator dokumentu faktury proforma
        /// </summary>
        public int? IDFakturyProforma
        {
            get { return m_idFakturaProforma; }
            set { m_idFakturaProforma = value; }
        }

        /// <summary>
        /// Identyfikator dokumentu finalnej faktury
        /// </summary>
        public int? IDFKoncowej
        {
            get { return m_idFKoncowej; }
            set { m_idFKoncowej = value; }
        }

        /// <summary>
        /// Identyfikator dokumentu faktury zaliczkowej
        /// </summary>
        public int? IDFZaliczkowej
        {
            get { return m_idFZaliczkowej; }
            set { m_idFZaliczkowej = value; }
        }

        /// <summary>
        /// Identyfikator dokumentu korekty
        /// </summary>
        public int? IDKorekty
        {
            get { return m_idKorekty; }
            set { m_idKorekty = value; }
        }

        /// <summary>
        /// Identyfikator dokumentu rachunku
        /// </summary>
        public int? IDRachunku
        {
            get { return m_idRachunku; }
            set { m_idRachunku = value; }
        }

        /// <summary>
        /// Identyfikator dokumentu zlecenia
        /// </summary>
        public int? IDZlecenia
        {
            get { return m_idZlecenia; }
            set { m_idZlecenia = value; }
        }

        /// <summary>
        /// Ustawia/pobiera nazwę dokumentu
        /// </summary>
        public string NazwaDokumentu
        {
            get { return m_nazwaDok; }
            set { m_nazwaDok = value; }
        }

        /// <summary>
        /// Ustawia/pobiera typ dokumentu
        /// </summary>
        public string TypDokumentu
        {
            get { return m_typDok; }
            set { m_typDok = value; }
        }

        /// <summary>
        /// Ustawia/pobiera datę wystawienia dokumentu obciążonego notą odsetkową
        /// </summary>
        public DateTime? DataWystawieniaDokumentu
        {
            get { return m_dataWystawieniaDok; }
            set { m_dataWystawieniaDok = value; }
        }

        /// <summary>
        /// Ustawia/pobiera wartość terminu płatności dokumentu obciążonego notą odsetkową
        /// </summary>
        public DateTime? TerminPlatnosci
        {
            get { return m_terminPlatnosci; }
            set { m_terminPlatnosci = value; }
        }

        /// <summary>
        /// Ustawia/pobiera datę zaległości
        /// </summary>
        public DateTime? DataZaleglosciOd
        {
            get { return m_dataZalOd; }
            set { m_dataZalOd = value; }
        }

        /// <summary>
        /// Ustawia/pobiera wartość daty zaległości do
        /// </summary>
        public DateTime? DataZaleglosciDo
        {
            get { return m_dataZalDo; }
            set { m_dataZalDo = value; }
        }

        /// <summary>
        /// Ustawia/pobiera wartość kwota dokumentu brutto
        /// </summary>
        public decimal WartoscDokumentu
        {
            get { return m_wartoscDok; }
            set { m_wartoscDok = value; }
        }

        /// <summary>
        /// Kwota zaległości brutto
        /// </summary>
        public decimal KwotaZaleglosciBrutto
        {
            get { return m_kwotaZaleglosciBrutto; }
            set { m_kwotaZaleglosciBrutto = value; }
        }

        /// <summary>
        /// Kwota pozostała do spłaty brutto
        /// </summary>
        public decimal KwotaPozostalaBrutto
        {
            get { return m_kwotaPozostalaBrutto; }
            set { m_kwotaPozostalaBrutto = value; }
        }

        /// <summary>
        /// Ustawia/pobiera wartość stopy odsetek
        /// </summary>
        public decimal StopaOdsetek
        {
            get { return m_stopaOdsetek; }
            set { m_stopaOdsetek = value; }
        }

        /// <summary>
        /// kwota naliczonych odsetek
        /// </summary>
        public decimal KwotaOdsetek
        {
            get { return m_kwotaOdsetek; }
            set { m_kwotaOdsetek = value; }
        }

        /// <summary>
        /// liczba dni zaległości
        /// </summary>
        public int LiczbaDniZaleglosci
        {
            get { return m_liczbaDniZaleglosci; }
            set { m_liczbaDniZaleglosci = value; }
        }

        #endregion Właściwości

        #region Metody

        /// <summary>
        /// Tworzy nowy obiekt danych pozycji nenty odsetkowej
        /// </summary>
        /// <param name="row">Wiersz danych</param>
        /// <returns>Utworzona pozycja noty odsetkowej</returns>
        public static PozycjaNotyOdsetkowej UtworzDokument(DataRow row)
        {
            PozycjaNotyOdsetkowej pozycja = new PozycjaNotyOdsetkowej();
            pozycja.LoadFromRow(row);
            return pozycja;
        }

        /// <summary>
        /// Wczytuje dane noty odsetkowej z wiersza danych.
        /// </summary>
        /// <param name="row">Wiersz danych.</param>
        public virtual void LoadFromRow(DataRow row)
        {
            // The columns read here must stay in step with SaveToRow; a field added to only one of
            // them is lost on the next save or load.
            ID = row["ID"].ToNullableInt();
            Guid = row["Guid"].ToGuid(null);
            // GuidNoty ties the row to its note, and WczytajNote selects positions by it.
            GuidNoty = row["GuidNoty"].ToGuid(null);

            TypDokumentu = DataGettingHelper.ToString(row["TypDokumentu"]);
            NazwaDokumentu = DataGettingHelper.ToString(row["NazwaDokumentu"]);

            DataWystawieniaDokumentu = row["DataWystawieniaDokumentu"].ToNullableDateTime();
            TerminPlatnosci = row["TerminPlatnosci"].ToNullableDateTime();
            DataZaleglosciOd = row["DataZaleglosciOd"].ToNullableDateTime();
            DataZaleglosciDo = row["DataZaleglosciDo"].ToNullableDateTime();
            // Unlike the dates, the day count is read as a plain int, not a nullable one.
            LiczbaDniZaleglosci = row["LiczbaDniZaleglosci"].ToInt();

            // The amounts are read with 0M passed as the default value.
            WartoscDokumentu = row["WartoscDokumentu"].ToDecimal(0M);
            KwotaPozostalaBrutto = row["KwotaPozostalaBrutto"].ToDecimal(0M);
            KwotaZaleglosciBrutto = row["KwotaZaleglosciBrutto"].ToDecimal(0M);
            // The rate alone is read with a second argument of 2, unlike the other amounts.
            StopaOdsetek = row["StopaOdsetek"].ToDecimal(0M, 2);
            KwotaOdsetek = row["KwotaOdsetek"].ToDecimal(0M);

            // Each document link is read as nullable, so a position may carry none, one or several
            // links; nothing here enforces exactly one.
            IDFaktury = row["IDFaktury"].ToNullableInt();
            IDFakturyMarza = row["IDFakturyMarza"].ToNullableInt();
            IDFakturyProforma = row["IDFakturyProforma"].ToNullableInt();
            IDKorekty = row["IDKorekty"].ToNullableInt();
            IDRachunku = row["IDRachunku"].ToNullableInt();
            IDZlecenia = row["IDZlecenia"].ToNullableInt();
            IDFZaliczkowej = row["IDFZaliczkowej"].ToNullableInt();
            IDFKoncowej = row["IDFKoncowej"].ToNullableInt();
        }

        /// <summary>
        /// Zapisuje dane noty odsetkowej do wiersza danych.
        /// </summary>
        /// <param name="row">Wiersz danych.</param>
        public virtual void SaveToRow(DataRow row)
        {
            // ID is not written, so the row keeps its own ID, and a value assigned to ID before
            // saving is not stored.
            row["Guid"] = Guid;
            row["GuidNoty"] = GuidNoty;
            // Nullable links and dates go through ToNullableDatabase, while the non-nullable
            // amounts and the day count are assigned directly.
            row["IDFaktury"] = IDFaktury.ToNullableDatabase();
            row["IDFakturyMarza"] = IDFakturyMarza.ToNullableDatabase();
            row["IDFakturyProforma"] = IDFakturyProforma.ToNullableDatabase();
            row["IDKorekty"] = IDKorekty.ToNullableDatabase();
            row["IDRachunku"] = IDRachunku.ToNullableDatabase();
            row["IDZlecenia"] = IDZlecenia.ToNullableDatabase();
            row["IDFZaliczkowej"] = IDFZaliczkowej.ToNullableDatabase();
            row["IDFKoncowej"] = IDFKoncowej.ToNullableDatabase();

            row["TypDokumentu"] = TypDokumentu;
            row["NazwaDokumentu"] = NazwaDokumentu;
            row["DataWystawieniaDokumentu"] = DataWystawieniaDokumentu.ToNullableDatabase();
            row["TerminPlatnosci"] = TerminPlatnosci.ToNullableDatabase();
            row["DataZaleglosciOd"] = DataZaleglosciOd.ToNullableDatabase();
            row["DataZaleglosciDo"] = DataZaleglosciDo.ToNullableDatabase();
            row["LiczbaDniZaleglosci"] = LiczbaDniZaleglosci;

            row["WartoscDokumentu"] = WartoscDokumentu;
            row["KwotaPozostalaBrutto"] = KwotaPozostalaBrutto;
            row["KwotaZaleglosciBrutto"] = KwotaZaleglosciBrutto;
            row["StopaOdsetek"] = StopaOdsetek;
            row["KwotaOdsetek"] = KwotaOdsetek;

            // Each save marks the row as not deleted, and LoadFromRow does not read this flag
            // back.
            row["Usuniety"] = false;
        }

        #endregion Metody
    }
}
