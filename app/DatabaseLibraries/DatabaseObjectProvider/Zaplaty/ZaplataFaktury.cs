/*
 * Turns the rows returned for one id into a list of ZaplataFaktury objects. WczytajZaplaty opens a
 * NavBDZaplatyFaktury, takes the table from DajWplatyDoFaktury and builds one object per row. It
 * fills the inherited CZaplata properties from named columns through the DataGettingHelper
 * converters.
 */
using System.Collections.Generic;

namespace DatabaseLibraries.DatabaseObjectProvider.Zaplaty
{
    public class ZaplataFaktury : CZaplata
    {
        /// <summary>
        /// Static, so callers need no instance; a table with no rows gives an empty list, not null.
        /// </summary>
        public static List<ZaplataFaktury> WczytajZaplaty(int idFaktury)
        {
            List<ZaplataFaktury> listaZaplat = new List<ZaplataFaktury>();

            // The using block disposes bd when the loop ends or a conversion throws.
            using (NavBDZaplatyFaktury bd = new NavBDZaplatyFaktury())
            {
                // All rows are read and converted inside the using block, before bd is disposed.
                foreach (System.Data.DataRow dr in bd.DajWplatyDoFaktury(idFaktury).Rows)
                {
                    ZaplataFaktury zaplata = new ZaplataFaktury();

                    zaplata.Typ = BaseClasses.Helpers.DataGettingHelper.ToString(dr["Typ"]);
                    zaplata.IdDokumentu = BaseClasses.Helpers.DataGettingHelper.ToInt(dr["id_dokumentu"]);
                    zaplata.IdKontrahenta = BaseClasses.Helpers.DataGettingHelper.ToInt(dr["id_kontrahenta"]);
                    zaplata.IdPodmiotu = BaseClasses.Helpers.DataGettingHelper.ToInt(dr["id_podmiotu"]);
                    // IdKP and DataWplaty use the nullable converters, matching the only nullable
                    // properties of CZaplata.
                    zaplata.IdKP = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(dr["id_kp"]);
                    zaplata.PozostaloDoZaplaty = BaseClasses.Helpers.DataGettingHelper.ToDecimal(dr["PozostaloDoZaplaty"]);
                    zaplata.WalutaSymbol = BaseClasses.Helpers.DataGettingHelper.ToString(dr["WalutaSymbol"]);
                    zaplata.TerminZaplaty = BaseClasses.Helpers.DataGettingHelper.ToDateTime(dr["TerminZaplaty"]);
                    zaplata.DataWplaty = BaseClasses.Helpers.DataGettingHelper.ToNullableDateTime(dr["DataWplaty"]);
                    zaplata.Wartosc = BaseClasses.Helpers.DataGettingHelper.ToDecimal(dr["Wartosc"], 0, 2);
                    zaplata.DniPoTerminie = BaseClasses.Helpers.DataGettingHelper.ToInt(dr["DniPoTerminie"], 0);

                    // The list keeps the order in which the table returns its rows.
                    listaZaplat.Add(zaplata);
                }
            }

            return listaZaplat;
        }
    }
}
