/*
 * Ties the Kontrahent record to PolaDodatkoweTypDokumentu.Kontrahent. Its Print override has an
 * empty body, so the inherited Print and ExportToPdf only create and dispose a Drukarnia without
 * calling it further.
 */
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class KontrahentCustomFieldsPrinter : CustomFieldsPrinter<Kontrahent>
    {
        #region Constructors

        public KontrahentCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.Kontrahent)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, Kontrahent dokument, int templateId, Drukarnia.PrintAction action)
        {
        }

        #endregion Methods
    }
}
