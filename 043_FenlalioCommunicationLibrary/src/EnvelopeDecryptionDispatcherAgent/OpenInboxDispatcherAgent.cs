/*
 * Opens an inbox envelope as a dispatch step. SendItem checks the item, has the inherited
 * ParseContentData build a wrapper business transaction, then runs OpenEnvelope with it. It
 * records one success or error entry in the inherited Reports list against the item's first
 * recipient. On every failure path it also calls SetInboxEnvelopeFailureState. Once parsing has
 * succeeded, the wrapper is disposed through CleanUp whether opening worked, failed or threw.
 */
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Communication.Library.DispatcherAgent;

namespace Fenlalio.Communication.Library.EnvelopeDecryptionDispatcherAgent
{
    public class OpenInboxDispatcherAgent : EnvelopeOperationBase
    {
        private const string AGENT_WRAPPER_BTM_NAME = "OpenInboxEnvelope";
        /// <summary>
        /// Format arguments in order: wrapper transaction name, a newline, the combined failure
        /// messages.
        /// </summary>
        private const string FAILED_TO_OPEN_MSG = "{0}: Failed to open envelope.{1}{2}";

        public override string AgentWrapperName => AGENT_WRAPPER_BTM_NAME;

        public OpenInboxDispatcherAgent()
        { }

        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }
            if (item.Recipients == null || item.Recipients.Count == 0)
            {
                throw new Exception("Item must have at least one recipient.");
            }
            // Only the first recipient gets the report; targetRecipients and isAsyncCall are not
            // read here.
            CommunicationAddress ackAddress = item.Recipients.First();

            BusinessTransaction wrapperBTM;
            string errMsg;
            // wrapperBTM is used, and later cleaned up, only when parsing reports success.
            if (ParseContentData(true, item, out errMsg, out wrapperBTM))
            {
                try
                {
                    // A false result and a thrown exception are handled alike except for the
                    // report text, which is the failure message prefixed with "Open : " or the
                    // full exception text.
                    if (OpenEnvelope(wrapperBTM, out string openFailureMsg))
                    {
                        AddSuccessToDeliveryReportList(Reports, ackAddress, AcknowledgeTypeEnum.Sent);
                    }
                    else
                    {
                        SetInboxEnvelopeFailureState(item, ackAddress);
                        AddErrorsToDeliveryReportList(Reports, ackAddress, $"Open : {openFailureMsg}");
                    }
                }
                catch (Exception ex)
                {
                    SetInboxEnvelopeFailureState(item, ackAddress);
                    AddErrorsToDeliveryReportList(Reports, ackAddress, ex.ToString());
                }
                finally
                {
                    // Runs after any branch, so the wrapper is disposed even when opening throws.
                    CleanUp(wrapperBTM);
                }
            }
            else
            {
                SetInboxEnvelopeFailureState(item, ackAddress);
                AddErrorsToDeliveryReportList(Reports, ackAddress, errMsg);
            }
            return Reports;
        }

        public virtual bool OpenEnvelope(BusinessTransaction wrapperBtm, out string failureMsg)
        {
            // Stays true unless Output.Success is false; exceptions from Execute propagate to
            // SendItem.
            bool opened = true;
            failureMsg = null;
            // The open transaction is built on the wrapper and disposed at the end of this block.
            using (var btm = new OpenInboxEnvelopeBusinessTransaction(wrapperBtm))
            {
                btm.Input = new OpenInboxEnvelopeBusinessTransactionInput()
                {
                    InboxEnvelopeId = EnvelopeId.Value,
                    ProcedureInboxUniqueIdentifier = InboxUId,
                    OpenPhaseId = PhaseId
                };

                btm.Execute();
                bool openResult = btm.Output.Success;

                if (openResult == false)
                {
                    failureMsg = CreateLogFailureMessage(btm.Output.FailureMessages);
                    string ConvertEnvelopeToInboxLogMessage = string.Format(FAILED_TO_OPEN_MSG, wrapperBtm.Name, Environment.NewLine, failureMsg);
                    opened = false;
                    LogHelper.Instance.Error(ConvertEnvelopeToInboxLogMessage);
                }
            }
            return opened;
        }

        public virtual void CleanUp(BusinessTransaction wrapperBtm)
        {
            // Disposes the wrapper from ParseContentData; subclasses may override this.
            wrapperBtm.Dispose();
        }
    }
}
