/*
 * Builds a printable description of a stock item from a database material record. The second
 * constructor copies prices, codes, quantities and flags into flat properties and keeps the record
 * for later lookups. The picture and the component list are loaded on first read and then cached.
 * Custom fields are stored by LoadCustomFields, which skips picture-type fields, and are read back
 * by name through PobierzWartoscPola.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Wydruki.Projektowanie.Modele
{
    public class OpisTowaru : IDodatkowePolaModel, IIdentifiableModel
    {
        /// <summary>
        /// With no source record, _CMaterial stays null and the other properties start at their
        /// defaults until a caller sets them. DodatkowePola gets one placeholder object so the list
        /// is never empty.
        /// </summary>
        public OpisTowaru()
        {
            PolaDodatkowe = new Dictionary<String, Object>();

            DodatkowePola = new List<Object>();
            DodatkowePola.Add(new Object());

            _CMaterial = null;
        }

        public OpisTowaru(BaseClasses.Database.CMaterial m)
        {
            PolaDodatkowe = new Dictionary<string, Object>();
            DodatkowePola = new List<Object>();
            // DodatkowePola holds the material's id as its only entry, as the parameterless
            // constructor's placeholder does.
            DodatkowePola.Add(m.Id);
            _CMaterial = m;

            ID = m.Id;

            // The price blocks are new objects filled field by field from the record's purchase
            // and sale columns.
            CenyZakupu = new CenaKartotekowa();
            CenyZakupu.Netto = m.CenaZakupuNetto;
            CenyZakupu.Brutto = m.CenaZakupuBrutto;
            CenyZakupu.StawkaVAT = BaseClasses.StawkiVATHelper.ToActualString(m.CenaSprzedazyVat);

            CenySprzedazy = new CenaKartotekowa();
            CenySprzedazy.Netto = m.CenaSprzedazyNetto;
            CenySprzedazy.Brutto = m.CenaSprzedazyBrutto;
            CenySprzedazy.StawkaVAT = BaseClasses.StawkiVATHelper.ToActualString(m.CenaSprzedazyVat);
            
            GuidTowaru = m.Guid;
            Nazwa = m.Nazwa;
            NazwaSkrocona = m.NazwaFiskalna;
            Dostepny = m.Dostepny;
            Format = m.Format;
            Grupa = m.Grupa;
            IloscAktualna = m.Ilosc;
            IloscMinimalna = m.IloscMin;
            Jednostka = m.Jednostka;
            KodEAN = m.KodEAN;
            KodTowaru = m.OznaczenieKodowe;
            KodGTU = m.KodGTU;
            KodPKWiU = m.KodPKWiU;
            KodDostawcy = m.KodTowarowyDostawcy;
            Kolor = m.Kolor;
            ProducentNazwa = m.Producent;
            ProducentNrKatalogowy = m.ProducentNrKatalogowy;
            UlokowanieTowaru = m.UlokowanieTowaru;
            Opis = m.Opis;
            WagaJednostki = m.WagaKG;
            TerminWaznosci = m.TerminWaznosci;
            TowarZlozony = m.Composed;
        }

        /// <summary>
        /// The source record is kept so that Skladniki can load components for it later.
        /// </summary>
        private BaseClasses.Database.CMaterial _CMaterial;

        public CenaKartotekowa CenySprzedazy { get; set; }
        public CenaKartotekowa CenyZakupu { get; set; }
        public Boolean Dostepny { get; set; }
        public String Format { get; set; }
        public String Grupa { get; set; }
        public String GuidTowaru { get; set; }
        public Int32 ID { get; set; }
        public Decimal IloscAktualna { get; set; }
        public Decimal IloscMinimalna { get; set; }
        public String Jednostka { get; set; }
        public String KodDostawcy { get; set; }
        public String KodEAN { get; set; }
        public String KodGTU { get; set; }
        public String KodPKWiU { get; set; }
        public String KodTowaru { get; set; }
        public String Kolor { get; set; }
        public String Nazwa { get; set; }
        public String NazwaSkrocona { get; set; }

        private Image _Obraz = null;
        public Image Obraz
        {
            get
            {
                // A lookup runs only while the cache is null. If GetImage returns null, the cache
                // stays null and every later read queries the database again.
                if (_Obraz == null)
                {
                    // The image provider is disposed after each lookup, so no connection outlives
                    // this getter.
                    using (DatabaseLibraries.NavBDMaterialyObrazy o = new DatabaseLibraries.NavBDMaterialyObrazy())
                    {
                        Byte[] imageArr = o.GetImage(GuidTowaru);
                        if (imageArr != null)
                        {
                            _Obraz = BaseClasses.Helpers.ImageHelper.ByteArrayToImage(imageArr);
                        }
                    }
                }

                return _Obraz;
            }
        }

        public String Opis { get; set; }
        public String ProducentNazwa { get; set; }
        public String ProducentNrKatalogowy { get; set; }

        private List<OpisSkladnika> _Składniki = null;
        public List<OpisSkladnika> Skladniki
        {
            get
            {
                // The list is created on the first read and reused afterwards. For an item that is
                // not composite, it stays empty.
                if (_Składniki == null)
                {
                    _Składniki = new List<OpisSkladnika>();

                    if (TowarZlozony == true)
                    {
                        // WczytajSkladniki is called on the stored material before its Skladniki
                        // collection is enumerated.
                        DatabaseLibraries.DatabaseObjectProvider.Helpers.MaterialHelper.WczytajSkladniki(_CMaterial);

                        foreach (BaseClasses.Database.CSkladnik s in _CMaterial.Skladniki)
                        {
                            // Each component's material is wrapped in a new OpisTowaru, so nested
                            // composite items build their own components only when their Skladniki
                            // is read.
                            _Składniki.Add(new OpisSkladnika() { Ilosc = s.Ilosc, WartoscNetto = s.WartoscNetto, WartoscBrutto = s.WartoscBrutto, Towar = new OpisTowaru(s.Material) });
                        }
                    }
                }

                return _Składniki;
            }
        }

        public Nullable<DateTime> TerminWaznosci { get; set; }
        public Boolean TowarZlozony { get; set; }
        public String UlokowanieTowaru { get; set; }
        public Decimal WagaJednostki { get; set; }

        /// <summary>
        /// Maps field names to display values. It is private, so it is reached only through
        /// LoadCustomFields and PobierzWartoscPola.
        /// </summary>
        private Dictionary<String, Object> PolaDodatkowe { get; set; }
        public IList<Object> DodatkowePola { get; set; }

        internal void LoadCustomFields(List<DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.CPoleDodatkowe> pola)
        {
            foreach (DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.CPoleDodatkowe p in pola.Where(x => x.TypPola != DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PoleDodatkoweTyp.Obraz))
            {
                // Assigning through the indexer means a repeated field name overwrites the earlier
                // value, so the last one wins.
                PolaDodatkowe[p.Nazwa] = Wydruki.Helpers.CustomFieldsHelper.GetDisplayValue(p);
            }
        }

        public Object PobierzWartoscPola(String nazwaPola)
        {
            // An unknown name returns null, which looks the same as a field whose stored value is
            // null.
            if (PolaDodatkowe.ContainsKey(nazwaPola))
            {
                return PolaDodatkowe[nazwaPola];
            }

            return null;
        }
    }
}
