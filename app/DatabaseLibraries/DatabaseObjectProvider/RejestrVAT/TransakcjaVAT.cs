/*
 * Holds one VAT register transaction and maps it to and from a DataRow whose columns are addressed
 * through ETransakcjaVATColumns. FillObject builds a new instance from a row that has been read,
 * and PrepareDataRow copies an instance's values back into a row the caller supplies for saving.
 * Amounts are kept twice, as plain values and as a second set with the PLN suffix, and each set is
 * read and written on its own. Neither mapping method touches Dokument, so that reference has to
 * be assigned separately after loading.
 */
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT
{
    public class TransakcjaVAT
    {
        /// <summary>
        /// Every new instance gets a fresh GUID here. When FillObject builds an object, its
        /// initializer runs after this constructor and overwrites that GUID with the stored one.
        /// </summary>
        public TransakcjaVAT()
        {
            //To pole jest wymagane i dla nowej transakcji winno być wypełnione
            GUID = Guid.NewGuid();
        }

        private Guid guid;
        public Guid GUID { get => guid; set => guid = value; }

        /// <summary>
        /// Wskazanie na dokument pierwotny - potrzebne do rozliczeń przejściowych
        /// </summary>
        private Guid? guidDokumentu;
        public Guid? GuidDokumentu { get => guidDokumentu; set => guidDokumentu = value; }

        private int id;
        public int ID { get => id; set => id = value; }

        private int stawka;
        public int Stawka { get => stawka; set => stawka = value; }

        /// <summary>
        /// Wypełnione w przypadku transakcji wewnątrzwspólnotowych
        /// </summary>
        private string transakcjaPoleJPK;
        public string TransakcjaPoleJPK { get => transakcjaPoleJPK; set => transakcjaPoleJPK = value; }

        private string transakcjaRodzaj;
        public string TransakcjaRodzaj { get => transakcjaRodzaj; set => transakcjaRodzaj = value; }

        private string uwagi;
        public string Uwagi { get => uwagi; set => uwagi = value; }

        private bool uwzglednijPozycje;
        /// <summary>
        /// Kept as a bool in memory but written to the row as the integer 1 or 0, and read back
        /// through DataGettingHelper.ToBool.
        /// </summary>
        public bool UwzglednijPozycje { get => uwzglednijPozycje; set => uwzglednijPozycje = value; }

        private decimal wartoscBrutto;
        public decimal WartoscBrutto { get => wartoscBrutto; set => wartoscBrutto = value; }

        private decimal wartoscBruttoPLN;
        public decimal WartoscBruttoPLN { get => wartoscBruttoPLN; set => wartoscBruttoPLN = value; }

        private decimal wartoscNetto;
        public decimal WartoscNetto { get => wartoscNetto; set => wartoscNetto = value; }

        private decimal wartoscNettoPLN;
        public decimal WartoscNettoPLN { get => wartoscNettoPLN; set => wartoscNettoPLN = value; }

        private decimal wartoscVat;
        public decimal WartoscVat { get => wartoscVat; set => wartoscVat = value; }

        private decimal wartoscVatPLN;
        public decimal WartoscVatPLN { get => wartoscVatPLN; set => wartoscVatPLN = value; }

        /// <summary>
        /// Null means the transaction takes its values from no other transaction; FillObject reads
        /// it with the nullable conversion so an empty column stays null.
        /// </summary>
        private Guid? transakcjaLustrzana;
        /// <summary>
        /// Wskazanie na inną transakcję, która ma pobierane wartości
        /// </summary>
        public Guid? TransakcjaLustrzana { get => transakcjaLustrzana; set => transakcjaLustrzana = value; }

        private IDokumentRejestruVAT dokument;
        /// <summary>
        /// Virtual and left out of both FillObject and PrepareDataRow, so a loaded transaction has
        /// this as null until a caller sets it.
        /// </summary>
        public virtual IDokumentRejestruVAT Dokument { get => dokument; set => dokument = value; }

        /// <summary>
        /// Each column goes through a DataGettingHelper conversion matched to the property type.
        /// The two optional references, GuidDokumentu and TransakcjaLustrzana, use ToNullableGuid
        /// so they can come back as null, while GUID uses ToGuid.
        /// </summary>
        internal static TransakcjaVAT FillObject(DataRow pDataRow)
        {
            return new TransakcjaVAT
            {
                ID = DataGettingHelper.ToInt(pDataRow[ETransakcjaVATColumns.ID]),
                GUID = DataGettingHelper.ToGuid(pDataRow[ETransakcjaVATColumns.GUID]),
                GuidDokumentu = DataGettingHelper.ToNullableGuid(pDataRow[ETransakcjaVATColumns.GuidDokumentu]),
                Stawka = DataGettingHelper.ToInt(pDataRow[ETransakcjaVATColumns.Stawka]),
                TransakcjaRodzaj = DataGettingHelper.ToString(pDataRow[ETransakcjaVATColumns.TransakcjaRodzaj]),
                TransakcjaPoleJPK = DataGettingHelper.ToString(pDataRow[ETransakcjaVATColumns.TransakcjaPoleJPK]),
                WartoscNetto = DataGettingHelper.ToDecimal(pDataRow[ETransakcjaVATColumns.WartoscNetto]),
                WartoscVat = DataGettingHelper.ToDecimal(pDataRow[ETransakcjaVATColumns.WartoscVat]),
                WartoscBrutto = DataGettingHelper.ToDecimal(pDataRow[ETransakcjaVATColumns.WartoscBrutto]),
                WartoscNettoPLN = DataGettingHelper.ToDecimal(pDataRow[ETransakcjaVATColumns.WartoscNettoPLN]),
                WartoscVatPLN = DataGettingHelper.ToDecimal(pDataRow[ETransakcjaVATColumns.WartoscVatPLN]),
                WartoscBruttoPLN = DataGettingHelper.ToDecimal(pDataRow[ETransakcjaVATColumns.WartoscBruttoPLN]),
                UwzglednijPozycje = DataGettingHelper.ToBool(pDataRow[ETransakcjaVATColumns.UwzglednijPozycje]),
                Uwagi = DataGettingHelper.ToString(pDataRow[ETransakcjaVATColumns.Uwagi]),
                TransakcjaLustrzana = DataGettingHelper.ToNullableGuid(pDataRow[ETransakcjaVATColumns.TransakcjaLustrzana]),
            };
        }

        /// <summary>
        /// Writes every mapped column except ID, so the row's ID value is left as it already was.
        /// Dokument is not written either.
        /// </summary>
        internal void PrepareDataRow(DataRow pDataRow)
        {
            pDataRow[ETransakcjaVATColumns.GUID] = GUID;
            // The two optional GUIDs go through ToNullableDatabase instead of being assigned
            // directly, unlike the required GUID above.
            pDataRow[ETransakcjaVATColumns.GuidDokumentu] = GuidDokumentu.ToNullableDatabase();
            pDataRow[ETransakcjaVATColumns.Stawka] = Stawka;
            pDataRow[ETransakcjaVATColumns.TransakcjaRodzaj] = TransakcjaRodzaj;
            pDataRow[ETransakcjaVATColumns.TransakcjaPoleJPK] = TransakcjaPoleJPK;
            pDataRow[ETransakcjaVATColumns.WartoscNetto] = WartoscNetto;
            pDataRow[ETransakcjaVATColumns.WartoscVat] = WartoscVat;
            pDataRow[ETransakcjaVATColumns.WartoscBrutto] = WartoscBrutto;
            pDataRow[ETransakcjaVATColumns.WartoscNettoPLN] = WartoscNettoPLN;
            pDataRow[ETransakcjaVATColumns.WartoscVatPLN] = WartoscVatPLN;
            pDataRow[ETransakcjaVATColumns.WartoscBruttoPLN] = WartoscBruttoPLN;
            // Converts the flag to an integer column value: true is written as 1 and false as 0.
            pDataRow[ETransakcjaVATColumns.UwzglednijPozycje] = UwzglednijPozycje == true ? 1 : 0;
            pDataRow[ETransakcjaVATColumns.Uwagi] = Uwagi;
            pDataRow[ETransakcjaVATColumns.TransakcjaLustrzana] = TransakcjaLustrzana.ToNullableDatabase();
        }
    }
}
