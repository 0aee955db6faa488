/*
 * Keeps a list of Licencja records and answers yes/no licence questions about it for the rest of
 * the application. Initialize stores the list, GetLicences hands out copies of it, and every check
 * method reads it fresh on each call. Some checks count an entry whose Podmiot is null as
 * belonging to an open entity, while others skip such entries. IsLicenceValid narrows the checks
 * to a single entity by its NIP. ShowMissingLicenceInfo passes that entity to the main form for
 * display.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseClasses.Licencje
{
    public class LicenceManager : ILicenceManager
    {
        /// <summary>
        /// Set only by Initialize, or replaced with an empty list by GetLicences when it is null;
        /// it holds the caller's list by reference.
        /// </summary>
        private IEnumerable<Licencja> licences;

        public LicenceManager()
        {
        }

        /// <summary>
        /// Unlike the methods below, this reads licences without a null check, so it relies on
        /// Initialize having supplied a list.
        /// </summary>
        public bool AnyEntryWithoutProperLicenceDataExists()
        {
            // An entry counts as open when it has no Podmiot or its Podmiot is not Zamkniety.
            List<Licencja> licencjesForPodmiotWithoutClosingDate = licences.Where(a => a.Podmiot == null || (a.Podmiot != null && !a.Podmiot.Zamkniety)).ToList();

            if (licencjesForPodmiotWithoutClosingDate.Any(x => !x.DataWaznosci.HasValue))
            {
                return true;
            }

            if (licencjesForPodmiotWithoutClosingDate.Any(x => !x.NumerLicencjiZgodny))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A null or empty list counts as expired, so a fresh install with no licences reports
        /// true.
        /// </summary>
        public bool AnyExpiredLicenceExists()
        {
            if (licences == null || !licences.Any())
            {
                return true;
            }

            // An entry is expired when its date falls before today or before the publication date.
            // For example, with a publication date later than today, an entry valid until tomorrow
            // is still expired if tomorrow is before that publication date.
            if (licences.Any(x => x.DataWaznosci.HasValue && (x.Podmiot == null || (x.Podmiot != null && !x.Podmiot.Zamkniety)) && (x.DataWaznosci.Value < DateTime.Today || x.DataWaznosci.Value < CCommonSettings.AppPublicationDate)))
            {
                return true;
            }

            // Entries that have a program flag but no expiry date also count as expired, but only
            // when they have a Podmiot.
            return licences.Where(x => x.Podmiot != null && !x.Podmiot.Zamkniety).Any(a => (a.ProgramFakturyPremium || a.ProgramFirma || a.ProgramFirmaPremium) && (!a.DataWaznosci.HasValue || a.DataWaznosci < DateTime.Today));
        }

        public bool AnyNotExpiredLicenceExists()
        {
            // A running demo period makes this true even when there are no licences at all.
            if (CCommonSettings.DemoDaysLeft > 0)
            {
                return true;
            }


            if (licences == null || !licences.Any())
            {
                return false;
            }

            return licences.Where(x => x.Podmiot != null && !x.Podmiot.Zamkniety).Any(a => (a.ProgramFakturyPremium || a.ProgramFirma || a.ProgramFirmaPremium) && a.DataWaznosci.HasValue && (a.DataWaznosci >= DateTime.Today) && a.NumerLicencjiZgodny);
        }

        public bool AnyEntryWithProperLicenceDataExists()
        {
            if (licences == null || !licences.Any())
            {
                return false;
            }

            // Differs from AnyNotExpiredLicenceExists by comparing the expiry date with
            // AppPublicationDate instead of today.
            return licences.Where(a => a.Podmiot != null && !a.Podmiot.Zamkniety).Any(a => (a.ProgramFakturyPremium || a.ProgramFirma || a.ProgramFirmaPremium) && a.DataWaznosci.HasValue && (a.DataWaznosci >= CCommonSettings.AppPublicationDate) && a.NumerLicencjiZgodny);
        }

        public List<Licencja> GetLicences()
        {
            if (licences == null)
            {
                licences = new List<Licencja>();
            }

            // ToList returns a new list, so callers who change the result do not change the stored
            // licences.
            return licences.ToList();
        }

        public void Initialize(List<Licencja> licences)
        {
            this.licences = licences;
        }

        public bool IsLicenceValid(IPodmiot podmiot)
        {
            // Stored NIP values are compared with this extracted form, so a licence only matches
            // if its NIP is stored in the same form.
            string pNip = ValidationHelper.ExtractDigits(podmiot.Nip);
            if (string.IsNullOrWhiteSpace(pNip))
            {
                return false;
            }

            if (licences == null || !licences.Any())
            {
                return false;
            }

            // Only the first match with ProgramFirma or ProgramFirmaPremium set is checked here. A
            // ProgramFakturyPremium-only entry is left to the final Any.
            Licencja licence = licences.FirstOrDefault(a => a.NIP == pNip && (a.ProgramFirma || a.ProgramFirmaPremium));
            if (licence != null)
            {
                if ((licence.ProgramFakturyPremium && licence.DataWaznosci.HasValue && !string.IsNullOrWhiteSpace(licence.LicencjaProgramFakturyPremium)) ||
                       (licence.ProgramFirma && licence.DataWaznosci.HasValue && !string.IsNullOrWhiteSpace(licence.LicencjaProgramFirma)) ||
                       (licence.ProgramFirmaPremium && licence.DataWaznosci.HasValue && !string.IsNullOrWhiteSpace(licence.LicencjaProgramFirmaPremium)))
                {
                    // A bad hash or a date before publication rejects the entity before the demo
                    // check, so the demo period cannot cover a mismatched licence.
                    if (!licence.NumerLicencjiZgodny || licence.DataWaznosci.Value < CCommonSettings.AppPublicationDate)
                    {
                        return false;
                    }
                }
            }

            if (CCommonSettings.DemoDaysLeft > 0)
            {
                return true;
            }

            // When no demo days are left, any entry for this NIP with a program flag, a date on or
            // after publication and a matching number is enough.
            return licences.Any(a => a.NIP == pNip && (a.ProgramFakturyPremium || a.ProgramFirma || a.ProgramFirmaPremium) && a.DataWaznosci.HasValue && (a.DataWaznosci >= CCommonSettings.AppPublicationDate) && a.NumerLicencjiZgodny);
        }

        public void ShowMissingLicenceInfo(IPodmiot podmiot)
        {
            // The resolved form is disposed when the using block ends, right after the message is
            // shown.
            using (var mainForm = DependencyResolver.DependencyContainer.Resolve<IMainForm>())
            {
                mainForm.Instance.NoLicenceInfo(podmiot);
            }
        }
    }
}
