/*
 * Dispatches an outbox item according to its content class. "NewRequestInSameProcedure" items are
 * delivered to each marketplace recipient through a receiver service client.
 * "CopyRequestDataAndPhasesToNewRequest" items are handled locally: ids and a scheduling flag are
 * read from XML, and request data is copied from an active procedure request into a new one.
 * UpdatePhases builds default envelopes and opening phases, which are then persisted together with
 * the new request in one transaction scope. Both paths report through delivery reports, and any
 * other content class yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Transactions;
using System.Xml;
using AlneDex.BLTemplate.Entities.Helpers;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Configuration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Communications;

namespace Fenlalio.Communication.Library.RepublishNoticeDispatcherAgent
{
    public class RepublishNoticeDispatcherAgent : DispatcherAgentBase
    {
        /// <summary>
        /// Picks the path by ContentClassName. On the copy path a success report is added for every
        /// target recipient only when the copy returns true; a false result returns an empty list,
        /// not error reports.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            List<DeliveryReport> deliveryReports = new List<DeliveryReport>();

            switch(item.ContentClassName)
            {
                case "NewRequestInSameProcedure":
                    deliveryReports = this.SendItemToMarketplaces(item, targetRecipients, isAsyncCall);
                    break;
                case "CopyRequestDataAndPhasesToNewRequest":
                    if(this.CopyRequestDataAndUpdatePhases(item.ContentData) == true)
                    {
                        this.AddSuccessToDeliveryReportList(deliveryReports, targetRecipients, AcknowledgeTypeEnum.SendAsynchronousSuccess);
                    }
                    break;
            }

            return deliveryReports;
        }

        /// <summary>
        /// Returns true both after a completed copy and when the new request is no longer flagged
        /// as under creation, so a repeated item succeeds without changes. Returns false only when
        /// the new request still has no Data. Parse and lookup exceptions propagate to the caller.
        /// </summary>
        private bool CopyRequestDataAndUpdatePhases(string contentData)
        {
            XmlDocument requestDataEntry = new XmlDocument();
            requestDataEntry.LoadXml(contentData);
            // Expects a RequestData root holding activeRequestId, newRequestId and copyScheduling.
            // A missing node makes SelectSingleNode return null and InnerText throw; malformed
            // text makes long.Parse or bool.Parse throw.
            long activeRequestId = long.Parse(requestDataEntry.SelectSingleNode("/RequestData/activeRequestId").InnerText);
            long newRequestId = long.Parse(requestDataEntry.SelectSingleNode("/RequestData/newRequestId").InnerText);
            bool copyScheduling = bool.Parse(requestDataEntry.SelectSingleNode("/RequestData/copyScheduling").InnerText);

            // PersistLog is set through the type rather than an instance, so it stays in effect
            // beyond this call.
            BusinessTransaction.PersistLog = false;
            using (BusinessTransaction btn = new BusinessTransaction("NewRequestInSameProcedureCopyRequestDataAndLots", new ApplicationInfo { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = DateTime.Now }, new SessionInfo { ResponsibleUser = "SYSTEM", LoggedCompanyCode = "Fenlalio", CultureCode = CultureInfo.CurrentCulture.Name }, new ProcessInfo(), false))
            {
                AlneDex.Entities.Marketplace.Tendering.ProcedureRequest activeRequest = AlneDex.Entities.Marketplace.Tendering.ProcedureRequest.Repository.GetById(activeRequestId);
                AlneDex.Entities.Marketplace.Tendering.ProcedureRequest newRequest = AlneDex.Entities.Marketplace.Tendering.ProcedureRequest.Repository.GetById(newRequestId);
                AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileInstance ppi = AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileInstance.Repository.GetByUniqueIdentifier(activeRequest.PPI);
                // Only a request whose flag is exactly true is filled; any other value returns
                // early as success.
                if(newRequest.UnderRequestDataCreation != true)
                {
                    return true;
                }
                string unqName = newRequest.ProfileDocUniqueName;
                AlneDex.ProcurementProcedureProfile.MetaModel.Request docMetaModel = (AlneDex.ProcurementProcedureProfile.MetaModel.Request)ppi.Catalog.MetaModel.Documents.Find(d => d.UniqueName == unqName);
                AlneDex.ProcurementProcedureProfile.MetaModel.RequestQuestionnaireRegion questMetaModel = (AlneDex.ProcurementProcedureProfile.MetaModel.RequestQuestionnaireRegion)docMetaModel.Regions.Find(o => o is AlneDex.ProcurementProcedureProfile.MetaModel.RequestQuestionnaireRegion);
                // Existing data is deep-cloned from the active request; otherwise fresh data is
                // built from the profile instance and questionnaire metamodel.
                if(activeRequest.Data != null)
                {
                    newRequest.Data = activeRequest.Data.Clone(true);
                }
                else
                {
                    // The e-auction flag depends only on the profile instance's catalog name.
                    bool isEAuction = ppi.CatalogName == "EAuctionProcedure";
                    AlneDex.Entities.Marketplace.Tendering.RequestData data;
                    string err;
                    ProcedureRequestHelper.CreateRequestData(ppi, newRequest, questMetaModel, isEAuction, out data, out err);
                    newRequest.Data = data;
                    newRequest.Data.ConvertQuestionsToItems();
                }
                if(newRequest.Data != null)
                {
                    EntityList<AlneDex.Entities.Marketplace.Tendering.OpeningPhaseConfig> phases;
                    Dictionary<AlneDex.Entities.Marketplace.Tendering.OpeningPhaseConfig, CustomList<AlneDex.Entities.Marketplace.Tendering.ProcedureRequestEnvelope>> auxDict;
                    // Must run before the transaction scope because it fills both out values that
                    // the persistence step below reads.
                    UpdatePhases(copyScheduling, activeRequest, newRequest, ppi, docMetaModel, questMetaModel, out phases, out auxDict);

                    // The flag change, the request and the phases commit together; if Persist or
                    // Save throws, Complete is never reached and the scope rolls back.
                    using(TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                    {
                        // Clearing the flag here is what makes later runs for the same request
                        // take the early return above.
                        newRequest.UnderRequestDataCreation = false;
                        newRequest.Persist();
                        if(phases != null)
                        {
                            // Restores the envelope ids that UpdatePhases may have nulled,
                            // rebuilding them from the envelope lists captured in auxDict, and
                            // links each phase to the new request.
                            foreach(var item in auxDict)
                            {
                                item.Key.ProcedureRequestOpeningPhasesConfiguration = newRequest;
                                item.Key.EnvelopesToOpenIds = new CustomList<long>();
                                item.Key.EnvelopesToOpenIds.AddRange(item.Value.ConvertAll(o => o.Id));
                            }
                            AlneDex.Entities.Marketplace.Tendering.OpeningPhaseConfig.Repository.Save(phases);
                            newRequest.OpeningPhasesConfiguration = phases;
                        }
                        transaction.Complete();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Builds default envelopes and phases for the new request into phases, and captures each
        /// phase's envelope list in auxDict. When copyScheduling is true it also assigns the phases
        /// to the new request, clears their envelope ids and copies estimated opening dates from
        /// the active request by position.
        /// </summary>
        private static void UpdatePhases(bool copyScheduling, AlneDex.Entities.Marketplace.Tendering.ProcedureRequest activeRequest, AlneDex.Entities.Marketplace.Tendering.ProcedureRequest newRequest, AlneDex.Entities.Marketplace.ProcedureProfile.ProcedureProfileInstance activeRequestPPI, AlneDex.ProcurementProcedureProfile.MetaModel.Request docMetaModel, AlneDex.ProcurementProcedureProfile.MetaModel.RequestQuestionnaireRegion questMetaModel, out EntityList<AlneDex.Entities.Marketplace.Tendering.OpeningPhaseConfig> phases, out Dictionary<AlneDex.Entities.Marketplace.Tendering.OpeningPhaseConfig, CustomList<AlneDex.Entities.Marketplace.Tendering.ProcedureRequestEnvelope>> auxDict)
        {
            phases = new EntityList<AlneDex.Entities.Marketplace.Tendering.OpeningPhaseConfig>();
            AlneDex.BLTemplate.Entities.Helpers.ProcedureRequestHelper.CreateDefaultEnvelopesAndPhases(activeRequestPPI, newRequest, docMetaModel, questMetaModel, phases);

            auxDict = new Dictionary<AlneDex.Entities.Marketplace.Tendering.OpeningPhaseConfig, CustomList<AlneDex.Entities.Marketplace.Tendering.ProcedureRequestEnvelope>>();
            if(phases != null)
            {
                foreach(var p in phases)
                {
                    // Captures EnvelopesToOpen per phase so the ids can be rebuilt after the
                    // clearing step below; each phase appears once as a key.
                    auxDict.Add(p, p.EnvelopesToOpen);
                }
            }

            if(copyScheduling == true)
            {
                // With no default phases nothing is assigned and no dates are copied.
                if(phases.Count > 0)
                {
                    newRequest.OpeningPhasesConfiguration = phases;
                    // Ids are cleared here and rebuilt from auxDict in
                    // CopyRequestDataAndUpdatePhases before the phases are saved.
                    newRequest.OpeningPhasesConfiguration.ForEach(i => i.EnvelopesToOpenIds = null);
                    if(activeRequest.OpeningPhasesConfiguration != null && activeRequest.OpeningPhasesConfiguration.Count > 0 && newRequest.OpeningPhasesConfiguration != null && newRequest.OpeningPhasesConfiguration.Count > 0)
                    {
                        // Phases are matched by index. For example, with three active phases and
                        // two new ones, the first two dates are copied and the third is skipped.
                        for(int index = 0; index < activeRequest.OpeningPhasesConfiguration.Count; index++)
                        {
                            if(newRequest.OpeningPhasesConfiguration.Count > index)
                            {
                                newRequest.OpeningPhasesConfiguration[index].EstimatedOpeningDateTime = activeRequest.OpeningPhasesConfiguration[index].EstimatedOpeningDateTime;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each recipient's Code field is matched to exactly one marketplace node configuration,
        /// whose endpoint name creates the client. Single throws when no field or node matches, or
        /// when several match. That happens outside the inner try, so the exception leaves the
        /// method and the reports gathered so far are not returned.
        /// </summary>
        private List<DeliveryReport> SendItemToMarketplaces(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            List<DeliveryReport> deliveryReports = new List<DeliveryReport>();

            AlneDex.Services.Communication.Contracts.ReceiverServiceClient client;

            CustomList<NodeConfiguration> nodeConfigurations = NodeConfiguration.Repository.GetAll().FindAll(obj => obj.NodeType == NodeTypeEnum.Marketplace);
            foreach(CommunicationAddress targetRecipient in targetRecipients)
            {
                CommunicationAddressField codeField = targetRecipient.Fields.Single(obj => obj.Name == AddressFieldNameEnum.Code);

                NodeConfiguration nodeConfiguration = nodeConfigurations.Single(obj => obj.NodeUniqueId == codeField.Value);

                // A new client is created per recipient and disposed in the finally block,
                // including after the continue below.
                client = new AlneDex.Services.Communication.Contracts.ReceiverServiceClient(nodeConfiguration.ReceiverServiceEndpointName);

                try
                {
                    AlneDex.Services.Communication.Contracts.DeliverMessageResponseMessage response = null;

                    try
                    {
                        // The request carries the system application, company and user codes, plus
                        // the item transformed into an envelope and its acknowledge type.
                        AlneDex.Services.Communication.Contracts.DeliverMessageRequestMessage request = new AlneDex.Services.Communication.Contracts.DeliverMessageRequestMessage(new RequestMessageInfo { ApplicationName = CommonSettings.ApplicationName, CompanyCode = CommonSettings.SystemCompanyCode, UserCode = CommonSettings.SystemUserCode });
                        request.Envelope = AlneDex.Services.Communication.Contracts.ReceiverServiceAdapter.Transform(item);
                        request.AcknowledgeType = CommunicationsServiceAdapter.Transform(item.AcknowledgeType);
                        request.IsAsyncDelivery = isAsyncCall;

                        response = client.DeliverMessage(request);
                    }
                    catch(Exception ex) { this.AddErrorsToDeliveryReportList(deliveryReports, targetRecipient, ex.Message); continue; }

                    // Reached only when DeliverMessage returned; the success report uses the
                    // acknowledge info from the response.
                    this.AddSuccessToDeliveryReportList(deliveryReports, targetRecipient, CommunicationsServiceAdapter.Transform(response.AcknowledgeInfo));
                }
                finally { client.Dispose(); }
            }

            return deliveryReports;
        }
    }
}
