/*
 * Loads a batch of PrestaShop customers with their addresses and the countries those addresses
 * use, then answers lookups from these in-memory lists. Create fetches customers first, then
 * addresses by customer id, then countries by address country id. Each lookup returns a new empty
 * model instead of null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.PrestaShop.Client;
using Dalbeno.PrestaShop.Client.ApiClient;
using Dalbeno.PrestaShop.Client.Extensions;


namespace Sklepy.PrestaShop.Imports
{
  public class CustomersContext
  {
    private readonly List<AddressModel> m_Addresses;
    private readonly List<CountryModel> m_Countries;

    public List<CustomerModel> Customers { get; private set; }

    internal CustomersContext(List<CustomerModel> customers, List<AddressModel> addresses, List<CountryModel> countries)
    {
      Customers = customers;
      m_Addresses = addresses;
      m_Countries = countries;
    }

    public static CustomersContext Create(DateTime? from, DateTime? to, List<int> customerIdsToInclude, PrestaShopClient prestaShop)
    {
      // Customers updated in the window are fetched only when both bounds are given; the window
      // starts one second after from, so a customer stamped exactly at from is left out.
      var orders = from.HasValue && to.HasValue
        ? prestaShop.Customers.With((CustomerModel c) => c.DateUpd).Between(from.Value.AddSeconds(1), to.Value).Paged().ToList()
        : new List<CustomerModel>();

      // Drops ids already fetched and any duplicates, so no customer is added twice: fetched ids 3
      // and 5 with [5, 7, 7] leave [7].
      customerIdsToInclude = customerIdsToInclude.Except(orders.Select(c => (int)c.Id)).Distinct().ToList();
      var ordersToAdd = prestaShop.Customers.With(x => x.Id).In(customerIdsToInclude).ToList();
      orders.AddRange(ordersToAdd);
      var customerIds = orders.Select(o => (int)o.Id).Distinct().ToList();

      var addresses = prestaShop.Addresses.With(a => a.IdCustomer).In(customerIds).ToList();
      var countryIds = addresses.Select(o => (int)o.IdCountry).Distinct().ToList();
      var countries = prestaShop.Countries.With(c => c.Id).In(countryIds).ToList();

      return new CustomersContext(orders, addresses, countries);
    }

    public AddressModel GetLatestAddress(CustomerModel customer)
    {
      // Picks the most recently updated address, breaking ties by creation time.
      return m_Addresses.Where(a => (int)a.IdCustomer == (int)customer.Id)
                        .OrderByDescending(a => (DateTime)a.DateUpd).ThenByDescending(a => (DateTime)a.DateAdd)
                        .FirstOrDefault()
        ?? new AddressModel();
    }

    public CountryModel GetCountry(AddressModel address)
    {
      return m_Countries.FirstOrDefault(c => (int)c.Id == (int)address.IdCountry)
        ?? new CountryModel();
    }

    public AddressModel GetAddress(XmlUInt idAddress)
    {
      return m_Addresses.FirstOrDefault(a => (int)a.Id == (int)idAddress)
          ?? new AddressModel();
    }
  }
}
