/*
 * Finds local contractors for BaseLinker customers through BaseLinkerCache, either by tax number
 * or by customer key. It also records new key associations in both the database and the cache.
 */
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using System;

namespace Sklepy.BaseLinker.Helpers
{
    public static class KontrahenciHelper
    {
        public static Kontrahent FindMatchingContractor(BaseLinkerCustomer customer)
        {
            // A blank NIP never matches, so such customers are not looked up at all.
            if (String.IsNullOrWhiteSpace(customer.Nip))
            {
                return null;
            }

            var customerId = BaseLinkerCache.GetCustomerIdByNip(customer.Nip);
            // The cache reports no match with an id of zero or less.
            if (customerId <= 0)
            {
                return null;
            }

            return Kontrahent.WczytajKontrahenta(customerId);
        }

        public static Kontrahent FindAssociation(BaseLinkerCustomer customer)
        {
            var customerId = BaseLinkerCache.GetCustomerIdByKey(customer.Key);
            if (customerId <= 0)
            {
                return null;
            }

            return Kontrahent.WczytajKontrahenta(customerId);
        }

        public static void AddAssociation(int idKontrahenta, int customerKey)
        {
            using (NavBDSklepBLPowiazaniKontrahenci nav = new NavBDSklepBLPowiazaniKontrahenci())
            {
                var newEmptyRow = nav.GetNewEmptyMainTableRow();

                // Columns are filled by name, so these names must match the association table.
                newEmptyRow["ID_Kontrahenta"] = idKontrahenta;
                newEmptyRow["Klucz"] = customerKey;
                newEmptyRow["Usuniety"] = false;

                nav.UpdateData();

                // The cache is updated after the save so FindAssociation finds this customer
                // straight away.
                BaseLinkerCache.SetCustomerId(customerKey, idKontrahenta);
            }
        }
    }
}
