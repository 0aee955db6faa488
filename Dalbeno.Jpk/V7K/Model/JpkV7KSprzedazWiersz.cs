using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Dalbeno.Jpk.V7K.Model
{
    /// <summary>
    /// Fixed set of sales document markings. A row refers to one of these, or to an instance whose
    /// Kod is null when no marking applies.
    /// </summary>
    public class OznaczenieDowoduSprzedazy
    {
        /// <summary>
        /// Short code for the marking: NO, RO or VAT_RR among the listed values. It stays null on
        /// the instance the row constructor creates.
        /// </summary>
        public string Kod { get; set; }
        /// <summary>
        /// Human-readable Polish description paired with Kod. It is carried for display only and
        /// plays no part in the code list built by Kody.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Builds a fresh list with fresh instances on every read. Changes to the returned list or
        /// its items are therefore never seen by later callers, and comparing instances by
        /// reference against this list never matches.
        /// </summary>
        public static List<OznaczenieDowoduSprzedazy> AllValues
        {
            // Each access allocates three new objects, so callers that read this in a loop should
            // keep the result in a local.
            get
            {
                // Order is NO, RO, VAT_RR. Kody keeps this order, so reordering here also reorders
                // every code list built from it.
                return new List<OznaczenieDowoduSprzedazy>()
                {
                    new OznaczenieDowoduSprzedazy(){Kod="NO", Opis="Wewnętrzny dowód sprzedaży"},
                    new OznaczenieDowoduSprzedazy(){Kod="RO", Opis="Wewnętrzny dowód sprzedaży wystawiony przez nabywcę"},
                    new OznaczenieDowoduSprzedazy(){Kod="VAT_RR", Opis="Sprzedaż wystawiona przez podatnika zwolnionego"},
                };
            }
        }

        /// <summary>
        /// The codes are returned as object rather than string, for consumers that need an untyped
        /// list. With the current values this is the list NO, RO, VAT_RR.
        /// </summary>
        public static List<object> Kody
        {
            // A new list is built on each read, copied from a freshly built AllValues.
            get
            {
                // The cast boxes nothing, since string is a reference type. It only widens the
                // element type so the result fits List<object>.
                return AllValues.Select(o => (object)o.Kod).ToList();
            }
        }
    }

    /// <summary>
    /// One sales entry of the quarterly file. It holds identification fields, dates, the document
    /// marking, GTU and procedure flags, the K_10 to K_36 amounts and the margin total.
    /// </summary>
    public class JpkV7KSprzedazWiersz
    {
        /// <summary>
        /// Starts every row with an empty marking object, so code reading
        /// OznaczenieDowoduSprzedazy.Kod gets null instead of a NullReferenceException. Assigning
        /// null to the property later removes this guarantee.
        /// </summary>
        public JpkV7KSprzedazWiersz()
        {
            // This is a new empty instance, not one taken from AllValues. Its Kod and Opis are
            // null until set, and a null Kod is the state meaning no marking was chosen.
            this.OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy();
        }

        /// <summary>
        /// Identifier used inside the application to link the row to its source record. It has no
        /// field number among the numbered audit fields below.
        /// </summary>
        public string DalbenoID { get; set; }

        /// <summary>
        /// 1 	LpSprzedazy 	T 	TIn 	Pole LpSprzedazy 								
        /// Liczba całkowita większa od 0, np. Numer porządkowy wiersza.
        /// </summary>
        public int Lp { get; set; }

        /// <summary>
        /// 2 	KodKrajuNadaniaTIN 	T 	TKodKrajuIdentyfikacjiPodatkowej
        /// Kod kraju wg ISO 3166-1 alpha-2, np. Jeżeli pole takie nie występuje w systemie dziedzinowym ustala się go w
        /// oparciu o NIP/PESEL przypisany do podmiotu, dla którego generowany jest raport JPK.
        /// </summary>
        public string KodKrajuNadaniaTIN { get; set; }

        /// <summary>
        /// 3 	NrKontrahenta 	T 	TMaksTNum_30
        /// Maksymalnie do 30 znaków, np. PL1234567890, 98765
        /// </summary>
        public string NrKontrahenta { get; set; }

        /// <summary>
        /// 4 	NazwaKontrahenta 	T 	TMaksTekst_150
        /// Maksymalnie do 150 znaków. Jeżeli nie występuje w systemie dziedzinowym należy wpisać: Brak nazwy.
        /// </summary>
        public string NazwaKontrahenta { get; set; }

        /// <summary>
        /// 5 	DowodSprzedazy 	T 	TMaksTekst_35 	 
        /// Maksymalnie do 35 znaków, np. SA/JW/348/2008, 2011/FAK/367 
        /// </summary>
        public string DowodSprzedazy { get; set; }

        /// <summary>
        /// 6 	DataWystawienia 	T 	TData 	 
        /// Data w formacie RRRR-MM-DD
        /// </summary>
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Jeśli w fakturze nie występuje sprzedaż lub wystąpiła sprzedaż na terenie kraju, wtedy pole DataSprzedazy zawiera datę z pola
        /// Data Sprzedazy lub wartość DataWystawienia. Jeśli w fakturze nie występuje sprzedaż lub wystąpiła sprzedaż na terenie kraju, wtedy
        /// pole DataSprzedazy zawiera datę z pola Data Sprzedazy lub wartość DataWystawienia. W innych przypadkach plik powinien zawierać
        /// wypełnione pole DataSprzedazy. Pole nieoznaczone.
        /// </summary>
        public DateTime? DataSprzedazy { get; set; }

        /// <summary>
        /// 7 OznaczenieDowoduSprzedazy T TOznaczenieDowoduSprzedazy Pole może przyjmować następujące wartości: NO, RO, VAT_RR
        /// </summary>
        public OznaczenieDowoduSprzedazy OznaczenieDowoduSprzedazy { get; set; }

        /// <summary>
        /// 8a dostawa napojów alkoholowych GTU_01
        /// </summary>
        public bool GTU_01 { get; set; }

        /// <summary>
        /// 8b dostawa towarów, o których mowa w art. 103 ust. 5aa ustawy (paliwa) GTU_02
        /// </summary>
        public bool GTU_02 { get; set; }

        /// <summary>
        /// 8c dostawa oleju opałowego oraz olejów smarowych GTU_03
        /// </summary>
        public bool GTU_03 { get; set; }

        /// <summary>
        /// 8d dostawa wyrobów tytoniowych, suszu tytoniowego oraz płynu do papierosów elektronicznych GTU_04
        /// </summary>
        public bool GTU_04 { get; set; }

        /// <summary>
        /// 8e dostawa odpadów GTU_05
        /// </summary>
        public bool GTU_05 { get; set; }

        /// <summary>
        /// 8f dostawa urządzeń elektronicznych oraz części i materiałów do nich GTU_06
        /// </summary>
        public bool GTU_06 { get; set; }

        /// <summary>
        /// 8g dostawa pojazdów oraz części samochodowych GTU_07
        /// </summary>
        public bool GTU_07 { get; set; }

        /// <summary>
        /// 8h dostawa metali szlachetnych oraz nieszlachetnych GTU_08
        /// </summary>
        public bool GTU_08 { get; set; }
        /// <summary>
        /// 8i dostawa leków oraz wyrobów medycznych GTU_09
        /// </summary>
        public bool GTU_09 { get; set; }
        /// <summary>
        /// 8j dostawa budynków, budowli i gruntów GTU_10
        /// </summary>
        public bool GTU_10 { get; set; }

        /// <summary>
        /// 8k świadczenie usług w zakresie przenoszenia uprawnień do emisji gazów cieplarnianych GTU_11
        /// </summary>
        public bool GTU_11 { get; set; }

        /// <summary>
        /// 8l świadczenie usług o charakterze niematerialnym GTU_12
        /// </summary>
        public bool GTU_12 { get; set; }

        /// <summary>
        /// 8m świadczenie usług transportowych i gospodarki magazynowej GTU_13
        /// </summary>
        public bool GTU_13 { get; set; }

        /// <summary>
        /// 9a dostawa w ramach sprzedaży wysyłkowej z terytorium kraju SW
        /// </summary>
        public bool SW { get; set; }
        /// <summary>
        /// 9b świadczenie usług w zakresie telekomunikacji, nadawania programów radiowych lub telewizyjnych oraz usług elektronicznych świadczonych na rzecz odbiorcy końcowego dla których miejscem świadczenia jest Polska EE
        /// </summary>
        public bool EE { get; set; }

        /// <summary>
        /// 9c istniejące powiązania między nabywcą a dokonującym dostawy towarów lub usługodawcą TP
        /// </summary>
        public bool TP { get; set; }

        /// <summary>
        /// 9d wewnątrzwspólnotowe nabycie towarów dokonane przez drugiego w kolejności podatnika VAT w ramach transakcji trójstronnej TT_WNT
        /// </summary>
        public bool TT_WNT { get; set; }

        /// <summary>
        /// 9e dostawa towarów poza terytorium kraju dokonana przez drugiego w kolejności podatnika VAT w ramach transakcji trójstronnej TT_D
        /// </summary>
        public bool TT_D { get; set; }

        /// <summary>
        /// 9f świadczenie usług turystyki opodatkowane na zasadach marży MR_T
        /// </summary>
        public bool MR_T { get; set; }

        /// <summary>
        /// 9g dostawa towarów używanych, dzieł sztuki, przedmiotów kolekcjonerskich i antyków opodatkowana na zasadach marży MR_UZ
        /// </summary>
        public bool MR_UZ { get; set; }

        /// <summary>
        /// 9h wewnątrzwspólnotowa dostawa towarów następująca po imporcie w ramach procedury celnej 42 I_42
        /// </summary>
        public bool I_42 { get; set; }

        /// <summary>
        /// 9i wewnątrzwspólnotowa dostawa towarów następująca po imporcie w ramach procedury celnej 63 I_63
        /// </summary>
        public bool I_63 { get; set; }

        /// <summary>
        /// 9j transfer bonu jednego przeznaczenia dokonany przez podatnika działającego we własnym imieniu B_SPV
        /// </summary>
        public bool B_SPV { get; set; }

        /// <summary>
        /// 9k dostawa towarów lub świadczenie usług, których dotyczy bon jednego przeznaczenia, na rzecz podatnika, który wyemitował bon B_SPV_DOSTAWA
        /// </summary>
        public bool B_SPV_DOSTAWA { get; set; }

        /// <summary>
        /// 9l świadczenie usług pośrednictwa oraz innych usług dotyczących transferu bonu różnego przeznaczenia B_MPV_PROWIZJA
        /// </summary>
        public bool B_MPV_PROWIZJA { get; set; }

        /// <summary>
        /// 9m transakcja objęta obowiązkiem stosowania mechanizmu podzielonej płatności MPP
        /// </summary>
        public bool MPP { get; set; }

        /// <summary>
        /// 10 	KorektaPodstawyOpodt 	T 	TN 	Wskazanie faktury korygującej podstawę opodatkowania transakcji objętej wcześniejszą fakturą 								
        /// Wyłącznie wartość &quot;1&quot;, jeżeli nie występuje w systemie dziedzinowym należy wpisać wartość „2”
        /// </summary>
        public bool KorektaPodstawyOpodt { get; set; }

        /// <summary>
        /// 11 	K_10 	N 	PX.19 	GrupaPozycji Listy towarów lub usług objętych fakturą
        /// </summary>
        public decimal? K_10 { get; set; }

        /// <summary>
        /// 12 	K_11 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_11 { get; set; }

        /// <summary>
        /// 13 	K_12 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_12 { get; set; }

        /// <summary>
        /// 14 	K_13 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_13 { get; set; }

        /// <summary>
        /// 15 	K_14 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_14 { get; set; }

        /// <summary>
        /// 16 	K_15 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_15 { get; set; }

        /// <summary>
        /// 17 	K_16 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_16 { get; set; }

        /// <summary>
        /// 18 	K_17 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_17 { get; set; }

        /// <summary>
        /// 19 	K_18 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_18 { get; set; }

        /// <summary>
        /// 20 	K_19 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_19 { get; set; }

        /// <summary>
        /// 21 	K_20 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_20 { get; set; }

        /// <summary>
        /// 22 	K_21 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_21 { get; set; }

        /// <summary>
        /// 23 	K_22 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_22 { get; set; }

        /// <summary>
        /// 24 	K_23 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_23 { get; set; }

        /// <summary>
        /// 25 	K_24 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_24 { get; set; }

        /// <summary>
        /// 26 	K_25 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_25 { get; set; }

        /// <summary>
        /// 27 	K_26 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_26 { get; set; }

        /// <summary>
        /// 28 	K_27 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_27 { get; set; }

        /// <summary>
        /// 29 	K_28 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_28 { get; set; }

        /// <summary>
        /// 30 	K_29 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_29 { get; set; }

        /// <summary>
        /// 31 	K_30 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_30 { get; set; }

        /// <summary>
        /// 32 	K_31 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_31 { get; set; }

        /// <summary>
        /// 33 	K_32 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_32 { get; set; }

        /// <summary>
        /// 34 	K_33 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_33 { get; set; }

        /// <summary>
        /// 35 	K_34 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_34 { get; set; }

        /// <summary>
        /// 36 	K_35 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_35 { get; set; }

        /// <summary>
        /// 37 	K_36 	N 	Pln2.19 	GrupaPozycji
        /// </summary>
        public decimal? K_36 { get; set; }

        /// <summary>
        /// 38 	SprzedazVAT_Marza 	N 	Pln2.19 										 						
        /// Wyprowadzeniową daną jest narastająca suma pól K_36 dla wierszy w deklaracji podatkowej JPK_V7M lub sprzedaż według stanu na koniec okresu rozliczeniowego w deklaracji podatkowej JPK_V7K.
        /// </summary>
        public decimal? SprzedazVAT_Marza { get; set; }
    }
}
