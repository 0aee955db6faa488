/*
 * Holds a customer group (ID, name, active flag). WczytajGrupy builds a list of groups from the
 * first page of NavBDGrupyKontrahentow. By default only active groups are read; passing true reads
 * all of them.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Collections.Generic;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.GrupyKontrahentow
{
    public class GrupaKontrahenta : IGrupaKontrahenta
    {
        private Int32 _Id;
        private String _Nazwa;
        private bool _Aktywna;

        public GrupaKontrahenta()
        {
        }
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }
        public String Nazwa
        {
            get
            {
                return _Nazwa;
            }
            set
            {
                _Nazwa = value;
            }
        }

        public bool Aktywna
        {
            get
            {
                return _Aktywna;
            }
            set
            {
                _Aktywna = value;
            }
        }

        /// <summary>
        /// The navigator is disposed as soon as the page is read, and the rows are turned into
        /// objects afterwards from the DataTable that remains. An empty page gives an empty list,
        /// never null. Only rows returned by FirstPage are included.
        /// </summary>
        public static List<GrupaKontrahenta> WczytajGrupy(Boolean wczytajNieaktywne = false)
        {
            List<GrupaKontrahenta> grupy = new List<GrupaKontrahenta>();
            DataTable dt;
            using (NavBDGrupyKontrahentow bd = new NavBDGrupyKontrahentow())
            {
                if (!wczytajNieaktywne)
                {
                    // Without this filter, inactive groups are read as well.
                    bd.SetFilter("GKO_AKTYWNY = 1");
                }
                dt = bd.FirstPage();
            }
            foreach (DataRow item in dt.Rows)
            {
                GrupaKontrahenta grupa = new GrupaKontrahenta();
                grupa.Id = DataGettingHelper.ToInt(item["GKO_ID"]);
                grupa.Nazwa = DataGettingHelper.ToString(item["GKO_NAZWA"]);
                // false is passed as the fallback to DataGettingHelper.ToBool when reading the
                // active flag.
                grupa.Aktywna = DataGettingHelper.ToBool(item["GKO_AKTYWNY"], false);
                grupy.Add(grupa);
            }
            return grupy;
        }
    }
}
