namespace Wydruki
{
    using DatabaseLibraries;

    public partial class FReportViewer
    {
        /// <summary>
        /// Opens the stored template idSzablonu over the model; a long print (a register) builds its
        /// pages in the background.
        /// </summary>
        public void OpenReportDefinition(int idSzablonu, object model, bool buildPagesInBackground = false)
        {
            OpenReportDefinition(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu), model);
            Report.CreateDocument(buildPagesInBackground);
        }
    }
}
