/*
 * Holds the criteria for filtering unpaid documents as plain state; the constructor and any later
 * reset both go through Zeruj. Four Status switches control DataOd/DataDo, DniPoTerminie,
 * IdKontrahenta and IdPodmiotu. WalutaSymbol has no switch, and Zeruj clears it to null instead.
 */
using System;
using static BaseClasses.Enums.Filtr;

namespace BaseClasses.Filters
{
    /// <summary>
    /// Filter for unpaid document lists; each criterion is switched by its own Status.
    /// </summary>
    public class CFiltrDokumentowNiezaplaconych
    {
        private DateTime dataDo;
        private DateTime dataOd;
        /// <summary>
        /// Not checked, so a negative count is stored as given. On a new instance it is 0 because
        /// Zeruj does not touch it.
        /// </summary>
        private int dniPoTerminie;
        private int idKontrahenta;
        private int idPodmiotu;
        private Status statusDatyOdDo;
        private Status statusDniPoTerminie;
        private Status statusKontrahent;
        private Status statusPodmiot;
        /// <summary>
        /// The only value Zeruj clears; with no Status of its own, null is the only reset state
        /// this criterion has.
        /// </summary>
        private String walutaSymbol;

        public CFiltrDokumentowNiezaplaconych()
        {
            Zeruj();
        }

        public DateTime DataDo
        {
            get { return dataDo; }
            set { dataDo = value; }
        }

        public DateTime DataOd
        {
            get { return dataOd; }
            set { dataOd = value; }
        }

        public int DniPoTerminie
        {
            get { return dniPoTerminie; }
            set { dniPoTerminie = value; }
        }

        public int IdKontrahenta
        {
            get { return idKontrahenta; }
            set { idKontrahenta = value; }
        }

        public int IdPodmiotu
        {
            get { return idPodmiotu; }
            set { idPodmiotu = value; }
        }

        public Status StatusDatyOdDo
        {
            get { return statusDatyOdDo; }
            set { statusDatyOdDo = value; }
        }

        public Status StatusDniPoTerminie
        {
            get { return statusDniPoTerminie; }
            set { statusDniPoTerminie = value; }
        }

        public Status StatusKontrahent
        {
            get { return statusKontrahent; }
            set { statusKontrahent = value; }
        }

        public Status StatusPodmiot
        {
            get { return statusPodmiot; }
            set { statusPodmiot = value; }
        }

        public String WalutaSymbol
        {
            get { return walutaSymbol; }
            set { walutaSymbol = value; }
        }

        /// <summary>
        /// Clears the currency symbol and switches off all criteria. Dates, IDs and DniPoTerminie
        /// keep their values, so turning a status back on reuses the old value.
        /// </summary>
        public void Zeruj()
        {
            // On a new instance this assignment changes nothing, since the field is already null.
            // It matters only when Zeruj is called again on a filter that has been used.
            WalutaSymbol = null;
            StatusDniPoTerminie = Status.Off;
            StatusDatyOdDo = Status.Off;
            StatusKontrahent = Status.Off;
            StatusPodmiot = Status.Off;
        }
    }
}
