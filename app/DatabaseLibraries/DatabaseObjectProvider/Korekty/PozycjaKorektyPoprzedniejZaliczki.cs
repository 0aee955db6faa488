/*
 * Holds one correction line that implements IPlatnoscZaliczkowa, with a sequence number, title,
 * dates, VAT rate, net and gross values, currency and document references, and copies it to and
 * from a DataRow. ReadFromRow and SaveToRow use the same column names, so a saved row reads back
 * every field except GuidKorekty and _Modified, which neither method touches. The subtraction
 * operator gives the value difference of two such lines. KwotaVAT is derived from gross minus net
 * and is never stored.
 */
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorektyPoprzedniejZaliczki : IPlatnoscZaliczkowa
    {
        public int? Id { get; set; }

        public int? IdKorekty { get; set; }

        public Guid Guid { get; set; }

        public Guid? GuidDoPary { get; set; }

        public int NumerKolejny { get; set; }

        public string Tytul { get; set; }

        public DateTime DataWystawienia { get; set; }

        public DateTime DataPlatnosci { get; set; }

        public int StawkaVAT { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscBrutto { get; set; }

        public string WalutaSymbol { get; set; }

        public decimal WalutaKurs { get; set; }

        /// <summary>
        /// Computed on every read: WartoscBrutto 123.00 and WartoscNetto 100.00 give 23.00.
        /// </summary>
        public decimal KwotaVAT => Zaokraglanie.DecimalRound(this.WartoscBrutto - WartoscNetto, 2);

        /// <summary>
        /// Defaults to Brutto unless set or loaded, and is saved as its integer value.
        /// </summary>
        SposobLiczeniaVAT sposobLiczenia = SposobLiczeniaVAT.Brutto;
        public SposobLiczeniaVAT SposobLiczenia { get => sposobLiczenia; set => sposobLiczenia = value; }



        public Guid? GuidDokumentuKoncowej { get; set; }

        public Guid? GuidDokumentuZaliczki { get; set; }

        public Guid? GuidKorekty { get; set; }

        public string NrDokumentu { get; set; }

        public string NrKSeF { get; set; }

        public PozycjaKorektyRodzaj Rodzaj { get; set; }

        /// <summary>

        /// Set by the correction editor when the corrected line was changed; the printout marks the document by it.

        /// </summary>

        public bool _Modified { get; set; }


        /// <summary>
        /// Only the Guid is set here, so the identifiers stay null and both dates stay
        /// DateTime.MinValue.
        /// </summary>
        public PozycjaKorektyPoprzedniejZaliczki()
        {
            this.Guid = System.Guid.NewGuid();
        }



        /// <summary>
        /// Returns a − b with a fresh Guid and no pair. Number, title, dates, VAT rate, calculation
        /// mode, document numbers and currency symbol and rate come from a. Only WartoscBrutto and
        /// WartoscNetto are differences, rounded to 2 places; for example, 500.00 − 200.00 gives
        /// 300.00. Ids, the document Guids, GuidKorekty and Rodzaj are not copied.
        /// </summary>
        public static PozycjaKorektyPoprzedniejZaliczki
         operator -(PozycjaKorektyPoprzedniejZaliczki a, PozycjaKorektyPoprzedniejZaliczki b)
        {
            var wyn = new PozycjaKorektyPoprzedniejZaliczki();

            wyn.Guid = System.Guid.NewGuid();
            wyn.GuidDoPary = null;


            wyn.NrDokumentu = a.NrDokumentu;
            wyn.NrKSeF = a.NrKSeF;
            wyn.SposobLiczenia = a.SposobLiczenia;

            wyn.DataPlatnosci = a.DataPlatnosci;
            wyn.DataWystawienia = a.DataWystawienia;
            wyn.Tytul = a.Tytul;
            wyn.NumerKolejny = a.NumerKolejny;
            wyn.StawkaVAT = a.StawkaVAT;
            wyn.WartoscBrutto = Zaokraglanie.DecimalRound(a.WartoscBrutto - b.WartoscBrutto, 2);
            wyn.WartoscNetto = Zaokraglanie.DecimalRound(a.WartoscNetto - b.WartoscNetto, 2);
            wyn.WalutaSymbol = a.WalutaSymbol;
            wyn.WalutaKurs = a.WalutaKurs;
            return wyn;
        }

        public void
            SaveToRow(System.Data.DataRow row)
        {
            // Nullable Id and Guid values go through ToNullableDatabase, while a null IdKorekty is
            // written as DBNull directly.
            row["Id"] = DataGettingHelper.ToNullableDatabase(this.Id);
            row["Guid"] = this.Guid;
            row["GuidDoPary"] =DataGettingHelper.ToNullableDatabase(this.GuidDoPary);
            row["IdDokumentuKorekty"] = this.IdKorekty.HasValue ? this.IdKorekty.Value : (object)System.DBNull.Value;
            row["NrKolejny"] = this.NumerKolejny;
            row["Tytul"] = this.Tytul;
            row["DataWystawienia"] = this.DataWystawienia;
            row["DataPlatnosci"] = this.DataPlatnosci;
            row["StawkaVAT"] = this.StawkaVAT;
            row["SposobLiczenia"] = (int) this.SposobLiczenia;
            row["WartoscNetto"] = this.WartoscNetto;
            row["WartoscBrutto"] = this.WartoscBrutto;
            row["WalutaSymbol"] = this.WalutaSymbol;
            // The rate is rounded to 6 places with 1.0 as the helper's fallback, the same call
            // ReadFromRow uses.
            row["WalutaKurs"] = DataGettingHelper.ToDecimalRounded( this.WalutaKurs,1.0M,6);
            row["GuidDokumentuZaliczki"] =DataGettingHelper.ToNullableDatabase( this.GuidDokumentuZaliczki);
            row["GuidDokumentuKoncowej"] = DataGettingHelper.ToNullableDatabase(this.GuidDokumentuKoncowej);
            row["NrDokumentu"] = this.NrDokumentu;
            row["NrKSeF"] = this.NrKSeF;
            // Uses the same NET or PODATKOWA text as PozycjaKorekty.SaveToRow.
            row["Rodzaj"] = this.Rodzaj == PozycjaKorektyRodzaj.Netto ? "NET" : "PODATKOWA";


        }

        /// <summary>
        /// Builds an instance from a row with SaveToRow's columns. Values are read to 2 places with
        /// 0 as the fallback, and SposobLiczenia is mapped back from its integer. Any Rodzaj text
        /// other than NET, in any case, gives Podatkowa.
        /// </summary>
        public static PozycjaKorektyPoprzedniejZaliczki
            ReadFromRow(System.Data.DataRow row)
        {
            return new PozycjaKorektyPoprzedniejZaliczki()
            {
                Id = DataGettingHelper.ToNullableInt(row["Id"]),
                Guid = DataGettingHelper.ToGuid(row["Guid"]),
                GuidDoPary = DataGettingHelper.ToNullableGuid(row["GuidDoPary"]),
                IdKorekty = DataGettingHelper.ToNullableInt(row["IdDokumentuKorekty"]),
                NumerKolejny = DataGettingHelper.ToInt(row["NrKolejny"]),
                Tytul = DataGettingHelper.ToString(row["Tytul"]),
                DataWystawienia = DataGettingHelper.ToDateTime(row["DataWystawienia"]),
                DataPlatnosci  = DataGettingHelper.ToDateTime(row["DataPlatnosci"]),
                StawkaVAT = DataGettingHelper.ToInt(row["StawkaVAT"]),
                SposobLiczenia = DataGettingHelper.ToEnumFromInt<SposobLiczeniaVAT>(row["SposobLiczenia"]),
                WartoscNetto =DataGettingHelper.ToDecimal( row["WartoscNetto"],0.0M,2),
                WartoscBrutto = DataGettingHelper.ToDecimal(row["WartoscBrutto"],0.0M,2),
                WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"]),
                WalutaKurs = DataGettingHelper.ToDecimalRounded(row["WalutaKurs"],1.0M,6),
                GuidDokumentuZaliczki = DataGettingHelper.ToNullableGuid(row["GuidDokumentuZaliczki"]),
                GuidDokumentuKoncowej = DataGettingHelper.ToNullableGuid(row["GuidDokumentuKoncowej"]),
                NrDokumentu = DataGettingHelper.ToString(row["NrDokumentu"]),
                NrKSeF= DataGettingHelper.ToString(row["NrKSeF"]),
                Rodzaj = DataGettingHelper.ToString(row["Rodzaj"]).ToUpperInvariant() == "NET"
                ? PozycjaKorektyRodzaj.Netto
                : PozycjaKorektyRodzaj.Podatkowa,
            };
        }
    }
}
