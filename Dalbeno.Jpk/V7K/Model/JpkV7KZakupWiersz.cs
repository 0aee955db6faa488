using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Dalbeno.Jpk.V7K.Model
{
    /// <summary>
    /// Fixed set of purchase document markings, built the same way as the sales markings. VAT_RR
    /// appears in both lists, so a code alone does not tell which list it came from.
    /// </summary>
    public class OznaczenieDowoduZakupu
    {
        /// <summary>
        /// Short code: DI, MK or VAT_RR among the listed values. It stays null on the instance
        /// created by the row constructor.
        /// </summary>
        public string Kod { get; set; }
        /// <summary>
        /// Polish description for display. It is not part of the list returned by Kody.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Returns a new list with new instances on every read. Edits to the result do not persist,
        /// and reference comparison with earlier results always fails.
        /// </summary>
        public static List<OznaczenieDowoduZakupu> AllValues
        {
            get
            {
                // Order is DI, MK, VAT_RR, and Kody preserves it.
                return new List<OznaczenieDowoduZakupu>()
                {
                    new OznaczenieDowoduZakupu(){Kod="DI", Opis="Faktura korygująca wyłącznie ilość nabytych towarów."},
                    new OznaczenieDowoduZakupu(){Kod="MK", Opis="Faktura wystawiona przez podatnika organowi egzekucyjnemu lub komornikowi sądowemu."},
                    new OznaczenieDowoduZakupu(){Kod="VAT_RR", Opis="Sprzedaż wystawiona przez podatnika zwolnionego"},
                };
            }
        }

        /// <summary>
        /// The codes are exposed as a List&lt;object&gt; of strings, in the same order as
        /// AllValues.
        /// </summary>
        public static List<object> Kody
        {
            get
            {
                // A fresh list is built from a fresh AllValues each time.
                return AllValues.Select(o => (object)o.Kod).ToList();
            }
        }
    }

    /// <summary>
    /// One purchase entry of the quarterly file. It holds supplier data, dates, the document
    /// marking, the MPP and IMP flags, the K_40 to K_47 amounts and the margin total.
    /// </summary>
    public class JpkV7KZakupWiersz
    {
        /// <summary>
        /// Ensures OznaczenieDowoduZakupu is never null right after construction, so reading its
        /// Kod needs no null check unless a caller later assigns null.
        /// </summary>
        public JpkV7KZakupWiersz()
        {
            // Empty marking with a null Kod, meaning no marking chosen. It is not one of the
            // AllValues instances.
            this.OznaczenieDowoduZakupu = new OznaczenieDowoduZakupu();
        }

        /// <summary>
        /// Application-side link to the source record. It is not among the numbered audit fields.
        /// </summary>
        public string DalbenoID { get; set; }

        /// <summary>
        /// 1 	LpZakupu 	T 	TIn 	Pole LpZakupu 								Liczba całkowita większa od 0, np. Numer porządkowy wiersza
        /// </summary>
        public int Lp { get; set; }

        /// <summary>
        /// 2 	KodKrajuNadaniaTIN 	T 	TKodKraju 	Pole KodKrajuNadaniaTIN
        /// </summary>
        public string KodKrajuNadaniaTIN { get; set; }

        /// <summary>
        /// 3 	NrDostawcy 	T 	TMaksTekst_57 	Pole NrDostawcy 								Maksymalnie do 57 znaków, np. PL1234567890,98765
        /// </summary>
        public string NrDostawcy { get; set; }

        /// <summary>
        /// 4 NazwaDostawcy 	T 	TMaksTekst_180 	Pole NazwaDostawcy 								Jeżeli pole nie występuje w systemie dziedzinowym należy wpisać: Brak nazwy
        /// </summary>
        public string NazwaDostawcy { get; set; }

        /// <summary>
        /// 5 	DowodZakupu 	T 	TMaksTekst_35 	 
        /// Pole DowodZakupu 								
        /// Maksymalnie do 35 znaków, np. WSA/674/2009
        /// </summary>
        public string DowodZakupu { get; set; }

        /// <summary>
        /// 6 	DataZakupu 	T 	TData 	Pole DataZakupu 								Data w formacie RRRR-MM-DD
        /// </summary>
        public DateTime DataZakupu { get; set; }
        /// <summary>
        /// 7 DataWplywu T TData Jeżeli w systemie dziedzinowym nie występuje pole DataWplywu, Data Wpływu pole wypełnione automatycznie wartością z pola DataZakupu.
        /// </summary>
        public DateTime? DataWplywu { get; set; } 

        /// <summary>
        /// 8 	DokumentZakupu 	N 	TOznaczenieDokumentuZakupu 	Pole DokumentZakupu Dopuszczalna wartość: WEW
        /// </summary>
        public string DokumentZakupu { get; set; } 

        /// <summary>
        /// 9 	OznaczenieDowoduZakupu 	T 	TOznaczenieDokumentuZakupu 	 
        /// Pole OznaczenieDowoduZakupu. Dopuszczalne wartości: WEW, DI, MK  , VAT_RR
        /// </summary>
        public OznaczenieDowoduZakupu OznaczenieDowoduZakupu { get; set; }
        /// <summary>
        /// 10 	MPP 	T 	TN 	Pole MechanizmPodzielonejPlatnosci
        /// </summary>
        public bool MPP { get; set; } 

        /// <summary>
        /// 11 	IMP 	N 	TN 	Pole IMP
        /// </summary>
        public bool IMP { get; set; } 

        /// <summary>
        /// 12 	K_40 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_40 { get; set; } 

        /// <summary>
        /// 13 	K_41 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_41 { get; set; } 

        /// <summary>
        /// 14 	K_42 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_42 { get; set; } 

        /// <summary>
        /// 15 	K_43 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_43 { get; set; } 

        /// <summary>
        /// 16 	K_44 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_44 { get; set; } 

        /// <summary>
        /// 17 	K_45 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_45 { get; set; } 

        /// <summary>
        /// 18 	K_46 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_46 { get; set; } 

        /// <summary>
        /// 19 	K_47 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_47 { get; set; } 

        /// <summary>
        /// 20 	ZakupVAT_Marza 	N 	Pln2.19 		Wyprowadzeniową daną jest narastająca suma pól K_47 dla wierszy w deklaracji podatkowej JPK_V7M lub zakupu wg stanu na koniec okresu rozliczeniowego w deklaracji JPK_V7K											
        /// </summary>
        public decimal? ZakupVAT_Marza { get; set; } 
    }
}
