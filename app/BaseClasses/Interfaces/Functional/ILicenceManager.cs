/*
 * Declares licence checking: Initialize loads a list of Licencja, GetLicences returns the held
 * list, IsLicenceValid and ShowMissingLicenceInfo work per IPodmiot, and four boolean queries
 * report whether any entries or licences match, lack data, are expired or are still valid.
 */
using BaseClasses.Interfaces.Entities;
using BaseClasses.Licencje;
using System.Collections.Generic;

namespace BaseClasses.Interfaces.Functional
{
    public interface ILicenceManager
    {
        bool IsLicenceValid(IPodmiot podmiot);

        void Initialize(List<Licencja> licences);
        List<Licencja> GetLicences();

        void ShowMissingLicenceInfo(IPodmiot podmiot);
        bool AnyEntryWithoutProperLicenceDataExists();
        bool AnyEntryWithProperLicenceDataExists();
        bool AnyNotExpiredLicenceExists();
        bool AnyExpiredLicenceExists();
    }
}
