/*
 * Declares a per-row validator whose two methods take the same document, summary, valuation and
 * row: one decides whether a message is shown, the other produces its text.
 */
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Interfaces.Functional
{
    public interface IRowValidator
    {
        bool ShouldDisplayMessage(IDokument document, IDocumentSummary summary, IPozycjeWyceny wycena, IWierszPrzeliczalny row);
        string GetMessageForRow(IDokument document, IDocumentSummary summary, IPozycjeWyceny wycena, IWierszPrzeliczalny row);
    }
}
