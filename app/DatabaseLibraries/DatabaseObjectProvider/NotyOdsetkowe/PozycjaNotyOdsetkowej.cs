using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe
{
    /// <summary>
    /// Klasa określająca strukturę pojedynczej pozycji noty odsetkowej
    /// </summary>
    public class PozycjaNotyOdsetkowej
    {
        #region ENCAPSULATION

        /// <summary>
        /// GUID pozycji noty odsetkowej
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// GUID noty odsetkowej
        /// </summary>
        public Guid GuidNoty { get; set; }

        /// <summary>
        /// ID pozycji
        /// </summary>
        public int? ID { get; set; }

        #region ID powiązanych dokumentów

        /// <summary>
        /// ID powiązanej faktury
        /// </summary>
        public int? IDFaktury { get; set; }

        /// <summary>
        /// ID powiązanej faktury VAT Marża
        /// </summary>
        public int? IDFakturyMarza { get; set; }

        /// <summary>
        /// ID powiązanej faktury proforma
        /// </summary>
        public int? IDFakturyProforma { get; set; }

        /// <summary>
        /// ID FKoncowej powiązanej z rozliczonymi zaliczkami
        /// </summary>
        public int? IDFKoncowej { get; set; }

        /// <summary>
        /// ID powiązanej faktury zaliczkowej
        /// </summary>
        public int? IDFZaliczkowej { get; set; }

        /// <summary>
        /// ID powiązanej korekty
        /// </summary>
        public int? IDKorekty { get; set; }

        /// <summary>
        /// ID powiązanego rachunku
        /// </summary>
        public int? IDRachunku { get; set; }

        /// <summary>
        /// ID powiązanego zlecenia
        /// </summary>
        public int? IDZlecenia { get; set; }

        #endregion

        /// <summary>
        /// Nazwa (numer) oryginalnego dokumentu
        /// </summary>
        public string NazwaDokumentu { get; set; }

        /// <summary>
        /// Typ oryginalnego dokumentu
        /// </summary>
        public string TypDokumentu { get; set; }

        /// <summary>
        /// Data wystawienia oryginalnego dokumentu
        /// </summary>
        public DateTime? DataWystawieniaDokumentu { get; set; }

        /// <summary>
        /// Termin płatności oryginalnego dokumentu
        /// </summary>
        public DateTime? TerminPlatnosci { get; set; }

        /// <summary>
        /// Data rozpoczęcia zaległości
        /// </summary>
        public DateTime? DataZaleglosciOd { get; set; }

        /// <summary>
        /// Data zakończenia (wystawienia noty)
        /// </summary>
        public DateTime? DataZaleglosciDo { get; set; }

        /// <summary>
        /// Wartość oryginalnego dokumentu
        /// </summary>
        public decimal WartoscDokumentu { get; set; }

        /// <summary>
        /// Kwota zaległości
        /// </summary>
        public decimal KwotaZaleglosciBrutto { get; set; }

        /// <summary>
        /// Kwota pozostała do zapłaty
        /// </summary>
        public decimal KwotaPozostalaBrutto { get; set; }

        /// <summary>
        /// Stopa odsetek za zwłokę
        /// </summary>
        public decimal StopaOdsetek { get; set; }

        /// <summary>
        /// Kwota odsetek brutto
        /// </summary>
        public decimal KwotaOdsetek { get; set; }

        /// <summary>
        /// Liczba dni zaległości     
        /// </summary>
        public int LiczbaDniZaleglosci { get; set; }

        #endregion

        /// <summary>
        /// Konstruktor obiektu klasy PozycjaNotyOdsetkowej.
        /// Inicjuje zmienne domyślnymi wartościami.
        /// </summary>
        public PozycjaNotyOdsetkowej()
        {
            // Each position gets a fresh Guid so it has an identity before it is saved. All
            // document links start unset, and LoadFromRow overwrites every one of them.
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

        /// <summary>
        /// Tworzy nowy obiekt klasy PozycjaNotyOdsetkowej na podstawie wiersza z tabeli bazy danych 
        /// </summary>
        /// <param name="row">Wiersz z tabeli bazy danych</param>
        /// <returns>Instancja klasy PozycjaNotyOdsetkowej</returns>
        public static PozycjaNotyOdsetkowej UtworzDokument(DataRow row)
        {
            // LoadFromRow is virtual, but this factory always builds the base type, so an override
            // in a derived class is never applied here.
            var x = new PozycjaNotyOdsetkowej();
            x.LoadFromRow(row);

            return x;
        }

        /// <summary>
        /// Przypisuje dane z przekazanego wiersza do obecnego obiektu.
        /// </summary>
        /// <param name="row">Wiersz z bazy danych</param>
        public virtual void LoadFromRow(DataRow row)
        {
            #region Mapowanie

            //Pobieranie danych ogólnych
            ID = DataGettingHelper.ToNullableInt(row[nameof(ID)]);
            // Every column named here must exist in the row's table, or the DataRow indexer
            // throws. Property and column names are tied through nameof, so renaming a property
            // changes the column it maps to.
            Guid = DataGettingHelper.ToGuid(row[nameof(Guid)]);
            GuidNoty = DataGettingHelper.ToGuid(row[nameof(GuidNoty)]);
            TypDokumentu = DataGettingHelper.ToString(row[nameof(TypDokumentu)]);
            NazwaDokumentu = DataGettingHelper.ToString(row[nameof(NazwaDokumentu)]);
            DataWystawieniaDokumentu = DataGettingHelper.ToNullableDateTime(row[nameof(DataWystawieniaDokumentu)]);
            TerminPlatnosci = DataGettingHelper.ToNullableDateTime(row[nameof(TerminPlatnosci)]);
            DataZaleglosciOd = DataGettingHelper.ToNullableDateTime(row[nameof(DataZaleglosciOd)]);
            DataZaleglosciDo = DataGettingHelper.ToNullableDateTime(row[nameof(DataZaleglosciDo)]);
            // The overdue day count is loaded as stored. Nothing here derives it from
            // DataZaleglosciOd and DataZaleglosciDo, so editing those dates does not change it.
            LiczbaDniZaleglosci = DataGettingHelper.ToInt(row[nameof(LiczbaDniZaleglosci)]);
            WartoscDokumentu = DataGettingHelper.ToDecimal(row[nameof(WartoscDokumentu)]);
            KwotaPozostalaBrutto = DataGettingHelper.ToDecimal(row[nameof(KwotaPozostalaBrutto)]);
            KwotaZaleglosciBrutto = DataGettingHelper.ToDecimal(row[nameof(KwotaZaleglosciBrutto)]);
            // The rate is the only value read with extra helper arguments, 0m and 2. The other
            // amounts are read without them.
            StopaOdsetek = DataGettingHelper.ToDecimal(row[nameof(StopaOdsetek)], 0m, 2);
            KwotaOdsetek = DataGettingHelper.ToDecimal(row[nameof(KwotaOdsetek)]);

            //Pobieranie ID powiązanych dokumentów
            IDFaktury = DataGettingHelper.ToNullableInt(row[nameof(IDFaktury)]);
            // Each link maps to its own column, and the order of these assignments carries no
            // meaning.
            IDFakturyMarza = DataGettingHelper.ToNullableInt(row[nameof(IDFakturyMarza)]);
            IDFakturyProforma = DataGettingHelper.ToNullableInt(row[nameof(IDFakturyProforma)]);
            IDKorekty = DataGettingHelper.ToNullableInt(row[nameof(IDKorekty)]);
            IDRachunku = DataGettingHelper.ToNullableInt(row[nameof(IDRachunku)]);
            IDZlecenia = DataGettingHelper.ToNullableInt(row[nameof(IDZlecenia)]);
            IDFZaliczkowej = DataGettingHelper.ToNullableInt(row[nameof(IDFZaliczkowej)]);
            IDFKoncowej = DataGettingHelper.ToNullableInt(row[nameof(IDFKoncowej)]);

            #endregion
        }

        /// <summary>
        /// Zapisuje dane z obecnego obiektu do przekazanego wiersza.
        /// </summary>
        /// <param name="row">Wiersz do zapisania danych z obiektu.</param>
        public virtual void SaveToRow(DataRow row)
        {
            #region Mapowanie

            //Zapisywanie danych ogólnych
            row[nameof(Guid)] = Guid;
            // ID is not written, so the row keeps whatever ID it already has.
            row[nameof(GuidNoty)] = GuidNoty;
            //Zapisywanie ID powiązanych dokumentów
            row[nameof(IDFaktury)] = DataGettingHelper.ToNullableDatabase(IDFaktury);
            // All eight links are written on every save. A link set to null therefore replaces a
            // value stored earlier.
            row[nameof(IDFakturyMarza)] = DataGettingHelper.ToNullableDatabase(IDFakturyMarza);
            row[nameof(IDFakturyProforma)] = DataGettingHelper.ToNullableDatabase(IDFakturyProforma);
            row[nameof(IDKorekty)] = DataGettingHelper.ToNullableDatabase(IDKorekty);
            row[nameof(IDRachunku)] = DataGettingHelper.ToNullableDatabase(IDRachunku);
            row[nameof(IDZlecenia)] = DataGettingHelper.ToNullableDatabase(IDZlecenia);
            row[nameof(IDFZaliczkowej)] = DataGettingHelper.ToNullableDatabase(IDFZaliczkowej);
            row[nameof(IDFKoncowej)] = DataGettingHelper.ToNullableDatabase(IDFKoncowej);
            //Zapisywanie danych ogólnych
            row[nameof(TypDokumentu)] = TypDokumentu;
            row[nameof(NazwaDokumentu)] = NazwaDokumentu;
            row[nameof(DataWystawieniaDokumentu)] = DataGettingHelper.ToNullableDatabase(DataWystawieniaDokumentu);
            row[nameof(TerminPlatnosci)] = DataGettingHelper.ToNullableDatabase(TerminPlatnosci);
            row[nameof(DataZaleglosciOd)] = DataGettingHelper.ToNullableDatabase(DataZaleglosciOd);
            row[nameof(DataZaleglosciDo)] = DataGettingHelper.ToNullableDatabase(DataZaleglosciDo);
            row[nameof(LiczbaDniZaleglosci)] = LiczbaDniZaleglosci;
            row[nameof(WartoscDokumentu)] = WartoscDokumentu;
            row[nameof(KwotaPozostalaBrutto)] = KwotaPozostalaBrutto;
            row[nameof(KwotaZaleglosciBrutto)] = KwotaZaleglosciBrutto;
            // The rate is saved as held in memory. Only loading passes the extra arguments to the
            // helper.
            row[nameof(StopaOdsetek)] = StopaOdsetek;
            row[nameof(KwotaOdsetek)] = KwotaOdsetek;
            // Always false on save, so saving a position clears a Removed flag it had before.
            row[nameof(CommonClasses.Database.ColumnsNames.Removed)] = false;
            #endregion
        }
    }
}
