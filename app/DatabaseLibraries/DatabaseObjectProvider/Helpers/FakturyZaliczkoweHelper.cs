/*
 * Static wrappers over two data objects, each created for a single call and then disposed.
 * NavBDKorektaFakturaZaliczkowa answers id-keyed questions, namely the linked row ids and whether
 * such a row exists. NavBDFakZalFakturaZaliczkowa returns a CFakturaZaliczkowa for a Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class FakturyZaliczkoweHelper
    {
        #region Metody

        public static List<int> DajKorektyDoZaliczki(int idFaktury)
        {
            using (var bo = new NavBDKorektaFakturaZaliczkowa())
            {
                var dt = bo.DajKorektyDoZaliczki(idFaktury);
                // ToList collects every ID before bo is disposed, so the list stays usable after
                // the using block.
                return dt.Select(a => DataGettingHelper.ToInt(a[GenerateMessageBase.ID])).ToList();
            }
        }

        public static CFakturaZaliczkowa DajOstatniaZaliczke(Guid guidZamowienia)
        {
            // The returned CFakturaZaliczkowa leaves the using block, so callers receive it after
            // bo is disposed.
            using (var bo = new NavBDFakZalFakturaZaliczkowa(string.Empty))
                return bo.DajOstatniaZaliczke(guidZamowienia);
        }

        public static bool IstniejeKorektaDoZaliczki(int idFaktury)
        {
            // The boolean comes directly from bo with no conversion in this helper.
            using (var bo = new NavBDKorektaFakturaZaliczkowa())
                return bo.IstniejeKorektaDoZaliczki(idFaktury);
        }
        #endregion

    }
}
