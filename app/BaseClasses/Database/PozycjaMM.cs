/*
 * Maps one MM document line between a DataRow and an object holding product data, quantity, VAT
 * and prices. UtworzDokument creates an instance and fills it through LoadFromRow, and SaveToRow
 * copies the values back into a row and makes sure the row counts as changed. Both methods look up
 * columns only through the constant names in Fields, so renaming a column means changing it there.
 * The constructor gives each new line a fresh Guid, the current time and a null Id, and loading a
 * row overwrites all three.
 */
using System;
using System.Data;
using DevExpress.Utils;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Database
{
	public class PozycjaMM : IWierszPrzeliczalny
    {
        /// <summary>
        /// Id stays null until a loaded row supplies one, because SaveToRow never writes Id back to
        /// the row.
        /// </summary>
        public PozycjaMM()
		{
			this.Id = null;
            DataUtworzenia = DateTime.Now;
            Guid = Guid.NewGuid();
		}

        public DateTime DataUtworzenia { get; set; }

        public string Format { get; set; }

        public Guid Guid { get; set; }

        public int? Id { get; set; }

        public int? IdMM { get; set; }

        public string KodEAN { get; set; }

        public bool LiczOdCenBrutto { get; set; }

        public bool Usuniety { get; set; }

        /// <summary>
        /// Builds a line with constructor defaults and then replaces them with the row's values.
        /// </summary>
        public static PozycjaMM UtworzDokument(DataRow row)
        {
            PozycjaMM zamowienie = new PozycjaMM();
            zamowienie.LoadFromRow(row);
            return zamowienie;
        }

        public virtual void LoadFromRow(DataRow row)
        {
            // Every column named here must exist in the row's table, since a missing column makes
            // the DataRow indexer throw; Id is read as nullable while IdMM and IdMaterialu go
            // through ToInt.
            Id = DataGettingHelper.ToNullableInt(row[Fields.Id]);
            Guid = DataGettingHelper.ToGuid(row[Fields.Guid]);
            IdMM = DataGettingHelper.ToInt(row[Fields.IdMM]);
            IdMaterialu = DataGettingHelper.ToInt(row[Fields.IdmagTowary]);
            NazwaTowaru = DataGettingHelper.ToString(row[Fields.NazwaTowaru]);
            OpisTowaru = DataGettingHelper.ToString(row[Fields.OpisTowaru]);
            Format = DataGettingHelper.ToString(row[Fields.Format]);
            Jednostka = DataGettingHelper.ToString(row[Fields.Jednostka]);
            KodTowaru = DataGettingHelper.ToString(row[Fields.KodTowaru]);
            KodEAN = DataGettingHelper.ToString(row[Fields.KodEAN]);
            KodGTU = DataGettingHelper.ToString(row[Fields.KodGTU]);
            KodPKWiU = DataGettingHelper.ToString(row[Fields.KodPKWiU]);
            KodCN = DataGettingHelper.ToString(row[Fields.KodCN]);
            // Quantity is rounded to 6 decimal places on load only; SaveToRow writes Ilosc as it
            // is, so extra digits set in code are trimmed only after a reload.
            Ilosc = DataGettingHelper.ToDecimalRounded(row[Fields.Ilosc], 6);
            // VAT is read through ToByte although the property is an int, so the stored rate is
            // handled as a value from 0 to 255.
            VAT = DataGettingHelper.ToByte(row[Fields.VAT]);
            Rabat = DataGettingHelper.ToDecimal(row[Fields.Rabat]);
            // The column named Cena holds the net price.
            CenaNetto = DataGettingHelper.ToDecimal(row[Fields.Cena]);
            CenaBrutto = DataGettingHelper.ToDecimal(row[Fields.CenaBrutto]);
            LiczOdCenBrutto = DataGettingHelper.ToBool(row[Fields.LiczOdCenBrutto]);
            DataUtworzenia = DataGettingHelper.ToDateTime(row[Fields.DataUtworzenia]);
            // The two after-discount value columns are not read, so after a load those properties
            // keep what the object held before, which is 0 on a fresh instance.
            Usuniety = DataGettingHelper.ToBool(row[Fields.Usuniety]);
        }

        public virtual void SaveToRow(DataRow row)
        {
            // Id is not written, so the row's own key is left as it is.
            row[Fields.Guid] = Guid;
            row[Fields.IdMM] = IdMM;
            row[Fields.IdmagTowary] = IdMaterialu;
            row[Fields.NazwaTowaru] = NazwaTowaru;
            row[Fields.OpisTowaru] = OpisTowaru;
            row[Fields.Format] = Format;
            row[Fields.Jednostka] = Jednostka;
            row[Fields.KodTowaru] = KodTowaru;
            row[Fields.KodEAN] = KodEAN;
            row[Fields.KodGTU] = KodGTU;
            row[Fields.KodPKWiU] = KodPKWiU;
            row[Fields.KodCN] = KodCN;
            row[Fields.Ilosc] = Ilosc;
            row[Fields.VAT] = VAT;
            row[Fields.Rabat] = Rabat;
            row[Fields.Cena] = CenaNetto;
            row[Fields.CenaBrutto] = CenaBrutto;
            // These two after-discount values are written out but never loaded back by
            // LoadFromRow.
            row[Fields.WartoscNettoPoRabacie] = WartoscNettoPoRabacie;
            row[Fields.WartoscBruttoPoRabacie] = WartoscBruttoPoRabacie;
            // LiczOdCenBrutto is stored as 1 or 0, while Usuniety is written as a bool.
            row[Fields.LiczOdCenBrutto] = LiczOdCenBrutto ? 1 : 0;
            row[Fields.DataUtworzenia] = DataUtworzenia;
            row[Fields.Usuniety] = Usuniety;

            // SetModified may only be called on an Unchanged row, hence the check; it marks such a
            // row Modified so that a later table update includes it, while Added and Modified rows
            // keep their state.
            if (row.RowState == DataRowState.Unchanged)
                row.SetModified();
        }

        #region IWierszPrzeliczalny Members
        /// <summary>
        /// Of these interface members, CenaNettoPoRabacie, CenaBruttoPoRabacie, WartoscNetto and
        /// WartoscBrutto are neither loaded nor saved here.
        /// </summary>
        public decimal CenaBrutto { get; set; }

        public decimal CenaBruttoPoRabacie { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal CenaNettoPoRabacie { get; set; }

        public int? IdMaterialu { get; set; }

        public decimal Ilosc { get; set; }

        public string Jednostka { get; set; }

        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }

        public string KodTowaru { get; set; }

        public string NazwaTowaru { get; set; }

        public string OpisTowaru { get; set; }

        public decimal Rabat { get; set; }

        public int VAT { get; set; }

        public decimal WartoscBrutto { get; set; }

        public decimal WartoscBruttoPoRabacie { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscNettoPoRabacie { get; set; }
        #endregion IWierszPrzeliczalny Members
    }
}

		/// <summary>
		/// The names of the table's columns.
		/// </summary>
		public static class Fields
		{
			/// <summary>
			/// These names cover all columns used by LoadFromRow and SaveToRow.
			/// </summary>
			public const string Cena = "Cena";
			public const string CenaBrutto = "CenaBrutto";
			public const string DataUtworzenia = "DataUtworzenia";
			public const string Format = "Format";
			public const string Guid = "Guid";
			public const string Id = "Id";
			public const string IdMM = "IdMM";
			public const string IdmagTowary = "IdmagTowary";
			public const string Ilosc = "Ilosc";
			public const string Jednostka = "Jednostka";
			public const string KodCN = "KodCN";
			public const string KodEAN = "KodEAN";
			public const string KodGTU = "KodGTU";
			public const string KodPKWiU = "KodPKWiU";
			public const string KodTowaru = "KodTowaru";
			public const string LiczOdCenBrutto = "LiczOdCenBrutto";
			public const string NazwaTowaru = "NazwaTowaru";
			public const string OpisTowaru = "OpisTowaru";
			public const string Rabat = "Rabat";
			public const string Usuniety = "Usuniety";
			public const string VAT = "VAT";
			public const string WartoscBruttoPoRabacie = "WartoscBruttoPoRabacie";
			public const string WartoscNettoPoRabacie = "WartoscNettoPoRabacie";
		}
