using System;

using System.Linq;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.DrukarkiFiskalne
{
    /// <summary>
    /// Klasa obsługi obiektów drukarek fiskalnych.
    /// </summary>
    public class DrukarkaFiskalna
    {
		#region Constructors

        /// <summary>
        /// Tworzy nowy obiekt drukarki fiskalnej.
        /// </summary>
		public DrukarkaFiskalna() {
		}

		#endregion

		#region Methods
        /// <summary>
        /// Usuwa drukarkę fiskalną o podanym identyfikatorze z bazy danych.
        /// </summary>
        /// <param name="id"></param>
        public static void UsunDrukarkeFiskalna(int id) {
		    using (NavBDDrukarkiFiskalne bd = new NavBDDrukarkiFiskalne()) 
				bd.UsunDrukarkeFiskalna(id);
        }

        /// <summary>
        /// Wczytuje drukarkę fiskalną.
        /// </summary>
        /// <param name="guid">Identyfikator wzorca drukarki fiskalnej.</param>
        /// <returns>Drukarka fiskalna.</returns>
        public static CDrukarkaFiskalna WczytajDrukarkeFiskalna(System.Guid guid) {
            using (NavBDDrukarkiFiskalne bd = new NavBDDrukarkiFiskalne()) {
                // Returns null when no printer has this GUID, instead of throwing.
                var row = bd.GetRow(NavBDDrukarkiFiskalne.KColGuid, guid).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
                return (row == null) ? null : CDrukarkaFiskalna.UtworzDokument(row);
            }
        }

        /// <summary>
        /// Zapisuje drukarkę fiskalną.
        /// </summary>
        /// <param name="drukarka">Obiekt drukarki fiskalnej.</param>
        public static void ZapiszDrukarkeFiskalna(CDrukarkaFiskalna drukarka) {
            using (NavBDDrukarkiFiskalne bd = new NavBDDrukarkiFiskalne()) {
                DataRow dataRow;

                // A printer with an ID updates its stored row, and one without an ID gets a new
                // row. If no row has that ID, dataRow is null and WriteRow fails.
                if (drukarka.ID.HasValue)
                    dataRow = bd.GetRow(drukarka.ID.Value).Tables[0].Rows
                                                              .OfType<DataRow>().FirstOrDefault();
                else
                    dataRow = bd.GetNewEmptyMainTableRow();

                CDrukarkaFiskalna.WriteRow(drukarka, dataRow);
                bd.UpdateData();
            }
        }

        #endregion
    }
}
