/*
 * Lists the display styles a grid column can take, then gives many of them extra names. Each extra
 * name shares its base member's number, so code using either name picks the same style.
 */
using System;

namespace CommonClasses.Enums
{
    /// <summary>
    /// None is the default (0) value, so a column with no style set gets None.
    /// </summary>
    public enum ColumnStyle
    {
        /// <summary>
        /// The base members take 0 upward in order, so inserting one shifts the number of every
        /// member after it.
        /// </summary>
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
        RodzajKorygowanegoDokumentu,

        // The same styles under the names GridColumnHelper and the lists' callers use.
        Text = None,
        /// <summary>
        /// Several names share each number, so turning a value back into text may give any of those
        /// names; compare values, not names.
        /// </summary>
        AlignRight = TextRight,
        AlignCenter = TextCenter,
        Flag = Flaga,
        PaymentStatus = StanZaplaty,
        SupplyStatus = StanRealizacji,
        CustomerStatus = RzetelnoscKontrahenta,
        MaterialKindStatus = RodzajMaterialu,
        WWW = Link,
        JPKDocumentType = TypJPK,
        CustomerStatusVAT = StatusVATKontrahenta,
        StatusyZamowienPS = StatusZamowieniaPS,
        TaskStatus = StatusWykonaniaZadanProjektu,
        StatusyZamowienBL = StatusZamowieniaBL,
        ItemCategory = KategoriaTowaru,
        KSeFStatus = StatusKSeF,
        NumberingLine = LiniaNumeracji,
        KorygowanyDokumentType = RodzajKorygowanegoDokumentu,

        // The names GridColumnHelper.NotyOfertyParagony.cs and GridColumnHelper.RachunkiZamowieniaZlecenia.cs use.
        Num = Integer,
        Bool = None,
        Cena = Numeric,
        Money = Numeric,
        TextLong = None,
        Checkbox_Center = TextCenter,
        /// <summary>
        /// Size and side in these names are dropped: Data_8pt is just Date, and Kwota_Prawo_9pt is
        /// just Numeric.
        /// </summary>
        Data_8pt = Date,
        Integer_Prawo_8pt = Integer,
        Kwota_Prawo_9pt = Numeric,
        Text_Lewo_8pt = None,
        Text_Lewo_9pt = None,
        Text_Srodek_8pt = TextCenter
    }
}
