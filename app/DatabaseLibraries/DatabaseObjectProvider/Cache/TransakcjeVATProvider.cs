/*
 * Supplies VAT transaction descriptors, each pairing a Kod with an Opis and carrying some of the
 * FS, FZ, RS and RZ flags, for sales and purchases. Every public method splits on one fixed cutoff
 * date and picks one of two hard-coded sets. The list methods return the full set for the period,
 * and the rate methods return a single descriptor chosen by VAT rate. The class holds no state, so
 * calls can come in any order and every call builds new objects.
 */
using System;
using System.Collections.Generic;
using BaseClasses.Interfaces;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using BaseClasses;

namespace DatabaseLibraries.DatabaseObjectProvider.Cache
{
    /// <summary>
    /// Each Kod returned by a rate method also appears as a Kod in the list that the matching list
    /// method returns for the same period. Editing a code in one place without the other breaks
    /// that match.
    /// </summary>
    public class TransakcjeVATProvider: ITransakcjeVATProvider
    {
        #region ITransakcjeVATProvider Members

        /// <summary>
        /// Nothing to set up, because all data lives in the method bodies.
        /// </summary>
        public TransakcjeVATProvider()
        {
        }

        /// <summary>
        /// Builds a new list on each call, so a caller can change the returned list or its entries
        /// without affecting later calls. The list has 17 entries before the cutoff and 15 from the
        /// cutoff on.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ITransakcjaVATOpis> PobierzKodyTransakcjiSprzedazy(DateTime dataWaznosci)
        {
            List<ITransakcjaVATOpis> result = new List<ITransakcjaVATOpis>();

            // Only the date part is compared, so the time of day never moves a value across the
            // cutoff. A value at 23:59 on the day before the cutoff takes this branch. Midnight on
            // the cutoff day itself takes the else branch.
            if (dataWaznosci.Date < new DateTime(2020, 10, 1))
            {
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087434711", Opis = "1087434717" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087434312", Opis = "1087434366" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087434437", Opis = "1087434443" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087433058", Opis = "1087433064" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087433213", Opis = "1087433187" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087432814", Opis = "1087432851" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087432942", Opis = "1087433491" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087433616", Opis = "1087433605" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087433230", Opis = "1087433268" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087433327", Opis = "1087433365" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087433352", Opis = "1087433406" });
                // These sales entries clear FS and set FZ instead, unlike the entries above them.
                // Every sales entry keeps RS set.
                result.Add(new TransakcjaVATOpis() { FS = false, FZ = true, RS = true, Kod = "1087427895", Opis = "1087427896" });
                result.Add(new TransakcjaVATOpis() { FS = false, FZ = true, RS = true, Kod = "1087428025", Opis = "1087428010" });
                result.Add(new TransakcjaVATOpis() { FS = false, FZ = true, RS = true, Kod = "1087427701", Opis = "1087427686" });
                result.Add(new TransakcjaVATOpis() { FS = false, FZ = true, RS = true, Kod = "1087428413", Opis = "1087428398" });
                result.Add(new TransakcjaVATOpis() { FS = false, FZ = true, RS = true, Kod = "1087428605", Opis = "1087428590" });
                result.Add(new TransakcjaVATOpis() { FS = false, FZ = true, RS = true, Kod = "1087428225", Opis = "1087428274" });
            }
            else
            {
                // The first ten entries repeat the pre-cutoff FS entries unchanged. The pre-cutoff
                // entry with Kod 1087433352 has no match here, and
                // PobierzTransakcjeSprzedazyDlaStawki also stops returning that Kod from the
                // cutoff on.
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087434711", Opis = "1087434717" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087434312", Opis = "1087434366" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087434437", Opis = "1087434443" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087433058", Opis = "1087433064" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087433213", Opis = "1087433187" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087432814", Opis = "1087432851" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087432942", Opis = "1087433491" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087433616", Opis = "1087433605" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087433230", Opis = "1087433268" });
                result.Add(new TransakcjaVATOpis() { FS = true, RS = true, Kod = "1087433327", Opis = "1087433365" });
                result.Add(new TransakcjaVATOpis() { FS = false, FZ = true, RS = true, Kod = "1087427895", Opis = "1087427896" });
                result.Add(new TransakcjaVATOpis() { FS = false, FZ = true, RS = true, Kod = "1087428025", Opis = "1087428010" });
                // The Kod values on this line and the next match the pre-cutoff entries, but their
                // Opis values differ. The entry after them has a Kod that does not appear before
                // the cutoff.
                result.Add(new TransakcjaVATOpis() { FS = false, FZ = true, RS = true, Kod = "1087427701", Opis = "1087426897" });
                result.Add(new TransakcjaVATOpis() { FS = false, FZ = true, RS = true, Kod = "1087428413", Opis = "1087426562" });
                result.Add(new TransakcjaVATOpis() { FS = false, FZ = true, RS = true, Kod = "1087426759", Opis = "1087426760" });
            }
            return result;
        }

