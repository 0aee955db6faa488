using Wydruki.Dokumenty;

namespace Wydruki.RaportyPDF.Nowe
{
    // The built-in layouts Drukarnia names for template ids 9991-9999 whose designs are not in the
    // first commit. Each one prints through the nearest layout that is, with the same model.

    public class XrFakturaSprzedazyEN : XrFakturaSprzedazy1
    {
        public XrFakturaSprzedazyEN(CFaktura faktura) : base(faktura) { }
    }

    public class XrFakturaSprzedazyDE : XrFakturaSprzedazy1
    {
        public XrFakturaSprzedazyDE(CFaktura faktura) : base(faktura) { }
    }

    public class XrFakturaSprzedazy7 : XrFakturaSprzedazy6
    {
        public XrFakturaSprzedazy7(CFaktura faktura) : base(faktura) { }
    }

    public class XrFakturaSprzedazy8 : XrFakturaSprzedazy6
    {
        public XrFakturaSprzedazy8(CFaktura faktura) : base(faktura) { }
    }

    public class XrFakturaMarza1 : XrFakturaMarza2
    {
        public XrFakturaMarza1(CFakturaMarza faktura) : base(faktura) { }
    }

    public class XrFakturaProForma2 : XrFakturaProForma1
    {
        public XrFakturaProForma2(CFaktura faktura) : base(faktura) { }
    }
}

namespace Wydruki.RaportyPDF
{
    public class XrRachunek3 : XrRachunek2
    {
        public XrRachunek3(CRachunek rachunek) : base(rachunek) { }
    }

    // The grouped sales summary: the grouped layout of the purchase summary, fed the sales model.
    public class XrZestawienieFakturSprzedazyGrupowane : XrZestawienieFakturZakupuGrupowane
    {
        public XrZestawienieFakturSprzedazyGrupowane(CZestawienieFaktur zestawienie) : base(zestawienie) { }
    }
}
