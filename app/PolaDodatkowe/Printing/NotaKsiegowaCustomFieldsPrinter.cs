/*
 * Prints an accounting note by handing the whole NotaKsiegowa object, not an id, to the
 * Drukarnia.Print overload with the base class's action and template id; the constructor tags it
 * as PolaDodatkoweTypDokumentu.NotaKsiegowa.
 */
using DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class NotaKsiegowaCustomFieldsPrinter : CustomFieldsPrinter<NotaKsiegowa>
    {
        #region Constructors

        public NotaKsiegowaCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.NotaKsiegowa)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, NotaKsiegowa dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.Print(dokument, action, templateId);
        }

        #endregion Methods
    }
}
