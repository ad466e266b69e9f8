/*
 * Finishes opening a procedure inbox phase once no envelopes in it are left to open. SendItem
 * parses the outbox item through the base class without reading an envelope id, then passes the
 * resulting wrapper transaction to FinishOpen and disposes it in a finally block. FinishOpen asks
 * the ProcedureInbox repository how many envelopes still need opening for PhaseId. At zero, it
 * runs the finish-open phase transaction and, only if that succeeds, the transaction that moves
 * ciphered files, both nested in the wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;
using AlneDex.BLTemplate.Entities.Tendering;
using Fenlalio.Communication.Library.DispatcherAgent;

namespace Fenlalio.Communication.Library.EnvelopeDecryptionDispatcherAgent
{
    public class FinishOpenInboxDispatcherAgent: EnvelopeOperationBase
    {
        public override string AgentWrapperName
        {
            // Names the wrapper transaction and prefixes the base class's error messages and the
            // finish-open log line.
            get { return AGENT_WRAPPER_BTM_NAME; }
        }

        private const string AGENT_WRAPPER_BTM_NAME = "FinishOpenInboxEnvelope";

        private const string FAILED_TO_FINISH_OPEN_MSG = "{0}: Failed to finish open.{1}{2}";

        

        /// <summary>
        /// Method receives Item and list of Targets Recipients
        /// It finishes the opening of the phase when no envelopes are left to open.
        /// Item is entry from Outbox table Fenlalio_Common_Communications.
        /// </summary>
        /// <param name="item">Entry from outbox table</param>
        /// <param name="targetRecipients">Recipients for message</param>
        /// <param name="isAsyncCall">Shows if call is async call or not</param>
        /// <returns>List of DeliveryReport objects.</returns>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            if (item.Recipients == null || item.Recipients.Count == 0)
            {
                throw new Exception("Item must have at least one recipient.");
            }

            CommunicationAddress recipient = item.Recipients.First();

            string failureMsg = null;
            BusinessTransaction wrapperBtm;
            // Passing false leaves EnvelopeId unread, so the failure-state calls below act only if
            // EnvelopeId was set on this instance before.
            if (ParseContentData(false, item, out failureMsg, out wrapperBtm))
            {
                try
                {
                    if (FinishOpen(wrapperBtm, out failureMsg))
                    {
                        AddSuccessToDeliveryReportList(Reports, recipient, AcknowledgeTypeEnum.AsyncExecution);
                    }
                    else
                    {
                        this.SetInboxEnvelopeFailureState(item, recipient);
                        this.AddErrorsToDeliveryReportList(Reports, recipient, string.Format("Finish : {0}", failureMsg));
                    }
                }
                catch (Exception ex)
                {
                    SetInboxEnvelopeFailureState(item, recipient);
                    this.AddErrorsToDeliveryReportList(Reports, recipient, ex.ToString());
                }
                finally
                {
                    // Disposes the wrapper on success, on a false result and on an exception
                    // alike. On a parse failure no wrapper exists, so the else branch skips
                    // cleanup.
                    CleanUp(wrapperBtm);
                }
            }
            else
            {
                SetInboxEnvelopeFailureState(item, recipient);
                this.AddErrorsToDeliveryReportList(Reports, recipient, failureMsg);
            }
            
            // Reports is not cleared here, so entries from earlier calls on the same instance are
            // returned again.
            return Reports;
        }
        /// <summary>
        /// Returns true without doing anything while envelopes remain. For example,
        /// NumberOfEnvelopes2Open of 2 yields true with no transaction run, and 0 runs the finish.
        /// </summary>
        public virtual bool FinishOpen(BusinessTransaction wrapperBtm, out string failureMsg)
        {
            bool success = true;
            failureMsg = null;
            var response = ProcedureInbox.Repository.CanUnlockProcedureInbox(PhaseId);
            if (response.NumberOfEnvelopes2Open == 0)
            {
                using (FinishOpenPhaseBusinessTransaction FinishOpenBtm = new FinishOpenPhaseBusinessTransaction(wrapperBtm))
                {
                    FinishOpenBtm.Input = new FinishOpenPhaseBusinessTransactionInput
                    {
                        PhaseId = PhaseId,
                        PPI = PPI
                    };
                    FinishOpenBtm.Execute();

                    if (!FinishOpenBtm.Output.Success)
                    {
                        // The output's failure messages become failureMsg, which SendItem reports
                        // after "Finish : ". The log entry adds the wrapper name and a line break
                        // before them.
                        failureMsg = CreateLogFailureMessage(FinishOpenBtm.Output.FailureMessages);
                        string errorMsg = string.Format(FAILED_TO_FINISH_OPEN_MSG, wrapperBtm.Name, Environment.NewLine, failureMsg);
                        success = false;
                        LogHelper.Instance.Error(errorMsg);
                    }
                    else
                    {
                        success = true;
                        // Runs only after a successful finish. Its output is not read, and an
                        // exception from it reaches SendItem's catch.
                        using (MoveCipheredFilesInProcedureInboxBusinessTransaction moveFilesBtm = new MoveCipheredFilesInProcedureInboxBusinessTransaction(wrapperBtm))
                        {
                            moveFilesBtm.Input = new MoveCipheredFilesInProcedureInboxBusinessTransactionInput();
                            moveFilesBtm.Input.OpeningPhaseId = PhaseId;
                            moveFilesBtm.Execute();
                        }
                    }
                }
            }
            return success;
        }

    }
}
