/*
 * Maps one margin-invoice line between a DataRow and a plain object, with one backing field per
 * property. UtworzDokument builds an instance and fills it through LoadFromRow. LoadFromRow copies
 * ids, texts, quantity, discount, classification codes and the single stored price. It also sets
 * LiczOdCenBrutto and zeroes every discounted price and total, and nothing here computes those
 * values. SaveToRow writes the stored fields back, turning empty ids into DBNull and picking the
 * price source by LiczOdCenBrutto. Id, IdZlecenia, CzyTowar, VAT and the derived amounts are never
 * written to the row.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyMarza
{
    /// <summary>
    /// One line of a margin-scheme invoice, mapped to and from a DataRow. VAT is always the margin
    /// rate, and the row's CenaNetto column holds the gross price.
    /// </summary>
    public class PozycjaFakturyMarza:INumeryIdMagazynowe, IWierszPrzeliczalny
    {
        /// <summary>
        /// LoadFromRow resets this to false and SaveToRow does not store it, so a value set by a
        /// caller is lost on a reload.
        /// </summary>
        bool czyTowar = false;

        public bool CzyTowar
        {
            get { return czyTowar; }
            set { czyTowar = value; }
        }

        int? id;

        public int? Id
        {
            get { return id; }
            set { id = value; }
        }

        int? idFaktury;

        public int? IdFaktury
        {
            get { return idFaktury; }
            set { idFaktury = value; }
        }

        int? idMaterialu;

        public int? IdMaterialu
        {
            get { return idMaterialu; }
            set { idMaterialu = value; }
        }

        /// <summary>
        /// Zero stands for "no document": LoadFromRow passes 0 as the ToInt fallback, and SaveToRow
        /// writes DBNull for any value that is not positive.
        /// </summary>
        int idWWZ;

        public int IdWWZ
        {
            get { return idWWZ; }
            set { idWWZ = value; }
        }

        int idWZ;

        public int IdWZ
        {
            get { return idWZ; }
            set { idWZ = value; }
        }

        /// <summary>
        /// Has no column: LoadFromRow sets it to 0 and SaveToRow ignores it.
        /// </summary>
        int idZlecenia;

        public int IdZlecenia
        {
            get { return idZlecenia; }
            set { idZlecenia = value; }
        }

        /// <summary>
        /// Unlike the other ids, SaveToRow always writes this one as it stands, and LoadFromRow
        /// passes 1 rather than 0 as the ToInt fallback.
        /// </summary>
        int idMagazynu;

        public int IdMagazynu
        {
            get { return idMagazynu; }
            set { idMagazynu = value; }
        }

        string kodGTU;

        public string KodGTU
        {
            get { return kodGTU; }
            set { kodGTU = value; }
        }

        string kodPKWiU;

        public string KodPKWiU
        {
            get { return kodPKWiU; }
            set { kodPKWiU = value; }
        }

        string kodCN;

        public string KodCN
        {
            get { return kodCN; }
            set { kodCN = value; }
        }

        /// <summary>
        /// Chooses which price SaveToRow stores in the single price column. When true, CenaBrutto
        /// is stored; when false, CenaNetto is stored.
        /// </summary>
        bool liczOdCenBrutto;

        public bool LiczOdCenBrutto
        {
            get { return liczOdCenBrutto; }
            set { liczOdCenBrutto = value; }
        }

        /// <summary>
        /// Factory that creates an instance and fills it from the row. The row must have every
        /// column that LoadFromRow indexes.
        /// </summary>
        public static PozycjaFakturyMarza UtworzDokument(DataRow row)
        {
            PozycjaFakturyMarza poz = new PozycjaFakturyMarza();
            poz.LoadFromRow(row);

            return poz;
        }

        /// <summary>
        /// Overwrites every mapped field, so it also serves as a full reset from the row. Derived
        /// amounts come out as zero and have to be recalculated before they are used.
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {
            Id = DataGettingHelper.ToNullableInt(row[PozycjaFakturyMarzaProvider.Id]);
            IdFaktury = DataGettingHelper.ToNullableInt(row[PozycjaFakturyMarzaProvider.IdFaktury]);
            // Forced to zero because no column holds it.
            IdZlecenia = 0;
            IdWZ = DataGettingHelper.ToInt(row[PozycjaFakturyMarzaProvider.IdWZ], 0);
            IdWWZ = DataGettingHelper.ToInt(row[PozycjaFakturyMarzaProvider.IdWWZ], 0);
            IdMagazynu = DataGettingHelper.ToInt(row[PozycjaFakturyMarzaProvider.IdMagazynu], 1);
            IdMaterialu = DataGettingHelper.ToNullableInt(row[PozycjaFakturyMarzaProvider.IdMaterialu]);
            CzyTowar = false;

            NazwaTowaru = DataGettingHelper.ToString(row[PozycjaFakturyMarzaProvider.NazwaTowaru]);
            OpisTowaru = DataGettingHelper.ToString(row[PozycjaFakturyMarzaProvider.OpisTowaru]);
            KodTowaru = DataGettingHelper.ToString(row[PozycjaFakturyMarzaProvider.KodTowaru]);
            Jednostka = DataGettingHelper.ToString(row[PozycjaFakturyMarzaProvider.Jednostka]);
            Ilosc = DataGettingHelper.ToDecimalRounded(row[PozycjaFakturyMarzaProvider.Ilosc], 0, 6);

            // The rate is fixed to the margin rate (the empty one), whatever the row holds.
            // SaveToRow does not write VAT either.
            VAT = StawkiVATHelper.ToInt(StawkiVAT.Pusta);
            Rabat = DataGettingHelper.ToDecimal(row[PozycjaFakturyMarzaProvider.Rabat]);

            KodGTU = DataGettingHelper.ToString(row[PozycjaFakturyMarzaProvider.KodGTU]);
            KodPKWiU = DataGettingHelper.ToString(row[PozycjaFakturyMarzaProvider.KodPKWiU]);
            KodCN = DataGettingHelper.ToString(row[PozycjaFakturyMarzaProvider.KodCN]);

            // Passes 0 and 2 to ToDecimal. The same value is then copied into CenaBrutto, so both
            // prices start equal. For example, a column value of 123.00 gives CenaNetto =
            // CenaBrutto = 123.00.
            CenaNetto = DataGettingHelper.ToDecimal(row[PozycjaFakturyMarzaProvider.CenaNetto], 0, 2);
            // Must be set before SaveToRow runs so that the copied CenaBrutto goes back to the
            // column. A loaded line then round-trips the same price.
            LiczOdCenBrutto = true;
            CenaBrutto = CenaNetto;

            // All four per-unit and total amounts, with and without discount, start at zero. They
            // are not read from or saved to the row.
            CenaNettoPoRabacie = 0;
            CenaBruttoPoRabacie = 0;

            WartoscNetto = 0;
            WartoscBrutto = 0;

            WartoscNettoPoRabacie = 0;
            WartoscBruttoPoRabacie = 0;
        }

        /// <summary>
        /// Writes only the stored columns and does not touch the key column Id. Nullable and zero
        /// ids become DBNull so the row holds no zero references.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            row[PozycjaFakturyMarzaProvider.IdFaktury] = IdFaktury != null ? (object)IdFaktury : DBNull.Value;
            row[PozycjaFakturyMarzaProvider.IdWZ] = IdWZ > 0 ? (object)IdWZ : DBNull.Value;
            row[PozycjaFakturyMarzaProvider.IdWWZ] = IdWWZ > 0 ? (object)IdWWZ : DBNull.Value;
            row[PozycjaFakturyMarzaProvider.IdMagazynu] = IdMagazynu;
            // GetValueOrDefault turns null into 0, so a null, zero or negative material id is
            // written as DBNull. For example, null and -3 both give DBNull, and 7 stays 7.
            row[PozycjaFakturyMarzaProvider.IdMaterialu] = IdMaterialu.GetValueOrDefault() > 0 ? (object)IdMaterialu : DBNull.Value;
            row[PozycjaFakturyMarzaProvider.NazwaTowaru] = NazwaTowaru;
            row[PozycjaFakturyMarzaProvider.OpisTowaru] = OpisTowaru;
            row[PozycjaFakturyMarzaProvider.KodTowaru] = KodTowaru;
            row[PozycjaFakturyMarzaProvider.KodGTU] = KodGTU;
            row[PozycjaFakturyMarzaProvider.KodPKWiU] = KodPKWiU;
            row[PozycjaFakturyMarzaProvider.KodCN] = KodCN;
            row[PozycjaFakturyMarzaProvider.Jednostka] = Jednostka;
            row[PozycjaFakturyMarzaProvider.Ilosc] = Ilosc;
            row[PozycjaFakturyMarzaProvider.Rabat] = Rabat;
            // With LiczOdCenBrutto true (the state after LoadFromRow), a CenaBrutto of 123.00 is
            // written even if CenaNetto was changed to 100.00. Only when a caller clears the flag
            // is CenaNetto stored instead.
            row[PozycjaFakturyMarzaProvider.CenaNetto] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            // Each save marks the row as not deleted, which also clears the flag on a row that had
            // it set.
            row[PozycjaFakturyMarzaProvider.Usunieto] = false;
        }

        string nazwaTowaru;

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

        string opisTowaru;

        public string OpisTowaru
        {
            get
            {
                return opisTowaru;
            }
            set
            {
                opisTowaru = value;
            }
        }

        string kodTowaru;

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

        string jednostka;

        public string Jednostka
        {
            get { return jednostka; }
            set { jednostka = value; }
        }

        decimal ilosc;

        public decimal Ilosc
        {
            get { return ilosc; }
            set { ilosc = value; }
        }

        decimal rabat;

        public decimal Rabat
        {
            get { return rabat; }
            set { rabat = value; }
        }

        /// <summary>
        /// Holds the rate code produced by StawkiVATHelper.ToInt. It is kept only in memory.
        /// </summary>
        int vat;

        public int VAT
        {
            get { return vat; }
            set { vat = value; }
        }

        /// <summary>
        /// After LoadFromRow this equals the column price, and SaveToRow writes it back while
        /// LiczOdCenBrutto is true.
        /// </summary>
        decimal cenaBrutto;

        public decimal CenaBrutto
        {
            get { return cenaBrutto; }
            set { cenaBrutto = value; }
        }

        decimal cenaBruttoPoRabacie;

        public decimal CenaBruttoPoRabacie
        {
            get { return cenaBruttoPoRabacie; }
            set { cenaBruttoPoRabacie = value; }
        }

        decimal cenaNetto;

        public decimal CenaNetto
        {
            get { return cenaNetto; }
            set { cenaNetto = value; }
        }

        decimal cenaNettoPoRabacie;

        public decimal CenaNettoPoRabacie
        {
            get { return cenaNettoPoRabacie; }
            set { cenaNettoPoRabacie = value; }
        }

        /// <summary>
        /// Like the other totals below, this stays zero after LoadFromRow until a caller assigns
        /// it.
        /// </summary>
        decimal wartoscBrutto;

        public decimal WartoscBrutto
        {
            get { return wartoscBrutto; }
            set { wartoscBrutto = value; }
        }

        decimal wartoscBruttoPoRabacie;

        public decimal WartoscBruttoPoRabacie
        {
            get { return wartoscBruttoPoRabacie; }
            set { wartoscBruttoPoRabacie = value; }
        }

        decimal wartoscNetto;

        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }

        decimal wartoscNettoPoRabacie;

        public decimal WartoscNettoPoRabacie
        {
            get { return wartoscNettoPoRabacie; }
            set { wartoscNettoPoRabacie = value; }
        }
    }
}
