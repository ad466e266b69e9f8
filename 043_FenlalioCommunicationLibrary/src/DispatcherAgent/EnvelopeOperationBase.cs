/*
 * Parses an outbox item's XML ContentData into shared state (EnvelopeId, InboxUId, PPI, PhaseId)
 * for agents that work on inbox envelopes, and builds a wrapper business transaction named by
 * AgentWrapperName. A derived agent calls ParseContentData first, uses the returned wrapper, and
 * must then pass it to CleanUp. SetInboxEnvelopeFailureState reads the EnvelopeId left by parsing,
 * and it marks the inbox envelope Failed only once retries are used up. Errors from both paths are
 * added to the Reports list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.Documents;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.BusinessTransactions;
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;

namespace Fenlalio.Communication.Library.DispatcherAgent
{
    /// <summary>
    /// Base class for dispatcher agents that operate on inbox envelopes
    /// </summary>
    public abstract class EnvelopeOperationBase : DispatcherAgentBase
    {
        /// <summary>
        /// Created once in the constructor and shared by every call on the same instance. Derived
        /// agents add success and error entries to it and return it.
        /// </summary>
        public readonly List<DeliveryReport> Reports;

        #region Parsed ContentData
        /// <summary>
        /// Used both as the wrapper transaction's name and as the prefix of both error messages.
        /// </summary>
        public abstract string AgentWrapperName { get; }

        private const string INBOX_ENVELOPE_NOT_FOUND = "{0} : InboxEnvelope \"{1}\" not found.";

        private const string DATA_FIELD_NOT_FOUND = "{0} : DataField in ContentData of outbox \"{1}\" not found.";

        /// <summary>
        /// Nullable. It stays null, or keeps the value from an earlier call, unless
        /// ParseContentData runs with readEnvelopeId true. While it is null,
        /// SetInboxEnvelopeFailureState does nothing.
        /// </summary>
        public long? EnvelopeId { get; set; }

        public string InboxUId { get; set; }

        public long PhaseId { get; set; }
        public string PPI { get; set; }

        #endregion

        public EnvelopeOperationBase()
        {
            Reports = new List<DeliveryReport>();
        }

        public void SetInboxEnvelopeFailureState(OutboxItem item, CommunicationAddress recipient)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            if (recipient == null)
            {
                throw new ArgumentNullException("recipient");
            }

            // Only a failure at or past the retry limit marks the envelope. For example, with
            // MaxNumberOfRetries 3, a RetryCounter of 2 leaves the envelope untouched and a
            // RetryCounter of 3 sets it to Failed.
            if (item.RetryCounter >= MaxNumberOfRetries)
            {
                if (EnvelopeId != null)
                {
                    var envelope = InboxEnvelope.Repository.GetById((long)EnvelopeId, false);
                    if (envelope != null)
                    {
                        envelope.OpeningState = InboxEnvelopeOpeningStateEnum.Failed;
                        envelope.Persist();
                    }
                    else
                    {
                        // A missing envelope becomes an error entry in Reports instead of an
                        // exception.
                        string msg = string.Format(INBOX_ENVELOPE_NOT_FOUND, AgentWrapperName, EnvelopeId.Value);
                        this.AddErrorsToDeliveryReportList(Reports, recipient, msg);
                    }
                }
            }
        }

        /// <summary>
        /// Parse ContentData, setting EnvelopeId, InboxUId, PPI, PhaseId, and WrapperBtm if parse succeed
        /// Caller must clean up wrapperBtm
        /// </summary>
        /// <param name="wrapperBtm">set when parse succeed</param>
        public bool ParseContentData(bool readEnvelopeId, OutboxItem item, out string failureReason, out BusinessTransaction wrapperBtm)
        {
            bool parsedSucceed = false;
            string companyCode = string.Empty;
            string userCode = string.Empty;
            failureReason = string.Empty;           
            wrapperBtm = null;
            try
            {
                XmlDocument xdoc = new XmlDocument();
                // Malformed or empty XML throws here and is caught below. A missing child element
                // makes its InnerXml access throw a NullReferenceException, and a non-numeric id
                // makes long.Parse throw a FormatException. Each of these ends as failureReason
                // with a false result.
                xdoc.LoadXml(item.ContentData);
                // The document element must be named DataFields, and the indexer returns null for
                // any other root.
                XmlNode dataFields = xdoc["DataFields"];
                if (dataFields != null)
                {
                    if (readEnvelopeId)
                    {
                        // Properties are assigned one at a time, so a failure partway leaves the
                        // earlier ones holding their new values.
                        EnvelopeId = long.Parse(dataFields["envelopeId"].InnerXml);
                    }
                    companyCode = dataFields["companycode"].InnerXml;
                    userCode = dataFields["usercode"].InnerXml;
                    InboxUId = dataFields["inboxUID"].InnerXml;
                    PPI = dataFields["ppi"].InnerXml;
                    PhaseId = long.Parse(dataFields["phaseId"].InnerXml);
                    string name = AgentWrapperName;
                    ApplicationInfo apInfo = new ApplicationInfo()
                    {
                        ClientApplicationDateTime = DateTime.UtcNow,
                        ClientApplicationName = ApplicationNamesEnum.DispatcherAgent
                    };
                    SessionInfo sessionInfo = new SessionInfo()
                    {
                        ResponsibleUser = userCode,
                        LoggedCompanyCode = companyCode
                    };

                    // Built last, so it only exists when every field parsed. If the constructor
                    // throws, wrapperBtm stays null and the method returns false.
                    wrapperBtm = new Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction(name, apInfo, sessionInfo, new ProcessInfo()
                        {
                            ProcessCode = PPI,
                            ProcessCodeBuyerSide = PPI,
                            DocumentIdentifier = InboxUId,
                            DocumentType = "AlneDex.Entities.Marketplace.Tendering.ProcedureInbox"
                        },
                        false);
                    parsedSucceed = true;
                }
                else
                {
                    failureReason = string.Format(DATA_FIELD_NOT_FOUND, AgentWrapperName, item.Id);
                }
            }
            catch (Exception ex)
            {
                failureReason = ex.ToString();
            }
            return parsedSucceed;
        }

        /// <summary>
        /// Caller must call this method
        /// </summary>
        public void CleanUp(BusinessTransaction wrapperBtm)
        {
            // Calling this with null throws a NullReferenceException, so it belongs only after a
            // successful ParseContentData.
            wrapperBtm.Dispose();
        }
    }
}
