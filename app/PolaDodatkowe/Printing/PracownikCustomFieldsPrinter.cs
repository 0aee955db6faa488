/*
 * Ties the fully qualified Pracownik record to PolaDodatkoweTypDokumentu.Pracownik. Its Print
 * override has an empty body, so the inherited Print and ExportToPdf only create and dispose a
 * Drukarnia.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class PracownikCustomFieldsPrinter : CustomFieldsPrinter<global::DatabaseLibraries.DatabaseObjectProvider.Pracownicy.Pracownik>
    {
        #region Constructors

        public PracownikCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.Pracownik)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, global::DatabaseLibraries.DatabaseObjectProvider.Pracownicy.Pracownik dokument, int templateId, Drukarnia.PrintAction action)
        {
        }

        #endregion Methods
    }
}
