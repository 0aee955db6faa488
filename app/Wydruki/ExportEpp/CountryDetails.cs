/*
 * Describes a country by name and code, with a flag for EU membership.
 */
namespace Wydruki.ExportEpp
{
    public class CountryDetails
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public bool IsEU { get; set; }
    }
}
