/*
 * Reads price kinds from their database table and writes them back, mapping each DataRow through
 * RodzajCeny. Each method opens its own NavBDMaterialyRodzajeCen in a using block, so no
 * connection or table is kept between calls.
 */
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.RodzajeCen
{
    public class RodzajeCen
    {
        #region Konstruktory

        public RodzajeCen() { }

        #endregion Konstruktory

        #region Wczytywanie rodzajów cen

        /// <summary>
        /// Wczytuje poszczególne rodzaje cen z bazy danych.
        /// </summary>
        /// <returns>Lista rodzajów cen znajdująca się w bazie danych.</returns>
        public static List<RodzajCeny> WczytajRodzajeCen()
        {
            using (NavBDMaterialyRodzajeCen bdRodzajeCen = new NavBDMaterialyRodzajeCen())
            {
                // Rows are converted first and then sorted by LP. OrderBy is stable, so rows with
                // equal LP keep their table order: LP 3, 1, 1 comes out as 1, 1, 3.
                return bdRodzajeCen.DajRodzajeCen().Rows.OfType<DataRow>().Select(RodzajCeny.WczytajDokument).OrderBy(cena => cena.LP).ToList();
            }
        }

        public static void ZapiszRodzajeCen(List<RodzajCeny> rodzajCen)
        {
            using (NavBDMaterialyRodzajeCen bdRodzajeCen = new NavBDMaterialyRodzajeCen())
            {
                DataTable tabela = bdRodzajeCen.DajRodzajeCen();

                // The loop below pairs list item i with table row i, so the table must hold at
                // least Count rows after this call. List order, not LP, decides which row each
                // item lands in.
                DataTableHelper.WyrownajLiczbeWierszy(tabela, rodzajCen.Count);

                for (int i = 0; i < rodzajCen.Count; i++)
                {
                    rodzajCen[i].SaveToRow(tabela.Rows[i]);
                }

                // This runs once, after every row has been filled, and before the using block
                // disposes the provider.
                bdRodzajeCen.UpdateData();
            }
        }

        #endregion Wczytywanie rodzajów cen
    }
}
