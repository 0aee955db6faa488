/*
 * Declares contractor VAT status checks by tax number, plus a VIES check that also needs a country
 * code, each returning a pair of strings, and a dialog opened with or without a tax number.
 */
using System;
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IStatusVATKontrahenta
    {
        Tuple<string, string> SprawdzStatusVAT(string nip);

        Tuple<string, string> SprawdzStatusVIES(string nip, string kodPanstwa);

        DialogResult OpenDialog();
        DialogResult OpenDialog(string nip);
    }
}
