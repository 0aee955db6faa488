/*
 * Holds remanent filter criteria: a date, a warehouse id and a material id, each paired with a
 * Filtr.Status switch. It does not derive from BaseDateFilter and has no reset method, so only the
 * constructor sets the three switches Off.
 */
using BaseClasses.Enums;

using System;

namespace BaseClasses.Filters
{
    public class CFiltrRemanent
    {
        #region Fields

        /// <summary>
        /// Data stays default(DateTime), which is DateTime.MinValue, until it is set, because the
        /// constructor touches only the switches. The ids likewise stay 0.
        /// </summary>
        private DateTime data;
        private int idMagazynu;
        private int idMaterialu;
        private Filtr.Status statusData;
        private Filtr.Status statusMagazyn;
        private Filtr.Status statusMaterial;

        #endregion Fields

        #region Constructors

        public CFiltrRemanent()
        {
            statusData = BaseClasses.Enums.Filtr.Status.Off;
            statusMagazyn = BaseClasses.Enums.Filtr.Status.Off;
            statusMaterial = BaseClasses.Enums.Filtr.Status.Off;
        }

        #endregion Constructors

        #region Properties

        public DateTime Data { get => data; set => data = value; }
        public int IdMagazynu { get => idMagazynu; set => idMagazynu = value; }
        public int IdMaterialu { get => idMaterialu; set => idMaterialu = value; }
        public BaseClasses.Enums.Filtr.Status StatusData { get => statusData; set => statusData = value; }
        public BaseClasses.Enums.Filtr.Status StatusMagazyn { get => statusMagazyn; set => statusMagazyn = value; }
        public BaseClasses.Enums.Filtr.Status StatusMaterial { get => statusMaterial; set => statusMaterial = value; }

        #endregion Properties
    }
}
