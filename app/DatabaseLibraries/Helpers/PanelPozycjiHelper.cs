/*
 * Links each priced invoice row to a stored WZ or PZ document line by copying that line's GUID and
 * material id onto the row's NumeryId, or gives the row a fresh GUID string when no line matches.
 * Both methods collect the distinct positive IdWZ values and load the matching lines in one
 * provider call. They then walk the rows by index and update them in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;

namespace DatabaseLibraries.Helpers
{
    public static class PanelPozycjiHelper
    {
        /// <summary>
        /// Rows whose IdWZ is zero or negative are skipped and keep their current identifiers.
        /// </summary>
        public static void PowiazPozycjeSprzedazyZWZ(BaseClasses.CNowaWycenaFaktury wycenaFaktury)
        {
            #region WZ

            using (NavBDDokumentWZWiersz db = new NavBDDokumentWZWiersz())
            {
                // Ids are deduplicated and sorted so one request covers all rows; for example,
                // IdWZ values 5, 0, 5, 2 become the list 2, 5.
                List<int> idWWZ = 
                    wycenaFaktury.
                    Select(x => x.NumeryId.IdWZ).
                    Where(x => x > 0).Distinct().
                    OrderBy(x => x).
                    ToList();

                List<PozycjaWZ> pozycje = db.DajPozycjeWZ(idWWZ);

                for (int i = 0; i < wycenaFaktury.Count; i++)
                {
                    CWierszWycenyFaktury wierszWyceny = wycenaFaktury[i];
                    if (wierszWyceny.NumeryId.IdWZ > 0)
                    {
                        // Lines are matched by IdWWZ. SingleOrDefault throws if two loaded lines
                        // share that id, and IdMaterialu.Value throws when the matched line has no
                        // material id.
                        PozycjaWZ pozycja = pozycje.SingleOrDefault(x => x.Id == wierszWyceny.NumeryId.IdWWZ);
                        if (pozycja != null)
                        {
                            wierszWyceny.NumeryId.GuidWWZ = pozycja.Guid;
                            wierszWyceny.NumeryId.IdMaterialu = pozycja.IdMaterialu.Value;
                        }
                        else
                        {
                            // With no match the row still gets a GUID, but a new one on each call,
                            // and its material id is left as it was.
                            wierszWyceny.NumeryId.GuidWWZ = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
                        }
                    }
                }
            }

            #endregion WZ
        }

        /// <summary>
        /// Same linking as PowiazPozycjeSprzedazyZWZ, but against PZ lines loaded through the PZ
        /// line provider, reading and writing the same NumeryId fields.
        /// </summary>
        public static void PowiazPozycjeZakupuZPZ(BaseClasses.CNowaWycenaFaktury wycenaFaktury)
        {
            #region PZ

            using (NavBDDokumentPZWiersz db = new NavBDDokumentPZWiersz())
            {
                List<int> idWWZ =
                    wycenaFaktury.
                    Select(x => x.NumeryId.IdWZ).
                    Where(x => x > 0).Distinct().
                    OrderBy(x => x).
                    ToList();

                List<PozycjaPZ> pozycje = db.DajPozycjePZ(idWWZ);

                for (int i = 0; i < wycenaFaktury.Count; i++)
                {
                    CWierszWycenyFaktury wierszWyceny = wycenaFaktury[i];
                    if (wierszWyceny.NumeryId.IdWZ > 0)
                    {
                        PozycjaPZ pozycja = pozycje.SingleOrDefault(x => x.Id == wierszWyceny.NumeryId.IdWWZ);
                        if (pozycja != null)
                        {
                            wierszWyceny.NumeryId.GuidWWZ = pozycja.Guid;
                            wierszWyceny.NumeryId.IdMaterialu = pozycja.IdMaterialu.Value;
                        }
                        else
                        {
                            wierszWyceny.NumeryId.GuidWWZ = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
                        }
                    }
                }
            }
                #endregion PZ
        }
    }
}
