/*
 * Exposes a document's custom fields as a list of CPoleDodatkowe.
 */
using System.Collections.Generic;
namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    public interface IDokumentPolaDodatkowe
    {
        List<CPoleDodatkowe> PolaDodatkowe { get; }
    }
}
