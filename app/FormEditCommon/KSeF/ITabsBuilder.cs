/*
 * Declares one operation that takes a document model and returns nothing.
 */
using System.Windows.Forms;
using DocumentModel = Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace FormEditCommon.KSeF
{
    public interface ITabsBuilder
    {
        void BuildTabs(DocumentModel.IDocument document);
    }
}
