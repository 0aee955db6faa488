/*
 * Builds a customer from an order's invoice data and gives it an integer Key used to recognize the
 * same customer across orders. The key prefers the tax id (Nip), then the user login, and only
 * falls back to the full invoice address when both are empty. Instances are immutable and can only
 * be created through the order factory.
 */
using Dalbeno.BaseLinker.Client;
using System;
using System.Text;

namespace Sklepy.BaseLinker
{
    public class BaseLinkerCustomer
    {
        public string Nip { get; }
        public string FullName { get; }
        public string Company { get; }
        public string Address { get; }
        public string PostCode { get; }
        public string City { get; }
        public string Country { get; }
        public string CountryCode { get; }
        public string UserLogin { get; }
        public string Email { get; }
        public string Phone { get; }

        /// <summary>
        /// Email and Phone never affect the key. Two orders with the same Nip get the same key even
        /// if their addresses differ. Key values are string hash codes, which .NET does not
        /// guarantee to be stable across processes.
        /// </summary>
        public int Key
        {
            get
            {
                if (!String.IsNullOrEmpty(Nip))
                {
                    return Nip.GetHashCode();
                }
                else if (!String.IsNullOrEmpty(UserLogin))
                {
                    return UserLogin.GetHashCode();
                }

                // Fallback when Nip and UserLogin are both empty, so they add nothing except
                // separators. Example: FullName 'A', Company null, Address 'B', PostCode 'C', City
                // 'D', Country 'E', CountryCode 'F' give '____A____B__C__D__E__F'.
                var s = new StringBuilder();

                s.Append(Nip);
                s.Append("__");
                s.Append(UserLogin);
                s.Append("__");
                s.Append(FullName);
                s.Append("__");
                s.Append(Company);
                s.Append("__");
                s.Append(Address);
                s.Append("__");
                s.Append(PostCode);
                s.Append("__");
                s.Append(City);
                s.Append("__");
                s.Append(Country);
                s.Append("__");
                s.Append(CountryCode);

                return s.ToString().GetHashCode();
            }
        }

        private BaseLinkerCustomer(
            string nip, string userLogin, string fullName,
            string company, string address, string postCode,
            string city, string country, string countryCode,
            string email, string phone)
        {
            Nip = nip;
            UserLogin = userLogin;
            FullName = fullName;
            Company = company;
            Address = address;
            PostCode = postCode;
            City = city;
            Country = country;
            CountryCode = countryCode;
            Email = email;
            Phone = phone;
        }

        /// <summary>
        /// Name and address come from the invoice fields; email and phone come from the order
        /// itself.
        /// </summary>
        public static BaseLinkerCustomer FromOrderInvoice(GetOrders_Order order)
        {
            return new BaseLinkerCustomer(
                nip: order.InvoiceNip,
                userLogin: order.UserLogin,
                fullName: order.InvoiceFullname,
                company: order.InvoiceCompany,
                address: order.InvoiceAddress,
                postCode: order.InvoicePostcode,
                city: order.InvoiceCity,
                country: order.InvoiceCountry,
                countryCode: order.InvoiceCountryCode,
                email: order.Email,
                phone: order.Phone);
        }
    }
}
