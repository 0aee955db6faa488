/*
 * Contract for one stage of document sending, reporting a ProcessingStageResult.
 */
using System.Threading.Tasks;

namespace BusinessServer.Service.Processing.SendDocuments
{
    public interface ISendDocumentsProcessingStage
    {
        Task<ProcessingStageResult> Process();
    }
}
