/*
 * Lets a sales correction walk its VAT rate entries lazily, yielding each entry's difference part
 * in ascending order of the percentage rate.
 */
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public partial class KorektaSprzedazy : IDokumentPozycjeDoKSeF<CKorektaSprzedazy>, IDokument<CKorektaSprzedazy>, IDokumentDoKSeF<CKorektaSprzedazy>, IAuditableDocument, IDokumentDoKSeF, IDocumentSummary, IStawkiVATProvider
    {
        public IEnumerable<PozycjaStawkiVAT> GetEnumerator()
        {
            // OrderBy is a stable sort, so entries with the same rate keep their order from
            // Stawki.Pozycje.
            foreach (PozycjaStawkiTuple pozycja in this.Stawki.Pozycje.OrderBy(x => x.Roznica.StopaProcentowa))
            {
                yield return pozycja.Roznica;
            }
        }
    }
}
