using System;

namespace CommonClasses.Enums
{
    /// <summary>
    /// None is the default (0) value, so a column with no style set gets None.
    /// </summary>
    public enum ColumnStyle
    {
        None,
        Date,
        DateTime,
        Integer,
        Numeric,
        TextRight,
        TextCenter,
        Flaga,
        StanZaplaty,
        StanRealizacji,
        RzetelnoscKontrahenta,
        RodzajMaterialu,
        Link,
        TypJPK,
        StatusVATKontrahenta,
        StatusZamowieniaPS,
        StatusWykonaniaZadanProjektu,
        StatusZamowieniaBL,
        Time,
        KategoriaTowaru,
        StatusKSeF,
        LiniaNumeracji,
        RodzajKorygowanegoDokumentu
    }
}
