/*
 * Prints a purchase invoice through Drukarnia.WydrukFakturaZakupu, passing its Dokument.ID, the
 * action chosen by the base class and a fixed false flag; the constructor tags this printer as
 * PolaDodatkoweTypDokumentu.FakturaZakupu.
 */
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class FakturaZakupuCustomFieldsPrinter : CustomFieldsPrinter<FakturaZakupu>
    {
        #region Constructors

        public FakturaZakupuCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.FakturaZakupu)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, FakturaZakupu dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukFakturaZakupu(dokument.Dokument.ID, action, false);
        }

        #endregion Methods
    }
}
