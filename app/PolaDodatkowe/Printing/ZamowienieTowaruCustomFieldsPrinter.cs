/*
 * Prints a goods order through Drukarnia.WydrukZamowienie, passing its Dokument.ID together with
 * the action and template id chosen by the base class; the constructor tags this printer as
 * PolaDodatkoweTypDokumentu.ZamowienieTowaru.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class ZamowienieTowaruCustomFieldsPrinter : CustomFieldsPrinter<ZamowienieTowaru>
    {
        #region Constructors

        public ZamowienieTowaruCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.ZamowienieTowaru)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, ZamowienieTowaru dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.WydrukZamowienie(dokument.Dokument.ID, action, templateId);
        }

        #endregion Methods
    }
}
