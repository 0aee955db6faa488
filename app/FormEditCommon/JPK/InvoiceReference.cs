using System;

namespace FormEditCommon.JPK
{
    /// <summary>
    /// The sale or purchase document a warehouse document (PZ, WZ) is linked to: its date of
    /// issue and number, as the JPK_MAG editor puts them into the file.
    /// </summary>
    internal class InvoiceReference
    {
        public DateTime DataWystawienia { get; set; }

        public string NumerFaktury { get; set; }
    }
}
