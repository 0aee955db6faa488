/*
 * Supplies VAT transaction codes for sales and purchases, each paired with flags and a
 * description, and picks the set by a validity date. All four public methods compare only the date
 * part of that argument with one fixed cutoff date. Dates before the cutoff get the first set of
 * codes and dates on or after it get the second. The two list methods return every code allowed
 * for that period. The two rate methods map a single integer VAT rate to one code. The class keeps
 * no state, so calls may come in any order and each call builds new objects.
 */
using BaseClasses;
using BaseClasses.Interfaces;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using System;
using System.Collections.Generic;

namespace DatabaseLibraries.DatabaseObjectProvider.Cache
{
    /// <summary>
    /// Stateless implementation of ITransakcjeVATProvider. Every descriptor is built from constants
    /// on Definicje. The period is chosen per call from the date argument, so one instance can
    /// serve dates on both sides of the cutoff.
    /// </summary>
    public class TransakcjeVATProvider : ITransakcjeVATProvider
    {
        /// <summary>
        /// Nothing is initialised here, and no method reads instance state, so a shared instance
        /// and a fresh one behave the same.
        /// </summary>
        public TransakcjeVATProvider()
        { 
        }

        /// <summary>
        /// Returns the sales-side codes valid at dataWaznosci: 17 entries before the cutoff and 15
        /// on or after it. Entries keep their insertion order, and callers see the list through
        /// IEnumerable.
        /// </summary>
        public IEnumerable<ITransakcjaVATOpis> PobierzKodyTransakcjiSprzedazy(DateTime dataWaznosci)
        {
            // A new list is made on every call, so a caller that casts and changes it does not
            // change what later calls return.
            List<ITransakcjaVATOpis> transakcje = new List<ITransakcjaVATOpis>();
            // Only the Date part is compared. A value of 23:59 on the day before the cutoff still
            // takes this branch, and midnight on the cutoff day takes the else branch.
            if (dataWaznosci.Date < new DateTime(2020, 10, 1))
            {
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_VAT_MARZA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_VAT_MARZA });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_PROCEDURY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_PROCEDURY });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_PROCEDURY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI_PROCEDURY });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_TTWA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_TTWA });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_TTWA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI_TTWA });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_USLUGA_ZAGRANICZNA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_USLUGA_ZAGRANICZNA });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_USLUGA_ZAGRANICZNA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI_USLUGA_ZAGRANICZNA });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_INNY_KRAJ_UE, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_INNY_KRAJ_UE });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_INNY_KRAJ_UE, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI_INNY_KRAJ_UE });
                // From here on, entries set FS = false and FZ = true explicitly, while keeping RS
                // = true. The entries above set only FS and RS, so whatever FZ holds on them comes
                // from TransakcjaVATOpis itself.
                transakcje.Add(new TransakcjaVATOpis { FS = false, FZ = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_ZW, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZW });
                transakcje.Add(new TransakcjaVATOpis { FS = false, FZ = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_ZW_I_INNI, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZW_I_INNI });
                transakcje.Add(new TransakcjaVATOpis { FS = false, FZ = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_ZW_PROCEDURY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZW_PROCEDURY });
                transakcje.Add(new TransakcjaVATOpis { FS = false, FZ = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_ZW_I_INNI_PROCEDURY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZW_I_INNI_PROCEDURY });
                transakcje.Add(new TransakcjaVATOpis { FS = false, FZ = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_ZW_USLUGA_ZAGRANICZNA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZW_USLUGA_ZAGRANICZNA });
                transakcje.Add(new TransakcjaVATOpis { FS = false, FZ = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_ZW_I_INNI_USLUGA_ZAGRANICZNA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZW_I_INNI_USLUGA_ZAGRANICZNA });
            }
            else
            {
                // This branch repeats the first ten sales entries unchanged. It drops
                // TRANSAKCJA_VAT_SPR_I_INNI_INNY_KRAJ_UE and both ZW..._USLUGA_ZAGRANICZNA
                // entries, and adds one entry at the end. A code valid only before the cutoff will
                // not appear in a list fetched for a later date.
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_VAT_MARZA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_VAT_MARZA });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_PROCEDURY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_PROCEDURY });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_PROCEDURY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI_PROCEDURY });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_TTWA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_TTWA });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_TTWA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI_TTWA });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_USLUGA_ZAGRANICZNA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_USLUGA_ZAGRANICZNA });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_USLUGA_ZAGRANICZNA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI_USLUGA_ZAGRANICZNA });
                transakcje.Add(new TransakcjaVATOpis { FS = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_INNY_KRAJ_UE, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_INNY_KRAJ_UE });
                transakcje.Add(new TransakcjaVATOpis { FS = false, FZ = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_ZW, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZW });
                transakcje.Add(new TransakcjaVATOpis { FS = false, FZ = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_ZW_I_INNI, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZW_I_INNI });
                // The code constant is the same as in the first branch, but the description comes
                // from the _2020 variant. A lookup by Kod therefore gives a different Opis
                // depending on the date.
                transakcje.Add(new TransakcjaVATOpis { FS = false, FZ = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_ZW_PROCEDURY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZW_PROCEDURY_2020 });
                // Same pattern as the previous line: the code stays the same, and only the
                // description switches to its _2020 constant.
                transakcje.Add(new TransakcjaVATOpis { FS = false, FZ = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_ZW_I_INNI_PROCEDURY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZW_I_INNI_PROCEDURY_2020 });

                // This is the only sales code that appears just on or after the cutoff. It carries
                // the same flag pattern as the other ZW entries.
                transakcje.Add(new TransakcjaVATOpis { FS = false, FZ = true, RS = true, Kod = Definicje.TRANSAKCJA_VAT_WYSYLKA_WEWN_W_ZWOLNIENIACH_UE, Opis = Definicje.OPIS_TRANSAKCJA_VAT_WYSYLKA_WEWN_W_ZWOLNIENIACH_UE });
            }

            // Both branches return the list they built. There is no branch that yields an empty
            // result for a valid date.
            return transakcje;
        }
        
        /// <summary>
        /// Returns the purchase-side codes valid at dataWaznosci: 15 entries before the cutoff and
        /// 14 on or after it. Every entry sets FZ and RZ to true and no entry sets FS or RS.
        /// </summary>
        public IEnumerable<ITransakcjaVATOpis> PobierzKodyTransakcjiZakupu(DateTime dataWaznosci)
        {
            // A fresh list per call, for the same reason as in the sales method.
            List<ITransakcjaVATOpis> transakcje = new List<ITransakcjaVATOpis>();
            // This is the same date-only cutoff test as the sales method, so the sales and
            // purchase lists for one date always come from the same period.
            if (dataWaznosci.Date < new DateTime(2020, 10, 1))
            {
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_ZAKUP, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZAKUP });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_NABYTEK, Opis = Definicje.OPIS_TRANSAKCJA_VAT_NABYTEK });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_USLUGA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_USLUGA });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_ZAKUP_I_INNI, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZAKUP_I_INNI });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_WSPOLNOTOWYCH, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_WSPOLNOTOWYCH });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_TRANSAKCJA_PODLEGLA_MOSS, Opis = Definicje.OPIS_TRANSAKCJA_VAT_TRANSAKCJA_PODLEGLA_MOSS });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_WSPOLNOTOWYCH, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI_WSPOLNOTOWYCH });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_TRANSAKCJA_PODLEGLA_MOSS, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI_TRANSAKCJA_PODLEGLA_MOSS });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_ZAKUP_PROCEDURY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZAKUP_PROCEDURY });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_ZAKUP_TTWA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZAKUP_TTWA });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_NABYTEK_WSPOLNOTOWY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_NABYTEK_WSPOLNOTOWY });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_USLUGA_WSPOLNOTOWA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_USLUGA_WSPOLNOTOWA });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_ZAKUP_I_INNI_PROCEDURY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZAKUP_I_INNI_PROCEDURY });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_ZAKUP_I_INNI_TTWA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZAKUP_I_INNI_TTWA });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_USLUGA_WSPOLNOTOWA_I_INNI, Opis = Definicje.OPIS_TRANSAKCJA_VAT_USLUGA_WSPOLNOTOWA_I_INNI });
            }
            else
            {
                // After the cutoff, most Kod values come from different constants than before,
                // such as the _2020, _WEW, _NAB, _USLUGI, _WEWN and _INNE ones. Several Opis
                // values still come from the constants used in the first branch. Code comparisons
                // across the cutoff must therefore go by Kod, not by Opis.
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_ZAKUP_2020, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZAKUP });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_NABYTEK_2020, Opis = Definicje.OPIS_TRANSAKCJA_VAT_NABYTEK });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_USLUGA_2020, Opis = Definicje.OPIS_TRANSAKCJA_VAT_USLUGA_2020 });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_ZAKUP_I_INNI_2020, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZAKUP_I_INNI_2020 });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_WSPOLNOTOWYCH_2020, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_WSPOLNOTOWYCH });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_WEW, Opis = Definicje.OPIS_TRANSAKCJA_VAT_TRANSAKCJA_PODLEGLA_MOSS });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_NAB, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI_WSPOLNOTOWYCH });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_USLUGI, Opis = Definicje.OPIS_TRANSAKCJA_VAT_SPR_I_INNI_TRANSAKCJA_PODLEGLA_MOSS });

                // This second group continues the purchase list for the later period. Its codes
                // are the ones PobierzTransakcjeZakupuDlaStawki returns for the bz and tt rates in
                // its later branch.
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_NABYTEK_WEWN, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZAKUP_TTWA });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_NABYTEK_WEWN_I_INNI, Opis = Definicje.OPIS_TRANSAKCJA_VAT_NABYTEK_WSPOLNOTOWY });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_NABYTEK_INNE, Opis = Definicje.OPIS_TRANSAKCJA_VAT_NABYTEK_INNE });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_NABYTEK_INNE_I_INNI, Opis = Definicje.OPIS_TRANSAKCJA_VAT_NABYTEK_INNE_I_INNI });
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_USLUGA_WYKON_PODATNICY, Opis = Definicje.OPIS_TRANSAKCJA_VAT_ZAKUP_I_INNI_TTWA });
                // TRANSAKCJA_VAT_USLUGA_WSPOLNOTOWA is one of the few purchase codes present in
                // both periods. Here it is paired with a different description constant than in
                // the first branch.
                transakcje.Add(new TransakcjaVATOpis { FZ = true, RZ = true, Kod = Definicje.TRANSAKCJA_VAT_USLUGA_WSPOLNOTOWA, Opis = Definicje.OPIS_TRANSAKCJA_VAT_USLUGA_WSPOLNOTOWA_I_INNI });
            }

            return transakcje;
        }

        /// <summary>
        /// Maps a sales VAT rate to a single descriptor that carries only Kod, with no flags or
        /// description set. Callers needing Opis must match Kod against the list from
        /// PobierzKodyTransakcjiSprzedazy. For example, rate 8 gives TRANSAKCJA_VAT_SPR_I_INNI_TTWA
        /// in either period, and rate 7 gives the same code.
        /// </summary>
        public ITransakcjaVATOpis PobierzTransakcjeSprzedazyDlaStawki(DateTime dataWaznosci, int stawkaVat)
        {
            // The same date-only cutoff decides which rate table applies. The two tables differ
            // only in how StawkiVAT.bz is handled.
            if (dataWaznosci.Date < new DateTime(2020, 10, 1))
            {
                // Literal rates are tested before the StawkiVATHelper.ToInt values. If an enum
                // member ever converted to 5, 7, 8, 22 or 23, the literal branch would win and the
                // enum branch would never be reached.
                if (stawkaVat == 5)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_TTWA };
                else if (stawkaVat == 7 || stawkaVat == 8)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_TTWA };
                else if (stawkaVat == 22 || stawkaVat == 23)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_USLUGA_ZAGRANICZNA };
                else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.bz))
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_INNY_KRAJ_UE };
                else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.oo))
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_USLUGA_ZAGRANICZNA };
                else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.np))
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR };
            }
            else
            {
                // In this branch, the bz rate returns a descriptor with no Kod at all, the same
                // result as an unknown rate. Code that calls this method must handle a missing
                // code even for a rate the method recognises.
                if (stawkaVat == 5)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_TTWA };
                else if (stawkaVat == 7 || stawkaVat == 8)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_TTWA };
                else if (stawkaVat == 22 || stawkaVat == 23)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_USLUGA_ZAGRANICZNA };
                else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.bz))
                    return new TransakcjaVATOpis { };
                else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.oo))
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_USLUGA_ZAGRANICZNA };
                else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.np))
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR };
            }

            // Any rate not matched above falls through to here, including 0, negative values and
            // any other integer. The caller gets an empty descriptor rather than null or an
            // exception.
            return new TransakcjaVATOpis();
        }

        /// <summary>
        /// Maps a purchase VAT rate to a descriptor holding only Kod. Unlike the sales method, it
        /// recognises StawkiVAT.bz and StawkiVAT.tt and ignores oo and np, which fall through to
        /// the empty result.
        /// </summary>
        public ITransakcjaVATOpis PobierzTransakcjeZakupuDlaStawki(DateTime dataWaznosci, int stawkaVat)
        {
            // The cutoff test matches the other three methods, so a rate mapped here fits the
            // purchase list returned for the same date.
            if (dataWaznosci.Date < new DateTime(2020, 10, 1))
            {
                // The rate groups here match the sales method (5, then 7 or 8, then 22 or 23), but
                // each group maps to a purchase code. For example, rate 23 before the cutoff gives
                // TRANSAKCJA_VAT_SPR_I_INNI_TRANSAKCJA_PODLEGLA_MOSS.
                if (stawkaVat == 5)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_TRANSAKCJA_PODLEGLA_MOSS };
                else if (stawkaVat == 7 || stawkaVat == 8)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_WSPOLNOTOWYCH };
                else if (stawkaVat == 22 || stawkaVat == 23)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_TRANSAKCJA_PODLEGLA_MOSS };
                else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.bz))
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_ZAKUP_PROCEDURY };
                else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.tt))
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_NABYTEK_WSPOLNOTOWY };
            }
            else
            {
                // Each code returned in this branch is one of the later purchase-list codes. For
                // example, rate 22 gives TRANSAKCJA_VAT_SPR_I_INNI_USLUGI and tt gives
                // TRANSAKCJA_VAT_NABYTEK_WEWN_I_INNI.
                if (stawkaVat == 5)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_WEW };
                else if (stawkaVat == 7 || stawkaVat == 8)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_NAB };
                else if (stawkaVat == 22 || stawkaVat == 23)
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_SPR_I_INNI_USLUGI };
                else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.bz))
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_NABYTEK_WEWN };
                else if (stawkaVat == StawkiVATHelper.ToInt(StawkiVAT.tt))
                    return new TransakcjaVATOpis { Kod = Definicje.TRANSAKCJA_VAT_NABYTEK_WEWN_I_INNI };
            }

            // This fallback works like the sales method: an unmatched rate yields a new descriptor
            // with nothing set.
            return new TransakcjaVATOpis();
        }
    }
}
