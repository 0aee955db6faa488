/*
 * Ties the fully qualified Projekt record to PolaDodatkoweTypDokumentu.Projekt. Its Print override
 * has an empty body, so the inherited Print and ExportToPdf only create and dispose a Drukarnia.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki;

namespace PolaDodatkowe.Printing
{
    public class ProjektCustomFieldsPrinter : CustomFieldsPrinter<global::DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt>
    {
        #region Constructors

        public ProjektCustomFieldsPrinter() : base(PolaDodatkoweTypDokumentu.Projekt)
        {
        }

        #endregion Constructors

        #region Methods

        protected override void Print(Drukarnia drukarnia, global::DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt dokument, int templateId, Drukarnia.PrintAction action)
        {
        }

        #endregion Methods
    }
}
