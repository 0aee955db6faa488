/*
 * Plain container for four string address fields, with settable properties and no validation.
 */
using DatabaseLibraries.DatabaseObjectProvider;

namespace Wydruki.ExportEpp
{
    public class AddressDetails
    {
        public string KodPocztowy{ get; set; }

        public string Miasto { get; set; }

        public string UlicaINumer { get; set; }

        public string Panstwo { get; set; }
    }
}
