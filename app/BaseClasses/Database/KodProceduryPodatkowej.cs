/*
 * Carries one tax procedure code entry for the IKodProceduryPodatkowej interface: a name, a string
 * value, a description, a visibility flag and an optional validity date range. Every property
 * reads and writes its own backing field with no conversion, validation or derived state. The
 * object therefore holds exactly what a caller assigns, and a fresh instance has null strings,
 * false visibility and null dates.
 */
using System;

namespace BaseClasses.Database
{
    public class KodProceduryPodatkowej : Interfaces.Entities.IKodProceduryPodatkowej
    {
        private string nazwa;
        private string wartosc;
        private string opis;
        private bool widoczny;
        private DateTime? waznyOd;
        private DateTime? waznyDo;

        public KodProceduryPodatkowej()
        {

        }

        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }

        public string Wartosc
        {
            get
            {
                return wartosc;
            }
            set
            {
                wartosc = value;
            }
        }

        public string Opis
        {
            get
            {
                return opis;
            }
            set
            {
                opis = value;
            }
        }

        /// <summary>
        /// Defaults to false because the constructor assigns nothing.
        /// </summary>
        public bool Widoczny
        {
            get
            {
                return widoczny;
            }
            set
            {
                widoczny = value;
            }
        }

        /// <summary>
        /// Both ends of the range are nullable and stored as given; this class never compares
        /// WaznyOd with WaznyDo.
        /// </summary>
        public DateTime? WaznyOd
        {
            get
            {
                return waznyOd;
            }
            set
            {
                waznyOd = value;
            }
        }

        public DateTime? WaznyDo
        {
            get
            {
                return waznyDo;
            }
            set
            {
                waznyDo = value;
            }
        }
    }
}
