/*
 * Describes one licence: the licensed tax number, the owning entity, an expiry date, three program
 * flags with a stored hash for each, the client's number, and a lookup status. NumerLicencjiZgodny
 * checks the client's number by hashing it and comparing the result with the stored hash of the
 * active program. PobierzStatus turns Status into display text.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Licencje
{
    public class Licencja
    {
        private System.Nullable<System.DateTime> dataWaznosci;
        private string licenceNumber;
        private string nip;
        private string numerLicencjiKlienta;
        private IPodmiot podmiot;
        private bool programFakturyPremium;
        private bool programFirma;
        private bool programFirmaPremium;
        private LicenceStatus status;

        #region Constructors and attributes

        /// <summary>
        /// No program is set and there is no expiry date, so a new instance fails
        /// NumerLicencjiZgodny until its data is filled in.
        /// </summary>
        public Licencja()
        {
            DataWaznosci = null;

            ProgramFirma = false;
            ProgramFirmaPremium = false;
            ProgramFakturyPremium = false;
        }

        /// <summary>
        /// These three fields hold hashes, and NumerLicencjiZgodny compares them with the
        /// SHA256Helper.Hash result of the client number.
        /// </summary>
        public string LicencjaProgramFakturyPremium;

        public string LicencjaProgramFirma;

        public string LicencjaProgramFirmaPremium;

        public System.Nullable<System.DateTime> DataWaznosci
        {
            get
            {
                return this.dataWaznosci;
            }

            set
            {
                this.dataWaznosci = value;
            }
        }

        public string LicenceNumber
        {
            get
            {
                return this.licenceNumber;
            }

            set
            {
                this.licenceNumber = value;
            }
        }

        public string NIP
        {
            get
            {
                return this.nip;
            }

            set
            {
                this.nip = value;
            }
        }

        public string NumerLicencjiKlienta
        {
            get
            {
                return this.numerLicencjiKlienta;
            }

            set
            {
                this.numerLicencjiKlienta = value;
            }
        }

        /// <summary>
        /// Spaces are removed before hashing, so "AB 12" and "AB12" give the same hash, and a blank
        /// number is hashed as an empty string. Only the first set flag is checked, in the order
        /// Firma, FirmaPremium, FakturyPremium. With both ProgramFirma and ProgramFirmaPremium set,
        /// only LicencjaProgramFirma is compared. With no flag set, the result is false.
        /// </summary>
        public bool NumerLicencjiZgodny
        {
            get
            {
                string numerLicencjiHash = SHA256Helper.Hash(string.IsNullOrWhiteSpace(NumerLicencjiKlienta) ? string.Empty : NumerLicencjiKlienta.Replace(" ", string.Empty));

                if (ProgramFirma)
                {
                    return numerLicencjiHash == LicencjaProgramFirma;
                }

                if (ProgramFirmaPremium)
                {
                    return numerLicencjiHash == LicencjaProgramFirmaPremium;
                }

                if (ProgramFakturyPremium)
                {
                    return numerLicencjiHash == LicencjaProgramFakturyPremium;
                }

                return false;
            }
        }

        public IPodmiot Podmiot
        {
            get
            {
                return this.podmiot;
            }

            set
            {
                this.podmiot = value;
            }
        }

        public bool ProgramFakturyPremium
        {
            get
            {
                return this.programFakturyPremium;
            }

            set
            {
                this.programFakturyPremium = value;
            }
        }

        public bool ProgramFirma
        {
            get
            {
                return this.programFirma;
            }

            set
            {
                this.programFirma = value;
            }
        }

        public bool ProgramFirmaPremium
        {
            get
            {
                return this.programFirmaPremium;
            }

            set
            {
                this.programFirmaPremium = value;
            }
        }

        public LicenceStatus Status
        {
            get
            {
                return this.status;
            }

            set
            {
                this.status = value;
            }
        }
        #endregion

        /// <summary>
        /// Gives the user-facing Polish text for Status, and an empty string for any value not
        /// listed.
        /// </summary>
        public string PobierzStatus()
        {
            switch (Status)
            {
                case LicenceStatus.OK:
                    return "OK";
                case LicenceStatus.Ambiguous:
                    return "Niezgodne";
                case LicenceStatus.DataNotMatched:
                    return "Niepasuje data";
                case LicenceStatus.LicenceNotFound:
                    return "Nie znaleziono licencji";
                default:
                    return string.Empty;
            }
        }
    }
}
