/*
 * Turns a queued outbox message about an award into procurement contracts, one supplier reply at a
 * time. SendItem reads the award, request, process and reply identifiers from the message XML. It
 * picks the first listed reply that has no contract yet and copies that reply's data-sheet
 * divisions, keeping only the outlines for awarded lots. Inside one transaction it builds the
 * contract through CreateProcurementContractForAwardedReply, then either queues award creation or
 * sends the message again for the replies still waiting. The helper totals the commercial values,
 * resolves addresses, parties and financial settings, persists the contract, updates the award's
 * contract state, raises OnCreate and adds a supplier report to the award.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Transactions;
using AlneDex.Communication.Dispatcher.Client;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Operations;
using AlneDex.Entities.Marketplace.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Communication.Library.DispatcherAgent;
using AlneDex.Entities.Marketplace.Office;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Entities;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.ReferenceData.Entities.Client.Helpers;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using ProcurementContract = AlneDex.Entities.Marketplace.Tendering.ProcurementContract;

namespace Fenlalio.Communication.Library.QualificationContractDispatcherAgent
{
    /// <summary>
    /// Handles one outbox message per SendItem call; no state is kept in fields, so every value
    /// travels through locals and method arguments.
    /// </summary>
    public class QualificationContractDispatcherAgent : DispatcherAgentBase
    {
        /// <summary>
        /// The item must be an OutboxItemGenerated or the cast throws. Success reports for
        /// targetRecipients are added only at the end, so any exception raised earlier leaves the
        /// caller with no report.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            List<DeliveryReport> deliveryReports = new List<DeliveryReport>();
            XmlDocument xmlDocument = new XmlDocument();
            // LoadXml throws XmlException on malformed content. Each DataFields child read below
            // must exist, because a missing element makes the indexer return null and the InnerXml
            // read throw.
            xmlDocument.LoadXml(((OutboxItemGenerated)item).ContentData);
            String loginCompanyCode = xmlDocument["DataFields"]["companycode"].InnerXml;
            String createdUserCode = xmlDocument["DataFields"]["usercode"].InnerXml;
            // Int64.Parse throws FormatException or OverflowException when awardId is not a valid
            // 64-bit number.
            Int64 awardId = Int64.Parse(xmlDocument["DataFields"]["awardId"].InnerXml);
            String awardUID = xmlDocument["DataFields"]["awardUID"].InnerXml;
            String ppi = xmlDocument["DataFields"]["ppi"].InnerXml;
            String requestUID = xmlDocument["DataFields"]["requestUID"].InnerXml;
            String languageCode = xmlDocument["DataFields"]["languageCode"].InnerXml;

            // Each child of Items holds one reply analysis identifier, read in document order;
            // duplicates are kept as they appear.
            XmlElement itemsCollection = xmlDocument["DataFields"]["Items"];
            CustomList<String> replyList = new CustomList<String>();
            if (itemsCollection.ChildNodes != null)
            {
                foreach (XmlNode xmlNodeItem in itemsCollection.ChildNodes)
                {
                    replyList.Add(xmlNodeItem.InnerXml);
                }
            }

            // The lot codes are not used to filter anything here; they are passed on to whichever
            // message is queued next.
            XmlElement lotsCodeCollection = xmlDocument["DataFields"]["LotCodes"];
            CustomList<String> lotCodeList = new CustomList<String>();
            if (lotsCodeCollection.ChildNodes != null)
            {
                foreach (XmlNode lotCodeItem in lotsCodeCollection.ChildNodes)
                {
                    lotCodeList.Add(lotCodeItem.InnerXml);
                }
            }
            

            const String businessTransactionName = "QualificationContract";
            ApplicationInfo ai = new ApplicationInfo()
                                            {
                                                ClientApplicationDateTime = DateTime.UtcNow,
                                                ClientApplicationName = ApplicationNamesEnum.DispatcherAgent
                                            };

            // The responsible user, logged company and language come from the message, not from a
            // live session, and form the context of the business transaction below.
            SessionInfo si = new SessionInfo()
                                            {
                                                ResponsibleUser = createdUserCode,
                                                LoggedCompanyCode = loginCompanyCode,
                                                LanguageCode = languageCode
                                            };

            ProcessInfo pi = new ProcessInfo()
                                            {
                                                ProcessCode = ppi,
                                                ProcessCodeBuyerSide = ppi,
                                                DocumentIdentifier = awardUID,
                                                DocumentType = "AlneDex.Entities.Marketplace.Tendering.ProcurementContract"
                                            };

            // The transaction object is passed down to the service requests, the counters and the
            // event raising in the helper, so all of them share this session and process context.
            using (BusinessTransaction bt = new BusinessTransaction(businessTransactionName, ai, si, pi, false))
            {
                // Lists the contracts that already exist for this ppi, request and award; the list
                // is disposed when processing ends.
                using (PagedList<GetProcurementContractReplyIdentifierByPPIAndRequestAndAwardQueryResultSet> createdProcurementContracts = ProcurementContract.Repository.GetProcurementContractReplyIdentifierByPPIAndRequestAndAward(ppi, requestUID, awardUID))
                {
                    // The query is deferred, so it runs again on each Count() and First() call.
                    // Example: replyList [A,B,C] with a contract already made for A gives [B,C],
                    // so Count() is 2 and First() is B.
                    IEnumerable<string> newReplies = replyList.Where(inList => !createdProcurementContracts.Exists(pc => pc.ReplyUniqueIdentifier == inList));
                    bool anyNewReplies = false;
                    bool anyToCreate = false;
                    ProcedureRequest request = null;
                    ProcedureProfileInstance ppiInstance = null;
                    Award aw = null;
                    EntityList<AwardQualificationItem> awardQuestionItens = null;
                    Document pMetadata = null;
                    ReplyAnalysis replyAnalysis = null;
                    List<BusinessItemOutlineContainer> outlineContainers = new List<BusinessItemOutlineContainer>();
                    // An empty set means every listed reply already has a contract, or the list
                    // was empty, and the else branch goes straight to award creation.
                    if (newReplies.Count() > 0)
                    {
                        string replyAnalyisId = newReplies.First();
                        request = ProcedureRequest.Repository.GetProcedureRequestByUniqueIdentifier(requestUID);
                        ppiInstance = ProcedureProfileInstance.Repository.GetProcedureProfileInstanceByUniqueIdentifier(ppi);
                        // The qualification items for this reply and award decide which lot-coded
                        // outlines are kept, and their count is stored in the supplier report.
                        awardQuestionItens = AwardQualificationItem.Repository.GetAwardQualificationItemsByReplyAnalysis(replyAnalyisId, awardId);
                        // SingleOrDefault throws if the metamodel declares more than one
                        // ProcurementContract document; null is handled just below.
                        pMetadata = ppiInstance.Catalog.MetaModel.Documents.SingleOrDefault(d => d is AlneDex.ProcurementProcedureProfile.MetaModel.ProcurementContract);

                        aw = Award.Repository.GetById(awardId);

                        if (pMetadata == null)
                            throw new ArgumentNullException("Metamodel is null for {0}", ppi);

                        replyAnalysis = ReplyAnalysis.Repository.GetByUniqueIdentifier(replyAnalyisId);

                        // anyNewReplies becomes true only when the reply's data sheet has at least
                        // one division, so a reply with none creates no contract.
                        foreach (BusinessItemOutlineContainer replyContainer in replyAnalysis.Data.DataSheetDivisions)
                        {
                            // For a request split into lots, each container is rebuilt with only
                            // the outlines for awarded lots; without lots the whole container is
                            // cloned as it is.
                            if (request.Lots.Count > 0)
                            {
                                // Only the header properties are copied; the outlines are added
                                // one by one below so that lot filtering can drop some of them.
                                BusinessItemOutlineContainer outlineCopy = new BusinessItemOutlineContainer()
                                                                                  {
                                                                                      Name = replyContainer.Name,
                                                                                      Description = replyContainer.Description,
                                                                                      Label = replyContainer.Label,
                                                                                      Type = replyContainer.Type,
                                                                                      IsVisible = replyContainer.IsVisible,
                                                                                      Confirmed = replyContainer.Confirmed
                                                                                  };


                                DataLineContainerOperationManager<BusinessItemOutline> container = new DataLineContainerOperationManager<BusinessItemOutline>(outlineCopy);
                                foreach (BusinessItemOutline replyOutline in replyContainer.Outlines)
                                {
                                    BusinessItemOutline outlineItemCopy = null;
                                    // Outlines without a lot code are always kept; a lot-coded
                                    // outline stays only if some qualification item has that lot.
                                    // Example: items for lots L1 and L2 keep outlines coded L1 or
                                    // L2 and skip one coded L3.
                                    if (!string.IsNullOrEmpty(replyOutline.LotCode))
                                    {
                                        EntityList<AwardQualificationItem> translationAwardQuestionItensToSearch = awardQuestionItens;
                                        if (translationAwardQuestionItensToSearch.FirstOrDefault(inList => inList.LotUniqueIdentifier == replyOutline.LotCode) == null)
                                        {
                                            continue;
                                        }
                                    }

                                    // The clone is marked as new and its parents are cleared, so
                                    // persisting it creates a new outline for the contract instead
                                    // of reattaching the reply's own one.
                                    outlineItemCopy = (BusinessItemOutline)replyOutline.Clone(new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true });

                                    // The copied line pointers still refer to lines in the reply's
                                    // data sheet; they are cleared so AddAtLastPosition can chain
                                    // the copy to the lines of the new container.
                                    DataLineOperationManager.Instance.ClearLinePointers(outlineItemCopy);
                                    container.AddAtLastPosition(outlineItemCopy, true);

                                    outlineCopy.DataLines.Add(outlineItemCopy);

                                    // Only the first kept outline becomes FirstChildLine; later
                                    // copies leave it unchanged.
                                    if (outlineCopy.FirstChildLine == null)
                                    {
                                        outlineCopy.FirstChildLine = outlineItemCopy.Identifier;
                                    }
                                }

                                outlineContainers.Add(outlineCopy);
                            }
                            else
                            {
                                // The clone settings are the same as for single outlines, so the
                                // whole container and its outlines are saved as new entities.
                                BusinessItemOutlineContainer outlineContainerCopy = (BusinessItemOutlineContainer)(replyContainer).Clone(new EntityCloneConfiguration() { MarkAsNew = true, CleanParents = true });

                                outlineContainers.Add(outlineContainerCopy);
                            }

                            anyNewReplies = true;
                        }

                        // Only the first new reply is turned into a contract per message. When
                        // exactly one was new, the run moves on to award creation; when more
                        // remain, the reply list is requeued and the next delivery skips the reply
                        // just handled (it has a contract now, or it gave none and is dropped from
                        // the list), so one reply is handled per pass until none are left.
                        anyToCreate = newReplies.Count() == 1;
                        // A reply whose data sheet has no divisions is removed from the list.
                        // Otherwise the requeued message would pick it again forever, because no
                        // contract would ever exist for it.
                        if (!anyNewReplies)
                            replyList.Remove(replyAnalyisId);
                    }
                    else
                    {
                        anyToCreate = true;
                    }

                    ClientDispatcher cd = new ClientDispatcher();

                    // With TransactionScopeOption.Required this joins an ambient transaction or
                    // starts one. Contract creation and the next queued message commit together,
                    // and leaving the scope without Complete rolls back the transactional work.
                    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                    {
                        // replyAnalysis, aw, request and pMetadata are set whenever this flag is
                        // true, since it is raised only inside the block that loads them.
                        if (anyNewReplies)
                        {
                            CreateProcurementContractForAwardedReply(ppiInstance,
                                                                    pMetadata.UniqueName,
                                                                    aw,
                                                                    request,
                                                                    replyAnalysis.UniqueIdentifier,
                                                                    replyAnalysis.OriginatorParty.Owner.Code,
                                                                    outlineContainers,
                                                                    awardQuestionItens.Count(),
                                                                    bt);
                        }

                        // When the award is ready, it is queued for creation with the lot codes.
                        // Otherwise the full reply list, still including the reply just handled,
                        // is sent again; the next pass filters that reply out because it now has a
                        // contract.
                        if (anyToCreate)
                        {
                            cd.EnqueueAwardCreation(awardId,
                                                awardUID,
                                                ppi,
                                                loginCompanyCode,
                                                createdUserCode,
                                                lotCodeList);
                        }
                        else
                        {
                            // An empty lot code list is sent as null instead of an empty list.
                            cd.SendQualificationContractCreation(replyList, ppi, awardId, awardUID, requestUID, loginCompanyCode, createdUserCode, languageCode, (lotCodeList.Count > 0) ? lotCodeList : null);
                        }

                        ts.Complete();
                    }
                    
                    // Reached only after the transaction scope has been disposed without an
                    // exception; every target recipient is acknowledged as Processed.
                    AddSuccessToDeliveryReportList(deliveryReports, targetRecipients, AcknowledgeTypeEnum.Processed);
                }
            }
            return deliveryReports;
        }


        /// <summary>
        /// Builds, persists and announces one contract for a supplier reply, using the divisions
        /// prepared by SendItem. It relies on the caller's ambient transaction and on bt for
        /// service requests, counters and the language.
        /// </summary>
        private void CreateProcurementContractForAwardedReply(ProcedureProfileInstance ppi, string docUniqueName, Award awd, ProcedureRequest req, string replyAnalysisIdentifier,
            string supplierCode, IEnumerable<BusinessItemOutlineContainer> divisions, int numberOfAwardQualificationItem, BusinessTransaction bt)
        {
            string lotCode = "";
            decimal totalContractValue = new decimal(0);
            // Only CommercialProposalDetailRow divisions count toward the value. lotCode ends up
            // as the last non-empty lot code among their outlines, so a contract covering several
            // lots records only one of them.
            foreach (BusinessItemOutlineContainer div in divisions)
            {
                if (div.Type == BusinessItemOutlineContainerTypeEnum.CommercialProposalDetailRow)
                {
                    foreach (BusinessItemOutline outline in div.Outlines)
                    {
                        if(!string.IsNullOrEmpty(outline.LotCode))
                        {
                            lotCode = outline.LotCode;
                        }
                        
                        if(outline.BusinessItem != null)
                        {
                            //get total real value from questions
                            IQuestion question = PimHelper.ConvertToQuestionBuyerSide(outline.BusinessItem);
                            if (question is IReplyTotalValueComponent)
                            {
                                IReplyTotalValueComponent questionWithTotal = question as IReplyTotalValueComponent;
                                // CountToTotal is nullable and null counts as false. Example:
                                // questions totalling 100 (true), 50 (false) and 25 (null) add up
                                // to 100.
                                if (questionWithTotal.CountToTotal != null && questionWithTotal.CountToTotal.Value)
                                {
                                    totalContractValue += questionWithTotal.GetQuestionTotalValue();
                                }
                            }
                        }
                    }
                }
            }

            string operationAddress = "";

            // The buyer dossier for the procedure chooses which location the contract uses and
            // supplies its end date, duration and legal framework.
            BuyerDossier buyerDossier = BuyerDossier.Repository.BuyerDossierByPPI(ppi.UniqueIdentifier);

            //Select correct ContractLocationUniqueIdentifier
            LocationDataContract locationAddress = null;
            // When the contract shares the operation's address, the operation's location is first
            // copied onto the dossier object, so the later copy to the contract
            // (ContractLocationUniqueIdentifier) picks it up.
            if (buyerDossier.SameAddressOfOperation != null && buyerDossier.SameAddressOfOperation.Value)
            {
                buyerDossier.ContractLocationUniqueIdentifier = buyerDossier.Operation.LocationUniqueIdentifier;
                // Get from WS location address
                using (CommonServiceClient proxyCommonWCFClient = new CommonServiceClient())
                {
                    LocationGetByUniqueIdentifierRequestMessage locationMessage = new LocationGetByUniqueIdentifierRequestMessage(bt)
                    {
                        UniqueIdentifier = buyerDossier.ContractLocationUniqueIdentifier
                    };
                    LocationGetByUniqueIdentifierResponseMessage locationResult = proxyCommonWCFClient.LocationGetByUniqueIdentifier(locationMessage);
                    // A null response or query result leaves locationAddress null, and the address
                    // of operation stays an empty string.
                    if (locationResult != null && locationResult.QueryResult != null)
                        locationAddress = locationResult.QueryResult;
                }
            }
            else if (buyerDossier.ContractLocationUniqueIdentifier != null)
            {
                using (CommonServiceClient proxyCommonWCFClient = new CommonServiceClient())
                {
                    LocationGetByUniqueIdentifierRequestMessage locationMessage = new LocationGetByUniqueIdentifierRequestMessage(bt)
                    {
                        UniqueIdentifier = buyerDossier.ContractLocationUniqueIdentifier
                    };
                    LocationGetByUniqueIdentifierResponseMessage locationResult = proxyCommonWCFClient.LocationGetByUniqueIdentifier(locationMessage);
                    if (locationResult != null && locationResult.QueryResult != null)
                        locationAddress = locationResult.QueryResult;
                }
            }

            if (locationAddress != null)
            {
                string regionCode = null;
                string districtDesignation = null;

                if (!string.IsNullOrEmpty(locationAddress.SelectedLocationCode))
                {
                    LocationRefData locationRel = LocationRefDataCache.Instance.Get(locationAddress.SelectedLocationCode);
                    // Walks from the selected location up through its parents. A level 1 location
                    // supplies the region code, and any other level overwrites the district text.
                    // Example: parish, district, region gives the district description and the
                    // region code.
                    for (LocationRefData ascLoc = locationRel; ascLoc != null; ascLoc = ascLoc.ParentLocation)
                    {
                        if (ascLoc.Level == 1)
                        {
                            regionCode = ascLoc.Code;
                        }
                        else
                        {
                            // The description is taken in the transaction's language, which came
                            // from the message's languageCode via the session info.
                            districtDesignation = ascLoc.Description.GetValueFromCulture(bt.GetLanguageCode());
                        }
                    }
                }

                if (locationAddress != null)
                {
                    // The result is street, zip code, district and region joined by single spaces;
                    // null parts become empty, but their spaces stay.
                    operationAddress = string.Format("{0} {1} {2} {3}", locationAddress.StreetAddress, locationAddress.ZipCode, districtDesignation, regionCode);
                }
                
            }

            LegalFrameworkItemDataContract legalFrameWork = SupportDataService.GetLegalFrameworkItemByUniqueIdentifier(bt, buyerDossier.LegalFrameworkCode);

            // The procedure country is looked up from the legal framework's country code, version
            // and norm in the reference cache.
            LocationRefData procuratementCountry = LocationRefDataCache.Instance.Get(legalFrameWork.CountryCode, legalFrameWork.CountryVersion, legalFrameWork.CountryNorm);

            ProcurementContract contractToSave = new ProcurementContract();

            ((UniqueIdentifiedBaseEntity)contractToSave).UniqueIdentifier = Counter.NextValue(CounterName.PContract);

            contractToSave.RequestUniqueIdentifier = awd.RequestUniqueIdentifier;
            contractToSave.ReplyUniqueIdentifier = replyAnalysisIdentifier;
            contractToSave.AwardUniqueIdentifier = ((UniqueIdentifiedBaseEntity)awd).UniqueIdentifier;
            // A new contract is always version 1, legally binding, sent later, not a direct order
            // and of type New; its initial and current values both start at the computed total.
            contractToSave.ContractVersion = 1;
            contractToSave.OperationId = req.OperationId;
            contractToSave.Reference = PDocCounter.NextValue(bt.LoginCompanyCode, "ProcurementContract");
                       
            contractToSave.HasLegalBinding = true;
            contractToSave.DeferredSend = true;
            contractToSave.IsDirectOrder = false;
            contractToSave.ContractValue = totalContractValue;
            contractToSave.InitialContractValue = totalContractValue;
            contractToSave.Type = ProcurementContractTypeEnum.New;
            contractToSave.PPI = awd.PPI;
            contractToSave.ProfileDocUniqueName = docUniqueName;
            contractToSave.DocumentDateTime = DateTime.UtcNow;
            contractToSave.ProcedureCountry = procuratementCountry;
            contractToSave.AddressOfOperation = operationAddress;
            contractToSave.ProcurementContractCurrency = req.ProcedureCurrency;
            // Value throws InvalidOperationException if the request has no totals decimal places
            // set.
            contractToSave.TotalDecimalPlaces = (short)req.TotalsDecimalPlaces.Value;
            contractToSave.IntermediumDecimalPlaces = req.IntermediumDecimalPlaces;

            contractToSave.ContractLocationUniqueIdentifier = buyerDossier.ContractLocationUniqueIdentifier;

            contractToSave.AdditionalContractLocationsIds = buyerDossier.AdditionalContractLocationsIds;

            contractToSave.ContractEndDate = buyerDossier.ContractEndDate;
            contractToSave.Duration = buyerDossier.Duration;
            contractToSave.DurationType = buyerDossier.DurationType;

            contractToSave.HasDocumentsTypeClass = req.HasDocumentsTypeClass; 
            contractToSave.DocumentsTypeClass = req.DocumentsTypeClass;

            contractToSave.ComplyWithMinimalPurchaseFromSmallProducers = req.ComplyWithMinimalPurchaseFromSmallProducers;
            contractToSave.HasItemsNotRelatedToTheArticle = req.HasItemsNotRelatedToTheArticle;
            contractToSave.ProcessAssociatedWithSentenceT302 = req.ProcessAssociatedWithSentenceT302;

            // Attestation documents are cloned and their link to the request is cleared, so the
            // copies belong to the contract.
            if (req.RequestAttestationDocs != null && req.RequestAttestationDocs.Count > 0)
            {
                contractToSave.AttestationDocs = new EntityList<RequestAttestation>();
                foreach (RequestAttestation ra in req.RequestAttestationDocs)
                {
                    RequestAttestation ra_clone = ra.Clone(true);
                    ra_clone.ProcedureRequestRequestAttestationDocsId = null;
                    contractToSave.AttestationDocs.Add(ra_clone);
                }
            }

            
            ContractData contractData = new ContractData();

            ((UniqueIdentifiedBaseEntity)contractData).UniqueIdentifier = Counter.NextValue(CounterName.ContractData);
            contractData.Name = "ContractData";

            contractToSave.Data = contractData;
            contractToSave.Data.DataSheetDivisions.AddRange(divisions);

            // Set up before the base state is derived, because GetBaseState reads the document's
            // unique name and state.
            ProcedureProfileHelper.SetUpDocument(contractToSave, ppi);
            contractToSave.BaseState = ProcedureProfileHelper.GetBaseState<ProcurementContractStateEnum>(contractToSave.ProfileDocUniqueName, contractToSave.State, ppi);

            // Both parties are looked up for this procedure by company code: the buyer is the
            // login company and the supplier is the reply's originator. A party that is missing is
            // created and persisted straight away.
            Party parBuyer = Party.Repository.GetPartyByPPIAndCompanyCode(contractToSave.PPI, bt.LoginCompanyCode);

            if (parBuyer == null)
            {
                CompanyRef buyerCompanyRef = CompanyRef.Repository.GetCompanyRefByCode(bt.LoginCompanyCode);
                parBuyer = Party.CreatePartyForCompany(buyerCompanyRef, contractToSave.PPI);
                parBuyer.Persist();
            }

            contractToSave.Buyer = parBuyer;

            Party parSupplier = Party.Repository.GetPartyByPPIAndCompanyCode(contractToSave.PPI, supplierCode);

            if (parSupplier == null)
            {
                CompanyRef supplierCompanyRef = CompanyRef.Repository.GetCompanyRefByCode(supplierCode);
                parSupplier = Party.CreatePartyForCompany(supplierCompanyRef, contractToSave.PPI);
                parSupplier.Persist();
            }

            contractToSave.Supplier = parSupplier;

            // Needs the contract's unique identifier already set, because the warranty documents
            // are cloned under it.
            FillFinancialSettings(req, contractToSave);

            // The data outline is saved before the contract itself is persisted.
            BusinessItemOutlineContainer.Repository.Save(contractToSave.Data.DataOutline, false);

            contractToSave.Persist();

            // After the contract is persisted, the tendering service records the contract's base
            // state on the award's matching contract detail; Value throws if the transform yields
            // no value.
            using (TenderingServiceClient tenderingSVC = new TenderingServiceClient())
            {
                SetAwardContractDetailStateByContractIdentifierRequestMessage msg = new SetAwardContractDetailStateByContractIdentifierRequestMessage(bt);

                msg.ProcurementContractUniqueIdentifier = contractToSave.UniqueIdentifier;

                msg.NewState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(contractToSave.BaseState).Value;

                tenderingSVC.SetAwardContractDetailStateByContractIdentifier(msg);

            }
            

            // OnCreate is raised only after the contract has been persisted and the award state
            // has been updated.
            ProcedureProfileHelper.RaiseEvent(ppi, contractToSave, EventNameEnum.OnCreate, DateTime.UtcNow, bt);

            //Save supplier report entity here
            AwardSupplierReport report = new AwardSupplierReport();

            // Base and award totals both equal the contract value. LotIdentifier is null when no
            // lot code was found, and the acceptance date is the current UTC time.
            report.ReplyAnalysisUniqueIdentifier = replyAnalysisIdentifier;
            report.ContractUniqueIdentifier = contractToSave.UniqueIdentifier;
            report.SupplierCode = supplierCode;
            report.LotIdentifier = (!string.IsNullOrEmpty(lotCode)) ? lotCode : null;
            report.BaseTotalPrice = contractToSave.ContractValue;
            report.AwardTotalPrice = contractToSave.ContractValue;
            report.AcceptanceDate = DateTime.UtcNow;
            report.NumberOfAwardQualificationItem = numberOfAwardQualificationItem;


            AwardSupplierReport asr = report;
            // The report is saved by persisting the award, not on its own.
            awd.SupplierReports.Add(asr);
            awd.Persist();
            
        }



        /// <summary>
        /// Copies the request's financial settings onto the contract as new entities; a request
        /// without settings leaves the contract's settings untouched.
        /// </summary>
        private static void FillFinancialSettings(ProcedureRequest procedureRequest, ProcurementContract contractToSave)
        {
            if (procedureRequest.FinancialSettings != null)
            {
                contractToSave.FinancialSettings = procedureRequest.FinancialSettings.Clone(new EntityCloneConfiguration { MarkAsNew = true, CleanParents = true });

                // The warranty due date is overwritten only when the contract already has a
                // deadline for the award documents.
                if (contractToSave.DeadlineForSupplierToDeliverAwardDocuments.HasValue)
                {
                    contractToSave.FinancialSettings.DueDateToDeliverWarranties = contractToSave.DeadlineForSupplierToDeliverAwardDocuments;
                }
                // Advance payments fixed by the request are locked on the contract; a false or
                // null flag leaves them editable.
                if (procedureRequest.FinancialSettings.AdvancePayments == true)
                {
                    contractToSave.FinancialSettings.AdvancePaymentsEditable = false;
                }
                else
                {
                    contractToSave.FinancialSettings.AdvancePaymentsEditable = true;
                }

                // Warranty documents are cloned under the "ProcurementContract" owner type and the
                // contract's identifier.
                contractToSave.FinancialSettings.CloneWarrantyDocuments("ProcurementContract", contractToSave.UniqueIdentifier);
            }
        }
    }
}
