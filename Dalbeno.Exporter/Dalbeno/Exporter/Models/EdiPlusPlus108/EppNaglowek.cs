/*
 * Holds one document header as a flat record of 62 values, each property tagged with Width 1 to
 * 62, so EppRecord.GetOrderedFields returns the values in that order. Many string fields also
 * declare a TextMaxLength, and the full document number names a field formatter type; both are
 * only declared here, for whatever reads the attributes. The constructor presets four status and
 * rounding fields. Every other property starts at its type default, so unset nullable values come
 * out as null entries and unset bool or int values as false or 0.
 */
using System;
using Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes;

namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    public class EppNaglowek : EppRecord
    {
        /// <summary>
        /// Presets fiscal registration to NieZarejestrowany, both roundings to Do1Grosza and
        /// document import to NiePrzeprowadzony. A header built with no further setting still has
        /// defined values at positions 3, 38, 39 and 53.
        /// </summary>
        public EppNaglowek()
        {
            StatusRejestracjiFiskalnejDokumentu = EppStatusRejestracjiFiskalnejDokumentu.NieZarejestrowany;
            ZaokraglenieVat = EppZaokraglenie.Do1Grosza;
            ZaokraglenieDoZaplaty = EppZaokraglenie.Do1Grosza;
            PrzeprowadzonyImportDokumentu = EppPrzeprowadzonyImportDokumentu.NiePrzeprowadzony;
        }

        /// <summary>
        /// In GetOrderedFields the Width number serves only as the sort key, so these numbers fix
        /// each field's position in the output; reusing or reordering a number moves fields.
        /// </summary>
        [Width(1)]
        [TextMaxLength(3)]
        public EppTypDokumentu TypDokumentu { get; set; }

        [Width(2)]
        public EppStatusDokumentu StatusDokumentu { get; set; }

        [Width(3)]
        public EppStatusRejestracjiFiskalnejDokumentu StatusRejestracjiFiskalnejDokumentu { get; set; }

        /// <summary>
        /// Nullable, so an unset document number reaches the ordered field array as null rather
        /// than 0.
        /// </summary>
        [Width(4)]
        public long? NumerDokumentu { get; set; }

        [Width(5)]
        [TextMaxLength(20)]
        public string NumerDokumentuDostawcy { get; set; }

        [Width(6)]
        [TextMaxLength(10)]
        public string RozszerzenieNumeruDokumentuWpisanePrzezUzytkownika { get; set; }

        /// <summary>
        /// Besides the 30-character limit, this is the only header field that names a formatter
        /// type, NumerDokumentuFieldFormatter.
        /// </summary>
        [Width(7)]
        [TextMaxLength(30)]
        [FieldFormatter(typeof(NumerDokumentuFieldFormatter))]
        public string PelnyNumerDokumentu { get; set; }

        [Width(8)]
        [TextMaxLength(30)]
        public string NumerDokumentuKorygowanego { get; set; }

        [Width(9)]
        public DateTime? DataWystawieniaDokumentuKorygowanego { get; set; }

        [Width(10)]
        [TextMaxLength(30)]
        public string NumerZamowienia { get; set; }

        [Width(11)]
        [TextMaxLength(3)]
        public string MagazynDocelowyDlaMM { get; set; }

        [Width(12)]
        [TextMaxLength(20)]
        public string KontrahentKodIdentyfikacyjny { get; set; }

        [Width(13)]
        [TextMaxLength(40)]
        public string KontrahentNazwaSkrocona { get; set; }

        [Width(14)]
        [TextMaxLength(255)]
        public string KontrahentNazwaPelna { get; set; }

        [Width(15)]
        [TextMaxLength(30)]
        public string KontrahentMiasto { get; set; }

        [Width(16)]
        [TextMaxLength(6)]
        public string KontrahentKodPocztowy { get; set; }

        [Width(17)]
        [TextMaxLength(50)]
        public string KontrahentUlicaINumer { get; set; }

        [Width(18)]
        [TextMaxLength(20)]
        public string KontrahentNip { get; set; }

        [Width(19)]
        [TextMaxLength(30)]
        public string KategoriaDokumentu { get; set; }

        [Width(20)]
        [TextMaxLength(50)]
        public string KategoriaDokumentuPodtytul { get; set; }

        [Width(21)]
        [TextMaxLength(30)]
        public string MiejsceWystawienia { get; set; }

        [Width(22)]
        public DateTime? DataWystawienia { get; set; }

        [Width(23)]
        public DateTime? DataSprzedazy { get; set; }

        [Width(24)]
        public DateTime? DataOtrzymania { get; set; }

        /// <summary>
        /// Not nullable, so an unset item count is emitted as 0 at position 25 rather than as an
        /// empty value.
        /// </summary>
        [Width(25)]
        public int LiczbaPozycji { get; set; }

        /// <summary>
        /// Bool fields like this one always yield true or false in the ordered array and have no
        /// unset state.
        /// </summary>
        [Width(26)]
        public bool CzyDokumentWgCenNetto { get; set; }

        /// <summary>
        /// AktywnaCena, RabatNazwa, FormaPlatnosci and Nieuzywane1 are strings with no
        /// TextMaxLength, so no length limit is declared for them.
        /// </summary>
        [Width(27)]
        public string AktywnaCena { get; set; }

        [Width(28)]
        public decimal? WartoscNetto { get; set; }

        [Width(29)]
        public decimal? WartosVat { get; set; }

        [Width(30)]
        public decimal? WartoscBrutto { get; set; }

        [Width(31)]
        public decimal? Koszt { get; set; }

        [Width(32)]
        public string RabatNazwa { get; set; }

        [Width(33)]
        public decimal? RabatProcent { get; set; }

        [Width(34)]
        public string FormaPlatnosci { get; set; }

        [Width(35)]
        public DateTime? TerminPlatnosci { get; set; }

        [Width(36)]
        public decimal? Zaplacono { get; set; }

        [Width(37)]
        public decimal? DoZaplaty { get; set; }

        [Width(38)]
        public EppZaokraglenie ZaokraglenieDoZaplaty { get; set; }

        [Width(39)]
        public EppZaokraglenie ZaokraglenieVat { get; set; }

        [Width(40)]
        public bool CzyAutomatyczniePrzeliczanaTabelaVatIWartosci { get; set; }

        [Width(41)]
        public EppStatusyRozszerzoneISpecjalneDokumentow StatusyRozszerzoneISpecjalneDokumentow { get; set; }

        [Width(42)]
        [TextMaxLength(35)]
        public string NazwiskoIImieOsobyWystawiajacejDokument { get; set; }

        [Width(43)]
        [TextMaxLength(35)]
        public string NazwiskoIImieOsobyOdbierajacejDokument { get; set; }

        [Width(44)]
        [TextMaxLength(35)]
        public string PodstawaWydaniaDokumentu { get; set; }

        [Width(45)]
        public decimal? WartoscWydanychOpakowan { get; set; }

        [Width(46)]
        public decimal? WartoscZwroconychOpakowan { get; set; }

        [Width(47)]
        [TextMaxLength(3)]
        public string WalutaSymbol { get; set; }

        [Width(48)]
        public decimal? WalutaKurs { get; set; }

        [Width(49)]
        [TextMaxLength(255)]
        public string Uwagi { get; set; }

        [Width(50)]
        [TextMaxLength(50)]
        public string Komentarz { get; set; }

        [Width(51)]
        [TextMaxLength(50)]
        public string Podtytul { get; set; }

        /// <summary>
        /// Position 52 is still part of the ordered output; left unassigned, it contributes a null
        /// entry between Podtytul and the import status.
        /// </summary>
        [Width(52)]
        public string Nieuzywane1 { get; set; }

        [Width(53)]
        public EppPrzeprowadzonyImportDokumentu PrzeprowadzonyImportDokumentu { get; set; }

        [Width(54)]
        public bool CzyDokumentEksportowy { get; set; }

        [Width(55)]
        public EppRodzajTransakcji RodzajTransakcji { get; set; }

        [Width(56)]
        [TextMaxLength(50)]
        public string PlatnoscKartaNazwa { get; set; }

        [Width(57)]
        public decimal? PlatnoscKartaKwota { get; set; }

        [Width(58)]
        [TextMaxLength(50)]
        public string PlatnoscKredytowaNazwa { get; set; }

        [Width(59)]
        public decimal? PlatnoscKredytowaKwota { get; set; }

        [Width(60)]
        [TextMaxLength(50)]
        public string PanstwoKontrahenta { get; set; }

        [Width(61)]
        [TextMaxLength(2)]
        public string PanstwoKontrahentaPrefiks { get; set; }

        /// <summary>
        /// Last position, 62; a new header field needs a Width above this to be placed after the
        /// existing ones.
        /// </summary>
        [Width(62)]
        public bool CzyKontrahentUnijny { get; set; }
    }
}
