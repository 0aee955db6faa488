/*
 * Maps one item row of an external sales document to and from an object implementing
 * IWierszPrzeliczalny. LoadFromRow reads the stored columns and falls back to given values where a
 * column is empty. The single stored price goes into both the net and the gross price, and every
 * after-discount price and value is reset to zero. SaveToRow writes the stored columns back. It
 * puts the gross or the net price into the one price column according to LiczOdCenBrutto, and
 * always clears the deleted flag. Column names come from the NavBDExtDokumentWiersz constants.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyZewnetrzne
{
    /// <summary>
    /// Pozycja dokumentu zewnętrznego, na podstawie struktury tabeli danych
    /// </summary>
    public class PozycjaDokumentuZewnetrznego : IWierszPrzeliczalny
    {
        /// <summary>
        /// Links the item to its header; DokumentZewnetrzny sets it again just before SaveToRow.
        /// </summary>
        private Guid _guidDokumentu;
        /// <summary>
        /// Null for an item that has no stored row yet; SaveToRow passes it through
        /// ToNullableDatabase.
        /// </summary>
        private int? _id;
        private int? _idMaterialu;
        /// <summary>
        /// Declared nullable, but LoadFromRow reads it through ToInt with 1 as the fallback
        /// argument, unlike the nullable reads of Id and IdMaterialu.
        /// </summary>
        private int? _idMagazynu;
        private string _kodGTU;
        private string _kodPKWiU;
        private string _kodCN;
        /// <summary>
        /// Decides which of CenaBrutto and CenaNetto goes into the single price column on save.
        /// </summary>
        private bool _liczOdCenBrutto;

        /// <summary>
        /// Utwórz nową instancję pozycji dokumentu zewnętrznego
        /// </summary>
        public PozycjaDokumentuZewnetrznego()
        {
        }

        /// <summary>
        /// GUID dokumentu nadrzednego
        /// </summary>
        public Guid GuidDokumentu { get => _guidDokumentu; set => _guidDokumentu = value; }
        /// <summary>
        /// generowany przez SQL numer kolejny wiersza
        /// </summary>
        public int? Id { get => _id; set => _id = value; }
        /// <summary>
        /// identyfikator materiału
        /// </summary>
        public int? IdMaterialu { get => _idMaterialu; set => _idMaterialu = value; }
        /// <summary>
        /// identyfikator magazynu
        /// </summary>
        public int? IdMagazynu { get => _idMagazynu; set => _idMagazynu = value; }
        /// <summary>
        /// GTU
        /// </summary>
        public string KodGTU { get => _kodGTU; set => _kodGTU = value; }
        /// <summary>
        /// Kod PKWiU
        /// </summary>
        public string KodPKWiU { get => _kodPKWiU; set => _kodPKWiU = value; }
        /// <summary>
        /// Kod CN
        /// </summary>
        public string KodCN { get => _kodCN; set => _kodCN = value; }
        /// <summary>
        /// Czy cena pozycji jest liczona od ceny brutto
        /// </summary>
        public bool LiczOdCenBrutto
        {
            get => _liczOdCenBrutto;
            set => _liczOdCenBrutto = value;
        }


        /// <summary>
        /// Jawne wczytanie elementu
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static PozycjaDokumentuZewnetrznego UtworzDokument(DataRow row)
        {
            // Builds a new instance and fills it entirely from the row through LoadFromRow.
            var dokument = new PozycjaDokumentuZewnetrznego();
            dokument.LoadFromRow(row);
            return dokument;
        }

        /// <summary>
        /// załaduj dane z wiersza
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {
            this.Id = DataGettingHelper.ToNullableInt(row[NavBDExtDokumentWiersz.KColId]);
            this.GuidDokumentu = DataGettingHelper.ToGuid(row[NavBDExtDokumentWiersz.KColGuidDokumentu]);
            // The fallback argument 1 is used for the warehouse when the column cannot be read as
            // a number.
            this.IdMagazynu = DataGettingHelper.ToInt(row[NavBDExtDokumentWiersz.KColIdMagazynu], 1);
            this.IdMaterialu = DataGettingHelper.ToNullableInt(row[NavBDExtDokumentWiersz.KColIdMaterialu]);
            this.NazwaTowaru = DataGettingHelper.ToString(row[NavBDExtDokumentWiersz.KColNazwaTowaru]);
            this.KodTowaru = DataGettingHelper.ToString(row[NavBDExtDokumentWiersz.KColKodTowaru]);
            this.KodGTU = DataGettingHelper.ToString(row[NavBDExtDokumentWiersz.KColKodGTU]);
            this.KodPKWiU = DataGettingHelper.ToString(row[NavBDExtDokumentWiersz.KColKodPKWiU]);
            this.KodCN = DataGettingHelper.ToString(row[NavBDExtDokumentWiersz.KColKodCN]);            
            this.Jednostka = DataGettingHelper.ToString(row[NavBDExtDokumentWiersz.KColJednostka]);
            // The table holds one price column. It is read into CenaNetto and copied to
            // CenaBrutto, so a stored 100 gives CenaNetto = CenaBrutto = 100, and the
            // LiczOdCenBrutto flag decides which of the two is meant.
            this.CenaNetto = DataGettingHelper.ToDecimal(row[NavBDExtDokumentWiersz.KColCena], decimal.Zero, 2);
            this.CenaBrutto = this.CenaNetto;
            this.Ilosc = DataGettingHelper.ToDecimalRounded(row[NavBDExtDokumentWiersz.KColIlosc], decimal.Zero, 6);
            // Integer rate with 23 as the fallback argument, so a fractional rate cannot be held
            // here.
            this.VAT = DataGettingHelper.ToInt(row[NavBDExtDokumentWiersz.KColVAT], 23);
            this.Rabat = DataGettingHelper.ToDecimal(row[NavBDExtDokumentWiersz.KColRabatProcentowy], decimal.Zero, 4);
            // A missing flag means the price is treated as net.
            this.LiczOdCenBrutto = DataGettingHelper.ToBool(row[NavBDExtDokumentWiersz.KColLiczOdCenyBrutto], false);
            // Derived after-discount prices and values are zeroed, because LoadFromRow is public
            // and virtual and may run on an instance that already holds earlier results.
            this.CenaNettoPoRabacie = 0;
            this.CenaBruttoPoRabacie = 0;
            this.WartoscNetto = 0;
            this.WartoscBrutto = 0;
            this.WartoscNettoPoRabacie = 0;
            this.WartoscBruttoPoRabacie = 0;
        }

        /// <summary>
        /// Zapisz dane do wiersza
        /// </summary>
        /// <param name="row"></param>
        public virtual void SaveToRow(DataRow row)
        {
            // A null Id goes through ToNullableDatabase rather than being written directly.
            row[NavBDExtDokumentWiersz.KColId] = DataGettingHelper.ToNullableDatabase(this.Id);
            // Written as is; DokumentZewnetrzny assigns the header Guid just before this call.
            row[NavBDExtDokumentWiersz.KColGuidDokumentu] = this.GuidDokumentu;
            row[NavBDExtDokumentWiersz.KColIdMagazynu] = DataGettingHelper.ToNullableDatabase(this.IdMagazynu);
            row[NavBDExtDokumentWiersz.KColIdMaterialu] = DataGettingHelper.ToNullableDatabase(this.IdMaterialu);
            row[NavBDExtDokumentWiersz.KColNazwaTowaru] = this.NazwaTowaru;
            row[NavBDExtDokumentWiersz.KColKodTowaru] = this.KodTowaru;
            row[NavBDExtDokumentWiersz.KColKodGTU] = this.KodGTU;
            row[NavBDExtDokumentWiersz.KColKodPKWiU] = this.KodPKWiU;
            row[NavBDExtDokumentWiersz.KColKodCN] = this.KodCN;
            row[NavBDExtDokumentWiersz.KColJednostka] = this.Jednostka;
            // Example: with the flag true, CenaBrutto 123 and CenaNetto 100, the value 123 is
            // stored, and the next LoadFromRow puts 123 into both prices.
            row[NavBDExtDokumentWiersz.KColCena] = (this.LiczOdCenBrutto) ? this.CenaBrutto : this.CenaNetto;
            row[NavBDExtDokumentWiersz.KColIlosc] = this.Ilosc;
            row[NavBDExtDokumentWiersz.KColVAT] = this.VAT;
            row[NavBDExtDokumentWiersz.KColRabatProcentowy] = this.Rabat;
            // Every save marks the row as not deleted.
            row[NavBDExtDokumentWiersz.KColUsunety] = false;

            // Stored so the next load knows whether the single price column holds a gross or a net
            // price.
            row[NavBDExtDokumentWiersz.KColLiczOdCenyBrutto] = this.LiczOdCenBrutto;
        }

        private string _nazwaTowaru;
        private string _opisTowaru;
        private string _kodTowaru;
        private string _jednostka;
        /// <summary>
        /// Quantity; LoadFromRow reads it through ToDecimalRounded with the argument 6.
        /// </summary>
        private decimal _ilosc;
        /// <summary>
        /// Discount as a percentage, read with the argument 4 passed to ToDecimal.
        /// </summary>
        private decimal _rabat;
        private int _vat;
        private decimal _cenaBrutto;
        /// <summary>
        /// This and the other after-discount and value fields below start at zero after
        /// LoadFromRow.
        /// </summary>
        private decimal _cenaBruttoPoRabacie;
        private decimal _cenaNetto;
        private decimal _cenaNettoPoRabacie;
        private decimal _wartoscBrutto;
        private decimal _wartoscBruttoPoRabacie;
        private decimal _wartoscNetto;
        private decimal _wartoscNettoPoRabacie;

        /// <summary>
        /// nazwa towaru
        /// </summary>
        public string NazwaTowaru { get => _nazwaTowaru; set => _nazwaTowaru = value; }
        /// <summary>
        /// opis towaru
        /// </summary>
        public string OpisTowaru { get => _opisTowaru; set => _opisTowaru = value; }
        /// <summary>
        /// Kod towaru
        /// </summary>
        public string KodTowaru { get => _kodTowaru; set => _kodTowaru = value; }
        /// <summary>
        /// Jednostka
        /// </summary>
        public string Jednostka { get => _jednostka; set => _jednostka = value; }
        /// <summary>
        /// Ilosć
        /// </summary>
        public decimal Ilosc { get => _ilosc; set => _ilosc = value; }
        /// <summary>
        /// Rabat w ilości procentowej
        /// </summary>
        public decimal Rabat { get => _rabat; set => _rabat = value; }
        /// <summary>
        /// VAT
        /// </summary>
        public int VAT { get => _vat; set => _vat = value; }
        #region Interfejs IWierszPrzeliczalny

        /// <summary>
        /// Cena brutto pozycji przed rabatem
        /// </summary>
        public decimal CenaBrutto { get => _cenaBrutto; set => _cenaBrutto = value; }
        /// <summary>
        /// Cena brutto pozycji po rabacie
        /// </summary>
        public decimal CenaBruttoPoRabacie { get => _cenaBruttoPoRabacie; set => _cenaBruttoPoRabacie = value; }
        /// <summary>
        /// Cena netto pozycji przed rabatem
        /// </summary>
        public decimal CenaNetto { get => _cenaNetto; set => _cenaNetto = value; }
        /// <summary>
        /// Cena netto pozycji po rabacie
        /// </summary>
        public decimal CenaNettoPoRabacie { get => _cenaNettoPoRabacie; set => _cenaNettoPoRabacie = value; }
        /// <summary>
        /// Wartość brutto pozycji przed rabatem
        /// </summary>
        public decimal WartoscBrutto { get => _wartoscBrutto; set => _wartoscBrutto = value; }
        /// <summary>
        /// Wartość brutto pozycji po rabacie
        /// </summary>
        public decimal WartoscBruttoPoRabacie { get => _wartoscBruttoPoRabacie; set => _wartoscBruttoPoRabacie = value; }
        /// <summary>
        /// Wartość netto pozycji przed rabatem
        /// </summary>
        public decimal WartoscNetto { get => _wartoscNetto; set => _wartoscNetto = value; }
        /// <summary>
        /// Wartość netto pozycji po rabacie
        /// </summary>
        public decimal WartoscNettoPoRabacie { get => _wartoscNettoPoRabacie; set => _wartoscNettoPoRabacie = value; }
        #endregion
    }
}
