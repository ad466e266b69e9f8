/*
 * Publishes a procedure request from a generated outbox item and reports the outcome as a delivery
 * report. SendItem reads the item's XML DataFields, opens a business transaction, serializes the
 * request data's questionnaire into the archive, and, if asked, makes sure a cipher key pair
 * exists when the profile document has encrypted envelopes. It then calls the tendering service's
 * FinnishPublishContract. A failure inside the transaction's try block becomes an error report for
 * the first recipient instead of an exception. LogEvent sends one business-transaction log record
 * and is called after each key-pair generation attempt.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.Communication.Library.DispatcherAgent;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using AlneDex.Services.Community.Contracts.Common;

namespace Fenlalio.Communication.Library.PublishRequestDispatcherAgent
{
    /// <summary>
    /// Dispatcher agent whose only work is the publish flow in SendItem; delivery report helpers
    /// and the outbox types come from the base class and the common library.
    /// </summary>
    public class PublishRequestDispatcherAgent : DispatcherAgentBase
    {
        /// <summary>
        /// Read once when the type is initialized; int.Parse throws if the setting is missing or
        /// not an integer, so the class cannot be used without it.
        /// </summary>
        static int maxRetryCount = int.Parse(ConfigurationManager.AppSettings["MaxRetryCount"]);

        /// <summary>
        /// The reported recipient is the first address in the item's own Recipients. Errors while
        /// parsing the XML or building the transaction leave this method as exceptions. After the
        /// transaction opens, exactly one report is added: success with ACK, or an error holding
        /// the exception text.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            List<DeliveryReport> deliveryReportList = new List<DeliveryReport>();
            XmlDocument contentXml = new XmlDocument();
            bool generateCertificate = false;
            string authorityCompanyCode = string.Empty;
            // The item must be an OutboxItemGenerated, or the cast throws. Its ContentData must be
            // XML whose root element is DataFields.
            contentXml.LoadXml(((OutboxItemGenerated)item).ContentData);
            // These fields are required: the XmlNode indexer returns null for a missing child, so
            // reading InnerXml then throws NullReferenceException.
            string customerCompanyCode = contentXml["DataFields"]["companycode"].InnerXml;
            string userCode = contentXml["DataFields"]["usercode"].InnerXml;

            // requestDataId must be a valid long, or long.Parse throws FormatException before any
            // report is made.
            long requestDataId = long.Parse(contentXml["DataFields"]["requestDataId"].InnerXml);
            string contractNoticeUniqueIdentifier = contentXml["DataFields"]["contractNoticeUID"].InnerXml;
            string requestUniqueIdentifier = contentXml["DataFields"]["requestUID"].InnerXml;
            string legalFrameworkCountryCode = contentXml["DataFields"]["procedureCountryCode"].InnerXml;
            string cultureCode = contentXml["DataFields"]["cultureCode"].InnerXml;
            string languageCode = contentXml["DataFields"]["languageCode"].InnerXml;
            string ppi = contentXml["DataFields"]["ppi"].InnerXml;

            // Optional field that defaults to false. bool.Parse accepts "true" or "false" in any
            // letter case and throws on anything else.
            if (contentXml["DataFields"]["generatecertificate"] != null)
            {
                generateCertificate = bool.Parse(contentXml["DataFields"]["generatecertificate"].InnerXml);

            }

            // Optional; stays an empty string when the element is absent.
            if (contentXml["DataFields"]["authoritycompanycode"] != null)
            {
                authorityCompanyCode = contentXml["DataFields"]["authoritycompanycode"].InnerXml;
            }

            string extraInfo = null;
            if (contentXml["DataFields"]["extrainfo"] != null)
            {
                // OuterXml keeps the extrainfo element with its own tag. That markup is sent
                // unchanged as ExtraInfo on the publish request.
                extraInfo = contentXml["DataFields"]["extrainfo"].OuterXml;
            }

            // First throws InvalidOperationException when the item has no recipients.
            CommunicationAddress recipient = ((OutboxItemGenerated)item).Recipients.First<CommunicationAddress>();

            string operationLogName = "FinnishPublishContract";
            ApplicationInfo applicationInfo =
                new ApplicationInfo
                {
                    ClientApplicationDateTime = DateTime.UtcNow,
                    ClientApplicationName = ApplicationNamesEnum.CommunicationDispatcher
                };

            SessionInfo sessionInfo =
                new SessionInfo
                {
                    ResponsibleUser = userCode,
                    LoggedCompanyCode = customerCompanyCode,
                    CultureCode = cultureCode,
                    LanguageCode = languageCode
                };

            // The same ppi value fills both ProcessCode and ProcessCodeBuyerSide; the document is
            // identified by the request UID.
            ProcessInfo processInfo =
                new ProcessInfo
                {
                    ProcessCode = ppi,
                    ProcessCodeBuyerSide = ppi,
                    DocumentIdentifier = requestUniqueIdentifier,
                    DocumentType = typeof(ProcedureRequest).FullName
                };

            // The transaction is passed into every service request message below. It is disposed
            // after the catch has already added the report.
            using (BusinessTransaction businessTransaction =
                new BusinessTransaction(operationLogName, applicationInfo, sessionInfo, processInfo, false))
            {
                try
                {
                    ProcedureRequest procedureRequest = ProcedureRequest.Repository.GetByUniqueIdentifier(requestUniqueIdentifier);
                    RequestData requestData = RequestData.Repository.GetById(requestDataId);
                    requestData.LoadFullDataWithNolock();

                    string questionnaireFileId = null;
                    // A questionnaire is produced only when the request data has divisions.
                    // Otherwise questionnaireFileId stays null and the check below throws, so a
                    // request with no divisions ends as an error report.
                    if (requestData != null && requestData.DataSheetDivisions.Count > 0)
                    {
                        foreach (BusinessItemOutlineContainer si in requestData.DataSheetDivisions)
                        {
                            //Sync up DataSheet Items With Questions 
                            si.ConvertItemsToQuestionsBuyerSide();
                            // Each division is synced and validated before serialization, so the
                            // stored questionnaire reflects the converted items.
                            si.ValidateBusinessItemProperties();
                        }

                        byte[] serializedQuestionnaire = ProcedureProfileHelper.SerializeQuestionnaire(requestData.DataSheetDivisions);

                        // Guardar no arquivo
                        ClientArchive client = new ClientArchive();
                        // The archive file is public and keyed by the request UID. The returned id
                        // goes to the publish request, whose key location is set to "Public".
                        questionnaireFileId = client.StorePublicFileFromByteArr(requestUniqueIdentifier, serializedQuestionnaire);
                    }

                    // Also catches an archive call that returned an empty or whitespace id.
                    if (String.IsNullOrWhiteSpace(questionnaireFileId))
                    {
                        throw new Exception("Archive error: empty fileid for serialized questionnaire");
                    }


                    if (generateCertificate)
                    {
                        Document document = null;
                        Request request = null;
                        ProcedureProfileInstance instance = ProcedureProfileHelper.GetPPI(procedureRequest);
                        // Looks up the profile document whose UniqueName matches the request. If
                        // nothing matches, or the match is not a Request, request stays null and
                        // the key step is skipped.
                        document = instance.Catalog.MetaModel.Documents.Find(o => o.UniqueName == procedureRequest.ProfileDocUniqueName);
                        if (document is Request)
                        {
                            request = (Request)document;
                        }

                        if (request != null)
                        {
                            // Key handling runs only when at least one envelope of the request is
                            // encrypted.
                            if (request.Envelopes.Exists(env => env.Encrypted))
                            {
                                //Generate + Get Cipher Public Key
                                bool taskOK = false;
                                string error = null;

                                // Disposed in the outer finally through IDisposable, whether the
                                // key calls succeed or throw.
                                CommonServiceClient client = new CommonServiceClient();
                                try
                                {
                                    GetCipherPublicKeyResponseMessage publicKeyResponse = client.GetCipherPublicKey(new GetCipherPublicKeyRequestMessage(businessTransaction)
                                    {
                                        DocumentUID = procedureRequest.UniqueIdentifier,
                                        DocumentType = DocumentTypeDataContract.ProcedureRequest
                                    });

                                    // A null response skips key handling. An error text throws. A
                                    // non-empty PublicKey means a key already exists, so nothing
                                    // is generated. Only a null or empty key leads to
                                    // GenerateCipherKeyPair.
                                    if (publicKeyResponse != null)
                                    {
                                        if (!String.IsNullOrEmpty(publicKeyResponse.Error))
                                        {
                                            throw new Exception("Get Cipher PublicKey | " + publicKeyResponse.Error);
                                        }
                                        else if (publicKeyResponse.PublicKey == null || publicKeyResponse.PublicKey.Count == 0)
                                        {
                                            try
                                            {
                                                GenerateCipherKeyPairResponseMessage certResponse =
                                                    client.GenerateCipherKeyPair(new GenerateCipherKeyPairRequestMessage(businessTransaction)
                                                    {
                                                        DocumentUID = procedureRequest.UniqueIdentifier,
                                                        DocumentReference = procedureRequest.Reference,
                                                        DocumentType = DocumentTypeDataContract.ProcedureRequest,
                                                        PPI = procedureRequest.PPI
                                                    });

                                                // taskOK is set only after the generation call
                                                // returns without an error text. Any exception
                                                // leaves it false for the log below.
                                                if (!String.IsNullOrEmpty(certResponse.Error))
                                                {
                                                    throw new Exception("Generate Procedure Request CipherKeyPair | " + certResponse.Error);
                                                }

                                                taskOK = true;
                                            }
                                            catch (Exception e1)
                                            {
                                                // The message is kept for the log entry. Rethrowing
                                                // sends the failure to the outer catch, which turns
                                                // it into an error delivery report.
                                                error = e1.Message;
                                                throw e1;
                                            }
                                            finally
                                            {
                                                // Runs on success and on failure, so every
                                                // generation attempt is logged. The default context
                                                // is overridden with the user and company from the
                                                // item.
                                                RequestMessageInfo context = Utils.GetDefaultUserContext();
                                                context.UserCode = userCode;
                                                context.CompanyCode = customerCompanyCode;

                                                BTResultDataContract result;
                                                if (taskOK) result = BTResultDataContract.Success;
                                                else result = BTResultDataContract.Failure;

                                                // The request's PPI is logged as the buyer-side
                                                // process code. Supplier-side code, event
                                                // description and provider are passed as null.
                                                LogEvent(CommonSettings.ApplicationName.ToString(),
                                                         "BusinessLine.Tendering.PublishProcedureRequest.RequestCertificate",
                                                         procedureRequest.UniqueIdentifier,
                                                         typeof(ProcedureRequest).FullName,
                                                         result, error, procedureRequest.PPI, null, null, context, null);
                                            }
                                        }
                                    }
                                }
                                finally
                                {
                                    if (client != null) (client as IDisposable).Dispose();
                                }
                            }
                        }

                    }


                    FinnishPublishContractResponseMessage response = null;
                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        FinnishPublishContractRequestMessage publishRequest = new FinnishPublishContractRequestMessage(businessTransaction)
                        {
                            ContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier,
                            LegalFrameworkCountryCode = legalFrameworkCountryCode,
                            QuestionnaireFileId = questionnaireFileId,
                            QuestionnaireKeyLocation = "Public",
                            ExtraInfo = extraInfo
                        };

                        // Removed invited parties are sent only when the invitation and its party
                        // list exist. The list must actually be a List<InvitedParties> for the
                        // cast and FindAll to work.
                        if (procedureRequest.Invitation != null && procedureRequest.Invitation.InvitedParties != null)
                        {
                            publishRequest.RemovedInvitationCompanyCodes = new CustomListDataContract<String>();
                            publishRequest.RemovedInvitationCompanyCodes.AddRange(((List<InvitedParties>)procedureRequest.Invitation.InvitedParties).FindAll(invitedParty => invitedParty.IsRemoved())
                                                                                                                                                          .Select(p => p.CompanyCode));
                        }

                        // True only when SelectCategorySuppliers has the value true. A missing
                        // invitation, a null flag or false all give false.
                        publishRequest.MatchInterests = procedureRequest.Invitation == null || procedureRequest.Invitation.SelectCategorySuppliers == null || procedureRequest.Invitation.SelectCategorySuppliers.Value == false ? false : true;
                        // The country code is sent only when SelectRegionSuppliers is true and
                        // CountryOriginCode is not empty. For example, a flag of true with an
                        // empty code sends String.Empty.
                        publishRequest.FilterCountryOriginCode = procedureRequest.Invitation != null && procedureRequest.Invitation.SelectRegionSuppliers != null && procedureRequest.Invitation.SelectRegionSuppliers.Value && !string.IsNullOrEmpty(procedureRequest.Invitation.CountryOriginCode) ? procedureRequest.Invitation.CountryOriginCode : String.Empty;

                        response = client.FinnishPublishContract(publishRequest);
                    }

                    // A response with Success false is turned into an exception, so the catch
                    // below reports it as an error.
                    if (!response.Success)
                    {
                        throw new Exception("ERROR Finnish Publish Contract");
                    }
                    else AddSuccessToDeliveryReportList(deliveryReportList, recipient, AcknowledgeTypeEnum.ACK); // ACK means SENT!
                }
                catch (Exception ex)
                {
                    // ex.ToString includes the exception type, stack trace and inner exceptions,
                    // so the report carries the full failure detail.
                    AddErrorsToDeliveryReportList(deliveryReportList, recipient, ex.ToString());
                }
            }


            return deliveryReportList;
        }

        /// <summary>
        /// Builds one BTLogDataContract. User, company, session, addresses, authentication method
        /// and time zone are copied from context, and the timestamp is the current UTC time.
        /// providerName is stored as TSUniqueReference. The logging client is disposed when the
        /// call returns or throws.
        /// </summary>
        public static void LogEvent(string clientApplicationName, string name, string documentIdentifier, string documentType, BTResultDataContract result, string failureReason, string processCodeBuyerSide, string processCodeSupplierSide, string eventDescription, RequestMessageInfo context, string providerName)
        {
            using (LoggingServiceClient client = new LoggingServiceClient())
            {
                RaiseBTLogEventRequestMessage request = new RaiseBTLogEventRequestMessage(context);
                request.ListOfBTLogs = new CustomListDataContract<BTLogDataContract>();
                request.ListOfBTLogs.Add(new BTLogDataContract
                {
                    AuthenticationMethod = context.AuthenticationMethod,
                    ClientApplicationDateTime = DateTime.UtcNow,
                    ClientApplicationName = clientApplicationName,
                    CompanyCode = context.CompanyCode,
                    DocumentIdentifier = documentIdentifier,
                    DocumentType = documentType,
                    EventDescription = eventDescription,
                    Result = result,
                    FailureReason = failureReason,
                    FrontEndAddress = context.FrontEndAddress,
                    Name = name,
                    ProcessCodeBuyerSide = processCodeBuyerSide,
                    ProcessCodeSupplierSide = processCodeSupplierSide,
                    RemoteHostAddress = context.RemoteHostAddress,
                    ResponsibleUserName = context.UserCode,
                    SessionID = context.SessionId,
                    TimeZoneCode = context.TimeZoneCode,
                    TSUniqueReference = providerName
                });

                client.RaiseBTLogEvent(request);
            }
        }
    }
}
