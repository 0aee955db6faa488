/*
 * Holds the data for a bills summary: an entity ID and a DataView of its entries.
 */
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider;
using System;
using System.Data;
using System.Windows.Forms;

namespace Wydruki.Dokumenty
{
    public class CZestawienieRachunkow
    {
        #region Property fields

        private Int32 idFirmy;
        private DataView pozycje;

        #endregion

        public CZestawienieRachunkow()
        {
            // Defaults to the main entity's ID when the object is created; callers can overwrite
            // it through IdPodmiotu.
            IdPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;
        }

        #region Properties

        public Int32 IdPodmiotu
        {
            get { return idFirmy; }
            set { idFirmy = value; }
        }

        public DataView Pozycje
        {
            get { return pozycje; }
            set { pozycje = value; }
        }

        #endregion
    }
}
