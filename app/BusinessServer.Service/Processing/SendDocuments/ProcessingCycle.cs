/*
 * Chains send stages into a doubly linked list and runs them in insertion order. AddStage creates
 * each stage through ProcessingStagesFactory, wraps it with its skip options, links it to the
 * previous entry and returns the cycle so calls can be chained. Run walks the links recursively
 * from the first stage. A stage whose requirements fail is not processed, but the walk always
 * moves on to the next one.
 */
using BusinessServer.Service.Processing.OnlineSession;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BusinessServer.Service.Processing.SendDocuments
{
    public class ProcessingCycle
    {
        public List<ProcessingStageProperties> Stages { get; set; } = new List<ProcessingStageProperties>();
        private readonly ProcessingStagesFactory m_ProcessingFactory;
        private readonly IKSeFSessionWrapper m_KsefSession;

        public ProcessingCycle(ProcessingStagesFactory processingFactory, IKSeFSessionWrapper ksefSession)
        {
            m_ProcessingFactory = processingFactory;
            m_KsefSession = ksefSession;
        }

        public ProcessingCycle AddStage<T>(bool sessionFailureNotAllowed = false, bool previousStageSucceedNecessary = false) where T : ISendDocumentsProcessingStage
        {
            var lastStage =  Stages.LastOrDefault();
            var properties = new ProcessingStageProperties()
            {
                Stage = m_ProcessingFactory.Create<T>(),
                Options = new ProcessingStageOptions()
                {
                    SessionFailureNotAllowed = sessionFailureNotAllowed,
                    PreviousStageSucceedNecessary = previousStageSucceedNecessary
                },
                PreviousStage = lastStage,
                NextStage = null,
            };

            Stages.Add(properties);

            if (lastStage != null)
            {
                lastStage.NextStage = properties;
            }
            
            return this;
        }

        public async Task Run()
        {
            await Run(Stages.FirstOrDefault());
        }

        private async Task Run(ProcessingStageProperties properties)
        {
            // A null entry marks the end of the chain, which also makes Run on an empty cycle do
            // nothing.
            if (properties == null)
            {
                return;
            }

            if (RequirementsExceeded(properties))
            {
                await RunNextStage(properties);
            }
            else
            {
                // Result is assigned only for stages that ran, so a skipped stage's Result is left
                // untouched.
                properties.Result = await properties.Stage.Process();
                await RunNextStage(properties);
            }
        }

        private async Task RunNextStage(ProcessingStageProperties properties)
        {
            await Run(properties.NextStage);
        }

        /// <summary>
        /// True means skip. Only the immediately preceding stage is checked, so a stage after a
        /// skipped one depends on that skipped stage's FullySucceed. The first stage has no
        /// previous stage and passes the second check.
        /// </summary>
        private bool RequirementsExceeded(ProcessingStageProperties properties)
        {
            if (properties.Options.SessionFailureNotAllowed && m_KsefSession.SessionInitFailed)
            {
                return true;
            }

            if (properties.Options.PreviousStageSucceedNecessary && properties.PreviousStage != null  && !properties.PreviousStage.FullySucceed)
            {
                return true;
            }

            return false;
        }
    }
}
