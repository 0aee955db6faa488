/*
 * Prints an interest note by handing the whole NotaOdsetkowa object, not an id, to the
 * Drukarnia.Print overload with the base class's action and template id; the constructor tags it
 * as PolaDodatkoweTypDokumentu.NotaOdsetkowa.
 */
using DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class NotaOdsetkowaCustomFieldsPrinter : CustomFieldsPrinter<NotaOdsetkowa>
    {
        #region Constructors

        public NotaOdsetkowaCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.NotaOdsetkowa)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, NotaOdsetkowa dokument, int templateId, Drukarnia.PrintAction action)
        {
            drukarnia.Print(dokument, action, templateId);
        }

        #endregion Methods
    }
}
