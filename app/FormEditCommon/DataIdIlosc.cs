using System;

namespace FormEditCommon
{
    /// <summary>
    /// The key of a stock check of a warehouse document's line: the day, the warehouse, the goods
    /// and the quantity. Two keys with the same four values are equal.
    /// </summary>
    public sealed class DataIdIlosc : IEquatable<DataIdIlosc>
    {
        public DataIdIlosc(DateTime data, int idMagazynu, int idMaterialu, decimal ilosc)
        {
            Data = data;
            IdMagazynu = idMagazynu;
            IdMaterialu = idMaterialu;
            Ilosc = ilosc;
        }

        public DateTime Data { get; }
        public int IdMagazynu { get; }
        public int IdMaterialu { get; }
        public decimal Ilosc { get; }

        public bool Equals(DataIdIlosc other)
        {
            return other != null && Data == other.Data && IdMagazynu == other.IdMagazynu
                   && IdMaterialu == other.IdMaterialu && Ilosc == other.Ilosc;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as DataIdIlosc);
        }

        public override int GetHashCode()
        {
            return ((Data.GetHashCode() * 397 ^ IdMagazynu) * 397 ^ IdMaterialu) * 397 ^ Ilosc.GetHashCode();
        }
    }
}
