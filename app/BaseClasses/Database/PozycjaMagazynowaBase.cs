/*
 * Models a warehouse line that maps to and from a DataRow and serves as an IWierszPrzeliczalny. A
 * new instance starts with empty strings, IdMaterialu 0, a null Id, the current time and a fresh
 * string Guid. UtworzDokument creates an instance and fills it through LoadFromRow, which reads
 * fixed column names. Quantity is rounded to 6 decimals and prices and values to 2. SaveToRow
 * writes the same columns back except ID, then marks an unchanged row as modified. Both are
 * virtual, so derived line types can extend the mapping. The four PoRabacie amounts are plain
 * storage that is neither loaded nor saved.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Database
{
    public class PozycjaMagazynowaBase : IWierszPrzeliczalny
    {
        private DateTime dataUtworzenia;
        private string format;
        private string guid;
        private int? id;
        private int idDostawcy;
        private int? ktoUtworzyl;
        private bool liczOdCenBrutto;
        private bool usuniety;
        private decimal cenaBrutto;
        private decimal cenaBruttoPoRabacie;
        private decimal cenaNetto;
        private decimal cenaNettoPoRabacie;
        private int? idMaterialu;
        private decimal ilosc;
        private string jednostka;
        private string kodGTU;
        private string kodPKWiU;
        private string kodCN;
        private string nazwaTowaru;
        private string opisTowaru;
        private string kodTowaru;
        private decimal rabat;
        private int vat;
        private decimal wartoscBrutto;
        private decimal wartoscBruttoPoRabacie;
        private decimal wartoscNetto;
        private decimal wartoscNettoPoRabacie;
        /// <summary>
        /// Strings start empty rather than null, so they can be read and written to a row before
        /// any load. Id stays null until LoadFromRow supplies a key.
        /// </summary>
        public PozycjaMagazynowaBase()
        {
            this.KodTowaru = string.Empty;
            this.KodGTU = string.Empty;
            this.KodPKWiU = string.Empty;
            this.KodCN = string.Empty;
            this.Jednostka = string.Empty;
            this.Format = string.Empty;
            this.NazwaTowaru = string.Empty;
            this.OpisTowaru = string.Empty;
            this.IdMaterialu = 0;
            this.Id = default(int?);
            // Creation time is taken when the object is built; LoadFromRow replaces it with the
            // stored value.
            this.DataUtworzenia = DateTime.Now;
            // Each new instance gets its own Guid string from GlobalHelper. LoadFromRow overwrites
            // it with the row's Guid column.
            this.Guid = GlobalHelper.GetNewGuidAsString();
        }

        public DateTime DataUtworzenia
        {
            get
            {
                return dataUtworzenia;
            }
            set
            {

                dataUtworzenia = value;

            }
        }

        public string Format
        {
            get
            {
                return format;
            }
            set
            {
                format = value;
            }
        }

        public string Guid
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

        public int? Id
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

        public int IdDostawcy
        {
            get
            {
                return idDostawcy;
            }
            set
            {
                idDostawcy = value;
            }
        }

        public int? KtoUtworzyl
        {
            get
            {
                return ktoUtworzyl;
            }
            set
            {

                ktoUtworzyl = value;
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

        public bool Usuniety
        {
            get
            {
                return usuniety;
            }
            set
            {
                usuniety = value;
            }
        }

        /// <summary>
        /// Always constructs the base class, so an override of LoadFromRow in a derived type is
        /// never reached through this factory.
        /// </summary>
        public static PozycjaMagazynowaBase UtworzDokument(DataRow row)
        {
            PozycjaMagazynowaBase dokument = new PozycjaMagazynowaBase();
            dokument.LoadFromRow(row);
            return dokument;
        }

        /// <summary>
        /// Expects every column named below to exist in the row's table; a missing name makes the
        /// DataRow indexer throw. How DBNull and unusual values convert is decided by
        /// DataGettingHelper.
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {
            #region Deklaracje pól i właściwości
            // ID goes through ToNullableInt, so the key may come back null. IdMaterialu uses
            // ToInt, so it always ends up holding a value.
            this.Id = DataGettingHelper.ToNullableInt(row["ID"]);
            this.IdMaterialu = DataGettingHelper.ToInt(row["IDMaterialu"]);
            this.NazwaTowaru = DataGettingHelper.ToString(row["Nazwa"]);
            this.OpisTowaru = DataGettingHelper.ToString(row["Opis"]);
            this.Format = DataGettingHelper.ToString(row["Format"]);
            this.Jednostka = DataGettingHelper.ToString(row["Jednostka"]);
            this.KodTowaru = DataGettingHelper.ToString(row["KodTowaru"]);
            this.KodGTU = DataGettingHelper.ToString(row["KodGTU"]);
            this.KodPKWiU = DataGettingHelper.ToString(row["KodPKWiU"]);
            this.KodCN = DataGettingHelper.ToString(row["KodCN"]);
            // Quantity keeps 6 decimals, while prices and values keep 2. For example, an Ilosc of
            // 1.2345678 becomes 1.234568 and a CenaNetto of 10.456 becomes 10.46.
            this.Ilosc = DataGettingHelper.ToDecimalRounded(row["Ilosc"], 6);
            this.CenaNetto = DataGettingHelper.ToDecimalRounded(row["CenaNetto"], 2);
            this.CenaBrutto = DataGettingHelper.ToDecimalRounded(row["CenaBrutto"], 2);
            this.VAT = DataGettingHelper.ToInt(row["VAT"]);
            // Rabat is the only amount read without rounding.
            this.Rabat = DataGettingHelper.ToDecimal(row["Rabat"]);
            // Net and gross values are taken from the row as stored, not recomputed from Ilosc,
            // prices and Rabat.
            this.WartoscNetto = DataGettingHelper.ToDecimalRounded(row["WartoscNetto"], 2);
            this.WartoscBrutto = DataGettingHelper.ToDecimalRounded(row["WartoscBrutto"], 2);
            this.LiczOdCenBrutto = DataGettingHelper.ToBool(row["LiczOdCenBrutto"]);
            this.DataUtworzenia = DataGettingHelper.ToDateTime(row["DataUtworzenia"]);
            this.KtoUtworzyl = DataGettingHelper.ToNullableInt(row["KtoUtworzyl"]);
            this.Usuniety = DataGettingHelper.ToBool(row["Usuniety"]);
            this.Guid = DataGettingHelper.ToString(row["Guid"]);

            #endregion
        }

        /// <summary>
        /// Writes every column that LoadFromRow reads except ID, so the key column is left as the
        /// row already has it. The PoRabacie amounts are not written.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            #region Deklaracje pól i właściwości
            // Reading .Value throws InvalidOperationException if IdMaterialu is null. The
            // constructor and LoadFromRow both leave it holding a value, so it is null only if a
            // caller assigns null.
            row["IDMaterialu"] = this.IdMaterialu.Value;
            row["Nazwa"] = this.NazwaTowaru;
            row["Opis"] = this.OpisTowaru;
            row["Format"] = this.Format;
            row["Jednostka"] = this.Jednostka;
            row["KodTowaru"] = this.KodTowaru;
            row["KodGTU"] = this.KodGTU;
            row["KodPKWiU"] = this.KodPKWiU;
            row["KodCN"] = this.KodCN;
            row["Ilosc"] = this.Ilosc;
            row["CenaNetto"] = this.CenaNetto;
            row["CenaBrutto"] = this.CenaBrutto;
            row["VAT"] = this.VAT;
            row["Rabat"] = this.Rabat;
            row["WartoscNetto"] = this.WartoscNetto;
            row["WartoscBrutto"] = this.WartoscBrutto;
            row["LiczOdCenBrutto"] = this.LiczOdCenBrutto;
            row["DataUtworzenia"] = this.DataUtworzenia;
            // A null creator is written as DBNull.Value, the DataRow form of a database NULL.
            if (this.KtoUtworzyl.HasValue)
            {
                row["KtoUtworzyl"] = this.KtoUtworzyl.Value;
            }
            else
            {
                row["KtoUtworzyl"] = DBNull.Value;
            }
            row["Usuniety"] = this.Usuniety;
            row["Guid"] = this.Guid;

            #endregion

            // If the row still reports Unchanged after the assignments, SetModified forces it to
            // Modified so an update pass treats it as changed. SetModified is only allowed on an
            // Unchanged row, hence the check; rows in other states keep their state.
            if (row.RowState == DataRowState.Unchanged)
            {
                // umożliwi to przy zapisywaniu datatable do update  na zwartej bazie
                row.SetModified();
            }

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

        /// <summary>
        /// This and the other PoRabacie amounts are plain storage: this class never computes them
        /// from Rabat and never maps them to a row.
        /// </summary>
        public decimal CenaBruttoPoRabacie
        {
            get
            {
                return cenaBruttoPoRabacie;
            }
            set
            {
                cenaBruttoPoRabacie = value;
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

        public decimal CenaNettoPoRabacie
        {
            get
            {
                return cenaNettoPoRabacie;
            }
            set
            {
                cenaNettoPoRabacie = value;
            }
        }

        /// <summary>
        /// The type is nullable, but the constructor and LoadFromRow both assign a value, and
        /// SaveToRow depends on one being present.
        /// </summary>
        public int? IdMaterialu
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

        public string KodGTU
        {
            get
            {
                return kodGTU;
            }
            set
            {
                kodGTU = value;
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

        public string KodCN
        {
            get
            {
                return kodCN;
            }
            set
            {
                kodCN = value;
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

        /// <summary>
        /// Loaded and saved as an independent value; setting Ilosc, CenaBrutto or Rabat does not
        /// update it here.
        /// </summary>
        public decimal WartoscBrutto
        {
            get
            {
                return wartoscBrutto;
            }
            set
            {
                wartoscBrutto = value;
            }
        }

        public decimal WartoscBruttoPoRabacie
        {
            get
            {
                return wartoscBruttoPoRabacie;
            }
            set
            {
                wartoscBruttoPoRabacie = value;
            }
        }

        /// <summary>
        /// Like WartoscBrutto, it is rounded to 2 decimals on load and never derived inside this
        /// class.
        /// </summary>
        public decimal WartoscNetto
        {
            get
            {
                return wartoscNetto;
            }
            set
            {
                wartoscNetto = value;
            }
        }

        public decimal WartoscNettoPoRabacie
        {
            get
            {
                return wartoscNettoPoRabacie;
            }
            set
            {
                wartoscNettoPoRabacie = value;
            }
        }
    }
}
