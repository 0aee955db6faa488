/*
 * Holds one address correction. It keeps the address text being corrected and its parts: street,
 * number, postal code, city and country. It also keeps the counterparty's tax number and name, and
 * the register documents the correction applies to.
 */
using System.Collections.Generic;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;

namespace Wydruki.ExportEpp;

public class PoprawaAdresu
{
    public PoprawaAdresu()
    {
        // The list starts empty rather than null, so callers can add documents at once.
        PoprawianeDokumenty = new List<RejestrDokument>();
    }

    public List<RejestrDokument> PoprawianeDokumenty { get; set; }

    public string PoprawianyAdres { get; set; }
    public string Ulica { get; set; }
    public string Numer { get; set; }
    public string KodPocztowy { get; set; }
    public string Miasto { get; set; }
    public string Panstwo { get; set; }
    public string KontrahentNip { get; set; }
    public string KontrahentNazwa { get; set; }
}
