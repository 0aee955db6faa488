/*
 * A bindable list of invoice pricing rows that keeps the document totals in step with its rows.
 * Adding, deleting, replacing or clearing rows calls PrzeliczWszystko. That method resets the
 * shared LicznikCen and feeds each row's prices, VAT, quantity and discount into it. It then
 * writes the recomputed row prices and values back into the row and copies the calculator's totals
 * into the cached sum and discount fields. Removed rows that are not Added are marked Deleted and
 * kept in DeletedRows. Changes to the paid amount and to the row count are raised as events whose
 * handlers are swapped in lock-free. Moving rows does not recalculate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BaseClasses.Enums;
using BaseClasses.PriceComputator;
using System.ComponentModel;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;

namespace BaseClasses
{
    public class CNowaWycenaFaktury: BindingList<CWierszWycenyFaktury>, IPozycjeWyceny
    {
        /// <summary>
        /// Rows taken out of the list whose status was not Added, kept with status Deleted.
        /// DodajWiersz(row) takes an entry back out when a row with the same IdWZ and IdWWZ is
        /// added again.
        /// </summary>
        private readonly List<CWierszWycenyFaktury> fDeletedRows = new List<CWierszWycenyFaktury>();

        /// <summary>
        /// One calculator serves every recalculation. It is reset at the start of each
        /// PrzeliczWszystko, so its sums describe the list only as of the last such call.
        /// </summary>
        private readonly LicznikCen fLicznikCen;
        private SposobLiczenia fSposobLiczenia;
        /// <summary>
        /// Cached totals, written only by PrzeliczWszystko. fZaplacono is the exception: it is set
        /// from outside through Zaplacono.
        /// </summary>
        private decimal fZaplacono, fRabatBrutto, fRabatNetto, fSumaBrutto, fSumaBrutoPoRabacie, fSumaNetto, fSumaNettoPoRabacie, fSumaPodatek;

        private decimal fDomyslnaIlosc;
        private int fDomyslnaStawkaVAT;
        private decimal fDomyslnyRabat;

        private EventHandler<ZmianaZaplaconoEventArgs> fZmianaZaplacono;
        private EventHandler<ZmianaLiczbyWierszyEventArgs> fZmianaLiczbyWierszy;

        /// <summary>
        /// Rows get quantity 1, discount 0 and VAT rate 23 by default. The calculator gets
        /// precision 2 and starts in net-price mode.
        /// </summary>
        public CNowaWycenaFaktury()
        {
            DomyslnaIlosc = 1;
            DomyslnyRabat = 0;
            DomyslnaStawkaVAT = 23;
            fSposobLiczenia = SposobLiczenia.PoCenachNetto;
            fLicznikCen = new LicznikCen(2, fSposobLiczenia);
        }

        /// <summary>
        /// The defaults are not set here, so they stay zero: rows from DodajWiersz() start with
        /// quantity 0 and VAT rate 0 unless the caller sets DomyslnaIlosc and DomyslnaStawkaVAT.
        /// </summary>
        public CNowaWycenaFaktury(int dokladnoscObliczen)
        {
            fSposobLiczenia = SposobLiczenia.PoCenachNetto;
            fLicznikCen = new LicznikCen(dokladnoscObliczen, fSposobLiczenia);
        }

        /// <summary>
        /// Returns the field itself, so callers change the same list this object adds to.
        /// </summary>
        public List<CWierszWycenyFaktury> DeletedRows
        {
            get { return fDeletedRows; }
        }

        public int DokladnoscObliczenCena
        {
            get { return this.fLicznikCen.DokladnoscObliczenCena; }
            set { this.fLicznikCen.DokladnoscObliczenCena = value; }
        }

        public int DokladnoscObliczenIlosc
        {
            get { return this.fLicznikCen.DokladnoscObliczenIlosc; }
            set { this.fLicznikCen.DokladnoscObliczenIlosc = value; }
        }

        public decimal DomyslnaIlosc
        {
            get { return fDomyslnaIlosc; }
            set { fDomyslnaIlosc = value; }
        }

        public int DomyslnaStawkaVAT
        {
            get { return fDomyslnaStawkaVAT; }
            set { fDomyslnaStawkaVAT = value; }
        }

        public decimal DomyslnyRabat
        {
            get { return fDomyslnyRabat; }
            set { fDomyslnyRabat = value; }
        }

        /// <summary>
        /// Gross after discount minus the paid amount, e.g. 123.00 − 100.00 = 23.00. It is negative
        /// when overpaid. It reads the cached total, so it reflects the last PrzeliczWszystko.
        /// </summary>
        public decimal DoZaplaty
        {
            get { return fSumaBrutoPoRabacie - fZaplacono; }
        }

        public LicznikCen LicznikCen
        {
            get { return fLicznikCen; }
        }

        /// <summary>
        /// The list itself is returned, so enumeration sees the live rows.
        /// </summary>
        public IEnumerable<IWierszPrzeliczalny> Pozycje
        {
            get { return this; }
        }

        #region IPozycjeWyceny Members

        public decimal RabatBrutto
        {
            get { return fRabatBrutto; }
        }

        private void UstawRabatBrutto(decimal rabatBrutto)
        {
            this.fRabatBrutto = rabatBrutto;
        }

        public decimal RabatNetto
        {
            get { return fRabatNetto; }
        }

        private void UstawRabatNetto(decimal rabatNetto)
        {
            this.fRabatNetto = rabatNetto;
        }

        public SposobLiczenia SposobLiczenia
        {
            get { return fSposobLiczenia; }
            // Setting the same mode does nothing. On a change, each row's price in the new leading
            // mode is rounded to DokladnoscObliczenCena places away from zero (10.005 → 10.01 at
            // 2). The whole list is then recalculated in that mode.
            set
            {
                if (fSposobLiczenia != value)
                {
                    fSposobLiczenia = value;
                    if (value == SposobLiczenia.PoCenachNetto)
                    {
                        for (int index = 0; index < Count; index++)
                            this[index].CenaNetto = Math.Round(this[index].CenaNetto, DokladnoscObliczenCena, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        for (int index = 0; index < Count; index++)
                            this[index].CenaBrutto = Math.Round(this[index].CenaBrutto, DokladnoscObliczenCena, MidpointRounding.AwayFromZero);
                    }
                    PrzeliczWszystko();
                }
            }
        }

        public decimal SumaBrutto
        {
            get { return fSumaBrutto; }
        }

        private void UstawSumaBrutto(decimal sumaBrutto)
        {
            this.fSumaBrutto = sumaBrutto;
        }

        public decimal SumaBruttoPoRabacie
        {
            get { return fSumaBrutoPoRabacie; }
        }

        private void UstawSumaBruttoPoRabacie(decimal sumaBruttoPoRabacie)
        {
            this.fSumaBrutoPoRabacie = sumaBruttoPoRabacie;
        }

        public decimal SumaNetto
        {
            get { return fSumaNetto; }
        }

        private void UstawSumaNetto(decimal sumaNetto)
        {
            this.fSumaNetto = sumaNetto;
        }

        public decimal SumaNettoPoRabacie
        {
            get { return fSumaNettoPoRabacie; }
        }

        private void UstawSumaNettoPoRabacie(decimal sumaNettoPoRabacie)
        {
            this.fSumaNettoPoRabacie = sumaNettoPoRabacie;
        }

        public decimal SumaPodatek
        {
            get { return fSumaPodatek; }
        }

        private void ustawSumaPodatyk(decimal sumaPodatek)
        {
            this.fSumaPodatek = sumaPodatek;
        }

        public decimal Zaplacono
        {
            get { return fZaplacono; }
            // Raises ZmianaKwotyZaplaconej only when the value really changes. Totals are not
            // recalculated; DoZaplaty is computed on read.
            set
            {
                if (this.fZaplacono != value)
                {
                    this.fZaplacono = value;
                    if (fZmianaZaplacono!=null)
                        fZmianaZaplacono(this, new ZmianaZaplaconoEventArgs(this.fZaplacono));
                }
            }
        }

        /// <summary>
        /// Add and remove read the current delegate and build the combined or reduced one.
        /// CompareExchange stores it only if no other thread replaced the field in between;
        /// otherwise the loop retries with the newer delegate.
        /// </summary>
        public event EventHandler<ZmianaZaplaconoEventArgs> ZmianaKwotyZaplaconej
        {
            add
            {
                EventHandler<ZmianaZaplaconoEventArgs> handler = this.fZmianaZaplacono;
                EventHandler<ZmianaZaplaconoEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<ZmianaZaplaconoEventArgs>>(ref this.fZmianaZaplacono, (EventHandler<ZmianaZaplaconoEventArgs>)Delegate.Combine(handler2, value), handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler<ZmianaZaplaconoEventArgs> handler = this.fZmianaZaplacono;
                EventHandler<ZmianaZaplaconoEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange<EventHandler<ZmianaZaplaconoEventArgs>>(ref this.fZmianaZaplacono, (EventHandler<ZmianaZaplaconoEventArgs>)Delegate.Remove(handler2, value), handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Same CompareExchange retry pattern as ZmianaKwotyZaplaconej.
        /// </summary>
        public event EventHandler<ZmianaLiczbyWierszyEventArgs> ZmianaLiczbyWierszy
        {
            add
            {
                EventHandler<ZmianaLiczbyWierszyEventArgs> handler = this.fZmianaLiczbyWierszy;
                EventHandler<ZmianaLiczbyWierszyEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange(ref this.fZmianaLiczbyWierszy, (EventHandler<ZmianaLiczbyWierszyEventArgs>)Delegate.Combine(handler2, value), handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler<ZmianaLiczbyWierszyEventArgs> handler = this.fZmianaLiczbyWierszy;
                EventHandler<ZmianaLiczbyWierszyEventArgs> handler2;
                do
                {
                    handler2 = handler;
                    handler = Interlocked.CompareExchange(ref this.fZmianaLiczbyWierszy, (EventHandler<ZmianaLiczbyWierszyEventArgs>)Delegate.Remove(handler2, value), handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Sends the current Count, so it must be called after the list change it reports.
        /// </summary>
        private void WyzwolZmianaLiczbyWierszy()
        {
            if (fZmianaLiczbyWierszy != null)
                fZmianaLiczbyWierszy(this, new ZmianaLiczbyWierszyEventArgs(this.Count));
        }

        #endregion

        #region IPozycjeWyceny Members

        /// <summary>
        /// Returns -1 when the row is not in the list.
        /// </summary>
        public int DajIndeksWiersza(CWierszWycenyFaktury nowyWiersz)
        {
            return this.IndexOf(nowyWiersz);
        }

        /// <summary>
        /// The row gets the defaults, then the requested status, then is appended. Totals are
        /// recalculated before the event, so handlers see the new totals and Count.
        /// </summary>
        public CWierszWycenyFaktury DodajWiersz(StatusWiersza status = StatusWiersza.Unchanged)
        {
            CWierszWycenyFaktury nowyWiersz = new CWierszWycenyFaktury();
            ustawDomyslneWartosciWiersza(nowyWiersz);
            nowyWiersz.Status = status;
            this.Add(nowyWiersz);
            PrzeliczWszystko();
            this.WyzwolZmianaLiczbyWierszy();
            return nowyWiersz;
        }

        public void DodajWiersz(CWierszWycenyFaktury wierszWyceny)
        {
            this.Add(wierszWyceny);
            // A row that comes back with the same IdWZ and IdWWZ as a row pending deletion cancels
            // that deletion. Only the first match is removed.
            var target = this.fDeletedRows.FirstOrDefault(w => w.NumeryId.IdWZ == wierszWyceny.NumeryId.IdWZ && w.NumeryId.IdWWZ == wierszWyceny.NumeryId.IdWWZ);
            if (target != null)
                this.fDeletedRows.Remove(target);
            PrzeliczWszystko();
            this.WyzwolZmianaLiczbyWierszy();
        }

        /// <summary>
        /// Moves the row one place down by removing and reinserting it; e.g. index 0 of 3 rows ends
        /// at index 1. The last index or an out-of-range index does nothing. No recalculation or
        /// event follows.
        /// </summary>
        public void MoveRowDown(int numerWiersza)
        {
            if (numerWiersza >= 0 && numerWiersza < Count - 1)
            {
                CWierszWycenyFaktury wierszSchodzacy = this[numerWiersza];
                Remove(wierszSchodzacy);
                Insert(numerWiersza + 1, wierszSchodzacy);
            }
        }

        /// <summary>
        /// Mirror of MoveRowDown: index 0 or an out-of-range index is ignored.
        /// </summary>
        public void MoveRowUp(int numerWiersza)
        {
            if (numerWiersza > 0 && numerWiersza < Count)
            {
                CWierszWycenyFaktury wierszWejdzie = this[numerWiersza];
                Remove(wierszWejdzie);
                Insert(numerWiersza - 1, wierszWejdzie);
            }
        }

        public void PrzeliczWszystko()
        {
            // The reset keeps sums from the previous pass from being added again. Copying the mode
            // makes a change made through SposobLiczenia take effect.
            fLicznikCen.Wyzeruj();
            this.fLicznikCen.SposobLiczenia = this.SposobLiczenia;
            for (int index = 0; index < Count; index++)
            {
                // The row enters the totals with its current input values, before they are
                // overwritten below.
                this.fLicznikCen.DodajWierszDoSumy(this[index].CenaNetto, this[index].CenaBrutto, this[index].VAT,
                                                                  this[index].Ilosc, this[index].Rabat);
                decimal cenaNetto, cenaBrutto, cenaNettoPR, cenaBruttoPR, wartoscNetto, wartoscBrutto, wartoscNettoPR, wartoscBruttoPR;
                this.fLicznikCen.PrzeliczWierszCenowy(this[index].CenaNetto, this[index].CenaBrutto, this[index].VAT, this[index].Ilosc, this[index].Rabat,
                   out cenaNetto, out cenaBrutto, out cenaNettoPR, out cenaBruttoPR, out wartoscNetto, out wartoscBrutto, out wartoscNettoPR, out wartoscBruttoPR);
                // Rows end each pass holding the calculator's recomputed prices and values.
                this[index].CenaNetto = cenaNetto;
                this[index].CenaBrutto = cenaBrutto;
                this[index].CenaNettoPoRabacie = cenaNettoPR;
                this[index].CenaBruttoPoRabacie = cenaBruttoPR;
                this[index].WartoscNetto = wartoscNetto;
                this[index].WartoscBrutto = wartoscBrutto;
                this[index].WartoscNettoPoRabacie = wartoscNettoPR;
                this[index].WartoscBruttoPoRabacie = wartoscBruttoPR;
            }
            // Called once every row has been added, before the totals are read.
            this.fLicznikCen.ObliczStawkiVAT();
            UstawSumaNetto(this.fLicznikCen.SumaNetto);
            UstawSumaBrutto(this.fLicznikCen.SumaBrutto);
            UstawSumaNettoPoRabacie(this.fLicznikCen.SumaNettoPoRabacie);
            UstawSumaBruttoPoRabacie(this.fLicznikCen.SumaBruttoPoRabacie);
            ustawSumaPodatyk(this.fLicznikCen.SumaPodatek);
            // Discount is stored as after-discount minus before-discount: net 100.00 before and
            // 90.00 after gives RabatNetto −10.00.
            this.UstawRabatNetto(this.fLicznikCen.SumaNettoPoRabacie - this.fLicznikCen.SumaNetto);
            this.UstawRabatBrutto(this.fLicznikCen.SumaBruttoPoRabacie - this.fLicznikCen.SumaBrutto);
        }

        /// <summary>
        /// Targets the last row. On an empty list the index is −1, so nothing changes and false is
        /// returned.
        /// </summary>
        public bool UsunWiersz(bool ignoreCanEdit)
        {
            return UsunWiersz(Count - 1, ignoreCanEdit);
        }

        /// <summary>
        /// Returns false with no change when the index is out of range, or when the row cannot be
        /// edited and ignoreCanEdit is false. Added rows are dropped without a record. Other rows
        /// are marked Deleted and, if storeInDeletedRows, kept in DeletedRows. raiseEvents=false
        /// suppresses only the row-count event; totals are always recalculated.
        /// </summary>
        public bool UsunWiersz(int numerWiersza, bool ignoreCanEdit = false, bool storeInDeletedRows = true, bool raiseEvents = true)
        {
            if (numerWiersza >= 0 && numerWiersza < Count)
            {
                CWierszWycenyFaktury wierszWyceny = this[numerWiersza];
                if (wierszWyceny.CanEdit || ignoreCanEdit)
                {
                    if (wierszWyceny.Status != StatusWiersza.Added)
                    {
                        wierszWyceny.Status = StatusWiersza.Deleted;
                        if (storeInDeletedRows)
                            fDeletedRows.Add(wierszWyceny);
                    }
                    RemoveAt(numerWiersza);
                    PrzeliczWszystko();
                    if (raiseEvents)
                        this.WyzwolZmianaLiczbyWierszy();
                    return true;
                }
            }
            return false;
        }

        public void WyczyscWszystko()
        {
            // Rows removed by Clear are neither marked Deleted nor put in DeletedRows. The event
            // fires only if there were rows.
            int ile = Count;
            Clear();
            PrzeliczWszystko();
            if (ile > 0)
                this.WyzwolZmianaLiczbyWierszy();
        }

        /// <summary>
        /// use this only to replace existing row in the list
        /// </summary>
        public CWierszWycenyFaktury PodstawNowyWiersz(int index)
        {
            // The old row, unless its status is Added, is marked Deleted and kept for deletion; a
            // fresh default row with status Added takes its place at the same index.
            CWierszWycenyFaktury noweDaneWiersza = this[index];
            // Read before the status is changed below, since it decides both the marking and the
            // DeletedRows entry.
            bool bylZapisany = noweDaneWiersza.Status != StatusWiersza.Added;
            if (bylZapisany)
                noweDaneWiersza.Status = StatusWiersza.Deleted;
            CWierszWycenyFaktury nowyWiersz = new CWierszWycenyFaktury();
            ustawDomyslneWartosciWiersza(nowyWiersz);
            nowyWiersz.Status = StatusWiersza.Added;
            // Insert comes before Remove so the new row keeps the index. With the old row at 2,
            // the new row goes to 2 and the old one shifts to 3 before it is removed. The
            // row-count event fires although Count is unchanged.
            this.Insert(index, nowyWiersz);
            Remove(noweDaneWiersza);
            if (bylZapisany)
                fDeletedRows.Add(noweDaneWiersza);
            PrzeliczWszystko();
            WyzwolZmianaLiczbyWierszy();
            return nowyWiersz;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets a row to the list defaults with a fresh NumeryId and a new Guid string.
        /// CenaBrutto and the after-discount prices are not set here; the PrzeliczWszystko that
        /// follows each caller fills them.
        /// </summary>
        private void ustawDomyslneWartosciWiersza(CWierszWycenyFaktury wiersz)
        {
            // Callers overwrite this status afterwards: DodajWiersz with its argument,
            // PodstawNowyWiersz with Added.
            wiersz.Status = StatusWiersza.Unchanged;
            wiersz.CanEdit = true;
            wiersz.IsNameEditable = true;
            wiersz.NumeryId = new CNumeryId();
            wiersz.CenaNetto = decimal.Zero;
            wiersz.Ilosc = DomyslnaIlosc;
            wiersz.Jednostka = string.Empty;
            wiersz.NazwaTowaru = string.Empty;
            wiersz.OpisTowaru = string.Empty;
            wiersz.Rabat = DomyslnyRabat;
            wiersz.VAT = DomyslnaStawkaVAT;
            wiersz.WartoscBrutto = decimal.Zero;
            wiersz.WartoscBruttoPoRabacie = decimal.Zero;
            wiersz.WartoscNetto = decimal.Zero;
            wiersz.WartoscNettoPoRabacie = decimal.Zero;
            wiersz.Guid = GlobalHelper.GetNewGuidAsString();
        }

        #endregion
    }
}
