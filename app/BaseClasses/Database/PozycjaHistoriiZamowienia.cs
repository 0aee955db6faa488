/*
 * Represents one order line in an order history view. Line data covers ids, Guid, ordered and
 * delivered quantities, unit, codes, prices, discount, VAT and the LiczOdCenBrutto flag. Members
 * prefixed with Zamowienie copy header data: number, supplier name, creation date, due date,
 * optional delivery date, realisation state and printed, sent and closed flags. There is no
 * derived member or logic; each property returns exactly what the loading code assigned. Id
 * properties are spelled ID, IDMagazynu, IDMaterialu and IDZamowienia, unlike the Id spelling in
 * PozycjaHistoriiTowaru. Code that binds these classes by property name must use each spelling as
 * written.
 */
using System;

namespace BaseClasses.Database
{
    public class PozycjaHistoriiZamowienia
    {

        private decimal cenaBrutto;
        private decimal cenaNetto;
        /// <summary>
        /// A Guid struct defaults to Guid.Empty, and this constructor generates none. By contrast,
        /// PozycjaMagazynowaBase gives each new instance a fresh Guid string.
        /// </summary>
        private Guid guid;
        private int id;
        private int idMagazynu;
        private int idMaterialu;
        private int idZamowienia;
        private decimal ilosc;
        /// <summary>
        /// Kept separate from ilosc; no property here derives an outstanding quantity from the two.
        /// </summary>
        private decimal iloscDostarczona;
        private string jednostka;
        private string kodPKWiU;
        private string kodTowaru;
        /// <summary>
        /// Only stored. Neither price is recomputed from the other in this class, whichever value
        /// the flag holds.
        /// </summary>
        private bool liczOdCenBrutto;
        private string nazwaTowaru;
        private decimal rabat;
        private int vat;
        /// <summary>
        /// This is the only nullable date, so only it can hold null. ZamowienieDataUtworzenia and
        /// ZamowienieTerminDostawy read as DateTime.MinValue if never assigned.
        /// </summary>
        private DateTime? zamowienieDataDostawy;
        private DateTime zamowienieDataUtworzenia;
        private string zamowienieDostawcaNazwa;
        private string zamowienieNumer;
        /// <summary>
        /// Held as a plain int; this class defines no set of allowed values.
        /// </summary>
        private int zamowienieStanRealizacji;
        private DateTime zamowienieTerminDostawy;
        private bool zamowienieWydrukowane;
        private bool zamowienieWyslane;
        private bool zamowienieZamkniete;

        public PozycjaHistoriiZamowienia()
        {

        }

        public decimal CenaBrutto
        {
            get
            {
                return cenaBrutto;
            }
            set
            {
                cenaBrutto = value;
            }
        }

        public decimal CenaNetto
        {
            get
            {
                return cenaNetto;
            }
            set
            {
                cenaNetto = value;
            }
        }

        public Guid Guid
        {
            get
            {
                return guid;
            }
            set
            {
                guid = value;
            }
        }

        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public int IDMagazynu
        {
            get
            {
                return idMagazynu;
            }
            set
            {
                idMagazynu = value;
            }
        }

        public int IDMaterialu
        {
            get
            {
                return idMaterialu;
            }
            set
            {
                idMaterialu = value;
            }
        }

        public int IDZamowienia
        {
            get
            {
                return idZamowienia;
            }
            set
            {
                idZamowienia = value;
            }
        }

        /// <summary>
        /// Ilosc and IloscDostarczona are independent decimals; no relation between them is
        /// enforced here.
        /// </summary>
        public decimal Ilosc
        {
            get
            {
                return ilosc;
            }
            set
            {
                ilosc = value;
            }
        }

        public decimal IloscDostarczona
        {
            get
            {
                return iloscDostarczona;
            }
            set
            {
                iloscDostarczona = value;
            }
        }

        public string Jednostka
        {
            get
            {
                return jednostka;
            }
            set
            {
                jednostka = value;
            }
        }

        public string KodPKWiU
        {
            get
            {
                return kodPKWiU;
            }
            set
            {
                kodPKWiU = value;
            }
        }

        public string KodTowaru
        {
            get
            {
                return kodTowaru;
            }
            set
            {
                kodTowaru = value;
            }
        }

        public bool LiczOdCenBrutto
        {
            get
            {
                return liczOdCenBrutto;
            }
            set
            {
                liczOdCenBrutto = value;
            }
        }

        public string NazwaTowaru
        {
            get
            {
                return nazwaTowaru;
            }
            set
            {
                nazwaTowaru = value;
            }
        }

        public decimal Rabat
        {
            get
            {
                return rabat;
            }
            set
            {
                rabat = value;
            }
        }

        /// <summary>
        /// An int, matching the int VAT members of PozycjaHistoriiTowaru and PozycjaMagazynowaBase.
        /// </summary>
        public int VAT
        {
            get
            {
                return vat;
            }
            set
            {
                vat = value;
            }
        }

        public DateTime? ZamowienieDataDostawy
        {
            get
            {
                return zamowienieDataDostawy;
            }
            set
            {
                zamowienieDataDostawy = value;
            }
        }

        public DateTime ZamowienieDataUtworzenia
        {
            get
            {
                return zamowienieDataUtworzenia;
            }
            set
            {
                zamowienieDataUtworzenia = value;
            }
        }

        public string ZamowienieDostawcaNazwa
        {
            get
            {
                return zamowienieDostawcaNazwa;
            }
            set
            {
                zamowienieDostawcaNazwa = value;
            }
        }

        public string ZamowienieNumer
        {
            get
            {
                return zamowienieNumer;
            }
            set
            {
                zamowienieNumer = value;
            }
        }

        public int ZamowienieStanRealizacji
        {
            get
            {
                return zamowienieStanRealizacji;
            }
            set
            {
                zamowienieStanRealizacji = value;
            }
        }

        public DateTime ZamowienieTerminDostawy
        {
            get
            {
                return zamowienieTerminDostawy;
            }
            set
            {
                zamowienieTerminDostawy = value;
            }
        }

        /// <summary>
        /// The printed, sent and closed flags are independent booleans that default to false.
        /// Nothing here ties one to another.
        /// </summary>
        public bool ZamowienieWydrukowane
        {
            get
            {
                return zamowienieWydrukowane;
            }
            set
            {
                zamowienieWydrukowane = value;
            }
        }

        public bool ZamowienieWyslane
        {
            get
            {
                return zamowienieWyslane;
            }
            set
            {
                zamowienieWyslane = value;
            }
        }

        public bool ZamowienieZamkniete
        {
            get
            {
                return zamowienieZamkniete;
            }
            set
            {
                zamowienieZamkniete = value;
            }
        }
    }
}
