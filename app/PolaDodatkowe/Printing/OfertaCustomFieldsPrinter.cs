/*
 * Prints an offer by handing the whole Oferta object, not an id, to the Drukarnia.Print overload
 * with the base class's action and template id; the constructor tags it as
 * PolaDodatkoweTypDokumentu.Oferta.
 */
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class OfertaCustomFieldsPrinter : CustomFieldsPrinter<Oferta>
    {
        #region Constructors

        public OfertaCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.Oferta)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, Oferta dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.Print(dokument, action, templateId);
        }

        #endregion Methods
    }
}
