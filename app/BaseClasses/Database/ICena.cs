/*
 * Describes a price as margin, markup, net and gross amounts plus an integer VAT rate.
 */
#pragma warning disable CA1050

namespace BaseClasses.Database;

public interface ICena
{
    decimal Marza { get; set; }
    decimal Narzut { get; set; }
    decimal Netto { get; set; }
    decimal Brutto { get; set; }

    int StawkaVat { get; set; }
}
#pragma warning restore CA1050
