/*
 * VAT transaction codes: each entry has a code, a description and four settable flags (FS, FZ, RS,
 * RZ). The provider returns the purchase or sales codes valid on a given date, or the single entry
 * that matches a given VAT rate on that date.
 */
using System;
using System.Collections.Generic;

namespace BaseClasses.Interfaces
{
    public interface ITransakcjaVATOpis
    {
         string Opis { get; set; }

         string Kod { get; set; }

         bool FS { get; set; }

         bool FZ { get; set; }

         bool RS { get; set; }

         bool RZ { get; set; }
    }

    public interface ITransakcjeVATProvider
    {
        IEnumerable<ITransakcjaVATOpis> PobierzKodyTransakcjiZakupu(DateTime dataWaznosci);

        IEnumerable<ITransakcjaVATOpis> PobierzKodyTransakcjiSprzedazy(DateTime dataWaznosci);

        ITransakcjaVATOpis PobierzTransakcjeZakupuDlaStawki(DateTime dataWaznosci, int stawkaVat);

        ITransakcjaVATOpis PobierzTransakcjeSprzedazyDlaStawki(DateTime dataWaznosci, int stawkaVat);
    }
}