        /// <summary>
        /// Works like the sales list, but every entry has FZ and RZ set instead. It returns 15
        /// entries before the cutoff and 14 from the cutoff on.
        /// </summary>
        public IEnumerable<ITransakcjaVATOpis> PobierzKodyTransakcjiZakupu(DateTime dataWaznosci)
        {
            List<ITransakcjaVATOpis> result = new List<ITransakcjaVATOpis>();

            if (dataWaznosci.Date < new DateTime(2020, 10, 1))
            {
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087427415", Opis = "1087427416" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087427475", Opis = "1087427471" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087427098", Opis = "1087427126" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087427249", Opis = "1087427245" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087429932", Opis = "1087429978" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087430017", Opis = "1087430079" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087430114", Opis = "1087429649" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087429750", Opis = "1087429731" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087429828", Opis = "1087429872" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087430467", Opis = "1087430527" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087430594", Opis = "1087430654" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087430179", Opis = "1087430185" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087430282", Opis = "1087430320" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087430371", Opis = "1087430377" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087428903", Opis = "1087428909" });
            }
            else
            {
                // Several post-cutoff entries reuse a pre-cutoff Opis under a new Kod. Here, Opis
                // 1087427416 was paired with Kod 1087427415 before the cutoff.
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087428987", Opis = "1087427416" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087428972", Opis = "1087427471" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087429016", Opis = "1087429044" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087428653", Opis = "1087428697" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087428814", Opis = "1087429978" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087428860", Opis = "1087430079" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087428842", Opis = "1087429649" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087429401", Opis = "1087429731" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087429426", Opis = "1087430527" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087429422", Opis = "1087430654" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087429466", Opis = "1087429440" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087429597", Opis = "1087429571" });
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087429162", Opis = "1087430377" });
                // The reverse case: this Kod also appears before the cutoff, but there it is
                // paired with a different Opis.
                result.Add(new TransakcjaVATOpis() { FZ = true, RZ = true, Kod = "1087430179", Opis = "1087428909" });
            }
            return result;
        }

        /// <summary>
        /// Returns a descriptor with only Kod set. Opis and the flags stay at their defaults, so a
        /// caller that needs the description has to find the Kod in the list for the same period.
        /// Rates that match nothing give a descriptor with no Kod, never null.
        /// </summary>
        public ITransakcjaVATOpis PobierzTransakcjeSprzedazyDlaStawki(DateTime dataWaznosci, int stawkaVat)
        {
            if (dataWaznosci.Date < new DateTime(2020, 10, 1))
            {
                // The plain numeric rates are checked first, and both values of each pair share
                // one Kod. For example, 7 and 8 both give 1087432942, and 22 and 23 both give
                // 1087433616.
                if (stawkaVat == 5) return new TransakcjaVATOpis() { Kod = "1087432814" };
                else if (stawkaVat == 7 || stawkaVat == 8)
                {
                    return new TransakcjaVATOpis() { Kod = "1087432942" };
                }
                else if (stawkaVat == 22 || stawkaVat == 23)
                {
                    return new TransakcjaVATOpis() { Kod = "1087433616" };
                }

                // These comparisons only run once the plain numbers above have failed. If
                // StawkiVATHelper.ToInt mapped one of these enum values onto 5, 7, 8, 22 or 23,
                // the branch above would win.
                if (stawkaVat == StawkiVATHelper.ToInt((StawkiVAT)251))
                {
                    return new TransakcjaVATOpis() { Kod = "1087433352" };
                }
                else if (stawkaVat == StawkiVATHelper.ToInt((StawkiVAT)255))
                {
                    return new TransakcjaVATOpis() { Kod = "1087433230" };
                }
                else if (stawkaVat == StawkiVATHelper.ToInt((StawkiVAT)253))
                {
                    return new TransakcjaVATOpis() { Kod = "1087434711" };
                }
                else return new TransakcjaVATOpis();
            }
            else
            {
                if (stawkaVat == 5) return new TransakcjaVATOpis() { Kod = "1087432814" };
                else if (stawkaVat == 7 || stawkaVat == 8)
                {
                    return new TransakcjaVATOpis() { Kod = "1087432942" };
                }
                else if (stawkaVat == 22 || stawkaVat == 23)
                {
                    return new TransakcjaVATOpis() { Kod = "1087433616" };
                }

                // From the cutoff on, this rate returns the same Kod-less descriptor as an
                // unmatched rate. Before the cutoff it returned Kod 1087433352.
                if (stawkaVat == StawkiVATHelper.ToInt((StawkiVAT)251))
                {
                    return new TransakcjaVATOpis();
                }
                else if (stawkaVat == StawkiVATHelper.ToInt((StawkiVAT)255))
                {
                    return new TransakcjaVATOpis() { Kod = "1087433230" };
                }
                else if (stawkaVat == StawkiVATHelper.ToInt((StawkiVAT)253))
                {
                    return new TransakcjaVATOpis() { Kod = "1087434711" };
                }
                else return new TransakcjaVATOpis();
            }
        }

        /// <summary>
        /// Built the same way as the sales lookup, but it checks enum values 251 and 250 instead of
        /// 251, 255 and 253. Every branch here returns a Kod before and after the cutoff.
        /// </summary>
        public ITransakcjaVATOpis PobierzTransakcjeZakupuDlaStawki(DateTime dataWaznosci, int stawkaVat)
        {
            if (dataWaznosci.Date < new DateTime(2020, 10, 1))
            {
                if (stawkaVat == 5)
                {
                    // Before the cutoff, rate 5 gives Kod 1087430017, the sixth entry of the
                    // pre-cutoff purchase list.
                    return new TransakcjaVATOpis() { Kod = "1087430017" };
                }
                else if (stawkaVat == 7 || stawkaVat == 8)
                {
                    return new TransakcjaVATOpis() { Kod = "1087430114" };
                }
                else if (stawkaVat == 22 || stawkaVat == 23)
                {
                    return new TransakcjaVATOpis() { Kod = "1087429750" };
                }
                else if (stawkaVat == StawkiVATHelper.ToInt((StawkiVAT)251))
                {
                    return new TransakcjaVATOpis() { Kod = "1087429828" };
                }
                else if (stawkaVat == StawkiVATHelper.ToInt((StawkiVAT)250))
                {
                    return new TransakcjaVATOpis() { Kod = "1087430594" };
                }
                else return new TransakcjaVATOpis();
            }
            else
            {
                // Covers the same rates as the pre-cutoff branch, but every Kod differs. For
                // example, rate 5 gives 1087428860 here instead of 1087430017, and this code sits
                // at the same position in the post-cutoff purchase list.
                if (stawkaVat == 5)
                {
                    return new TransakcjaVATOpis() { Kod = "1087428860" };
                }
                else if (stawkaVat == 7 || stawkaVat == 8)
                {
                    return new TransakcjaVATOpis() { Kod = "1087428842" };
                }
                else if (stawkaVat == 22 || stawkaVat == 23)
                {
                    return new TransakcjaVATOpis() { Kod = "1087429401" };
                }
                else if (stawkaVat == StawkiVATHelper.ToInt((StawkiVAT)251))
                {
                    // Both enum branches must stay after the numeric checks for the reason given
                    // in the sales lookup. An unmatched rate falls through to an empty descriptor.
                    return new TransakcjaVATOpis() { Kod = "1087429426" };
                }
                else if (stawkaVat == StawkiVATHelper.ToInt((StawkiVAT)250))
                {
                    return new TransakcjaVATOpis() { Kod = "1087429422" };
                }
                else return new TransakcjaVATOpis();
            }
        }

        #endregion
    }
}
