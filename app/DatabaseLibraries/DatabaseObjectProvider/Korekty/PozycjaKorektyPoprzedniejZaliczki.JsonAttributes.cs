/*
 * Describes an advance-payment entry within a correction: sequence number, title, issue and
 * payment dates, VAT rate, net and gross amounts, currency and rate, and Guid links to related
 * documents. ReadFromRow builds an entry from a DataRow, and SaveToRow writes one back column by
 * column. The subtraction operator yields a difference entry between two entries. KwotaVAT is
 * derived from the two amounts and is left out of JSON output.
 */
using BaseClasses.GlobalObjects;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using Newtonsoft.Json;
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
        /// Computed on each read and never stored: gross minus net, rounded to 2 places, so 123.00
        /// and 100.00 give 23.00. JsonIgnore keeps Newtonsoft.Json from serializing it.
        /// </summary>
        [JsonIgnore]
        public decimal KwotaVAT => Zaokraglanie.DecimalRound(WartoscBrutto - WartoscNetto, 2);

        /// <summary>
        /// Entries default to the gross method unless a row or a caller sets another.
        /// </summary>
        public SposobLiczeniaVAT SposobLiczenia { get; set; }= SposobLiczeniaVAT.Brutto;

        public Guid? GuidDokumentuKoncowej { get; set; }

        public Guid? GuidDokumentuZaliczki { get; set; }

        public Guid? GuidKorekty { get; set; }

        public string NrDokumentu { get; set; }

        public string NrKSeF { get; set; }

        /// <summary>
        /// Gives each new entry its own Guid; ReadFromRow replaces it with the stored one.
        /// </summary>
        public PozycjaKorektyPoprzedniejZaliczki()
        {
            Guid = Guid.NewGuid();
        }

        public PozycjaKorektyRodzaj Rodzaj { get; set; }

        /// <summary>
        /// Copies the document numbers, method, dates, title, sequence number, VAT rate and
        /// currency from a, and sets both amounts to a minus b rounded to 2 places; for example,
        /// gross 500.00 minus 300.00 gives 200.00. Id, IdKorekty, the document Guids and Rodzaj are
        /// not set, so they stay null or default, and the result gets a new Guid with no pair.
        /// </summary>
        public static PozycjaKorektyPoprzedniejZaliczki operator -(PozycjaKorektyPoprzedniejZaliczki a, PozycjaKorektyPoprzedniejZaliczki b)
        {
            return new PozycjaKorektyPoprzedniejZaliczki
            {
                Guid = Guid.NewGuid(),
                GuidDoPary = null,
                NrDokumentu = a.NrDokumentu,
                NrKSeF = a.NrKSeF,
                SposobLiczenia = a.SposobLiczenia,
                DataPlatnosci = a.DataPlatnosci,
                DataWystawienia = a.DataWystawienia,
                Tytul = a.Tytul,
                NumerKolejny = a.NumerKolejny,
                StawkaVAT = a.StawkaVAT,
                WartoscBrutto = Zaokraglanie.DecimalRound(a.WartoscBrutto - b.WartoscBrutto, 2),
                WartoscNetto = Zaokraglanie.DecimalRound(a.WartoscNetto - b.WartoscNetto, 2),
                WalutaSymbol = a.WalutaSymbol,
                WalutaKurs = a.WalutaKurs
            };
        }

        /// <summary>
        /// Writes every persisted column, turning null ids and Guids into database nulls;
        /// GuidKorekty has no column here or in ReadFromRow.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["Id"] = DataGettingHelper.ToNullableDatabase(Id);
            row["Guid"] = Guid;
            row["GuidDoPary"] = DataGettingHelper.ToNullableDatabase(GuidDoPary);
            row["IdKorekty"] = IdKorekty.HasValue ? (object)IdKorekty.Value : DBNull.Value;
            row["NumerKolejny"] = NumerKolejny;
            row["Tytul"] = Tytul;
            row["DataWystawienia"] = DataWystawienia;
            row["DataPlatnosci"] = DataPlatnosci;
            row["StawkaVAT"] = StawkaVAT;
            // Stored as its integer value; ReadFromRow maps it back through ToEnumFromInt.
            row["SposobLiczenia"] = (int)SposobLiczenia;
            row["WartoscNetto"] = WartoscNetto;
            row["WartoscBrutto"] = WartoscBrutto;
            row["WalutaSymbol"] = WalutaSymbol;
            // The rate is rounded to 6 places before it is stored, with 1 passed as the fallback,
            // the same way ReadFromRow reads it.
            row["WalutaKurs"] = DataGettingHelper.ToDecimalRounded(WalutaKurs, 1M, 6);
            row["GuidDokumentuZaliczki"] = DataGettingHelper.ToNullableDatabase(GuidDokumentuZaliczki);
            row["GuidDokumentuKoncowej"] = DataGettingHelper.ToNullableDatabase(GuidDokumentuKoncowej);
            row["NrDokumentu"] = NrDokumentu;
            row["NrKSeF"] = NrKSeF;
            row["Rodzaj"] = (Rodzaj == PozycjaKorektyRodzaj.Z ? "Z" : "N");
        }

        /// <summary>
        /// Creates the entry directly from the row's columns. Amounts are read to 2 places, and
        /// Rodzaj is Z only for "Z" or "z", otherwise N.
        /// </summary>
        public static PozycjaKorektyPoprzedniejZaliczki ReadFromRow(DataRow row)
        {
            return new PozycjaKorektyPoprzedniejZaliczki
            {
                Id = DataGettingHelper.ToNullableInt(row["Id"]),
                Guid = DataGettingHelper.ToGuid(row["Guid"]),
                GuidDoPary = DataGettingHelper.ToNullableGuid(row["GuidDoPary"]),
                IdKorekty = DataGettingHelper.ToNullableInt(row["IdKorekty"]),
                NumerKolejny = DataGettingHelper.ToInt(row["NumerKolejny"]),
                Tytul = DataGettingHelper.ToString(row["Tytul"]),
                DataWystawienia = DataGettingHelper.ToDateTime(row["DataWystawienia"]),
                DataPlatnosci = DataGettingHelper.ToDateTime(row["DataPlatnosci"]),
                StawkaVAT = DataGettingHelper.ToInt(row["StawkaVAT"]),
                SposobLiczenia = DataGettingHelper.ToEnumFromInt<SposobLiczeniaVAT>(row["SposobLiczenia"]),
                WartoscNetto = DataGettingHelper.ToDecimal(row["WartoscNetto"], 0M, 2),
                WartoscBrutto = DataGettingHelper.ToDecimal(row["WartoscBrutto"], 0M, 2),
                WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"]),
                WalutaKurs = DataGettingHelper.ToDecimalRounded(row["WalutaKurs"], 1M, 6),
                GuidDokumentuZaliczki = DataGettingHelper.ToNullableGuid(row["GuidDokumentuZaliczki"]),
                GuidDokumentuKoncowej = DataGettingHelper.ToNullableGuid(row["GuidDokumentuKoncowej"]),
                NrDokumentu = DataGettingHelper.ToString(row["NrDokumentu"]),
                NrKSeF = DataGettingHelper.ToString(row["NrKSeF"]),
                Rodzaj = (DataGettingHelper.ToString(row["Rodzaj"]).ToUpperInvariant() == "Z" ? PozycjaKorektyRodzaj.Z : PozycjaKorektyRodzaj.N)
            };
        }
    }
}
