/*
 * Sends an outbox item to the BASE integration and records the outcome. SendItem resets its
 * per-call fields, takes the first recipient, reads the operation and mode from that recipient's
 * fields, and passes them to SendItemToBASE. SendItemToBASE loads the procedure request, runs an
 * AMAObject, and updates and saves the matching PlatformExternalItem. The run's results (success,
 * bypass flag, error text, document identity, event name) are kept in instance fields. SendItem
 * reads them afterwards to raise a business-trace log event through LogEvent, unless the run was
 * bypassed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Communication.Library.BASEDispatcherAgent.AMA;
using Fenlalio.Communication.Library.DispatcherAgent;
using AlneDex.Entities.Marketplace.Tendering;

namespace Fenlalio.Communication.Library.BASEDispatcherAgent
{
    public class BASEDispatcherAgent : DispatcherAgentBase
    {
        /// <summary>
        /// Event name for the log entry; SendItemToBASE replaces it with the AMAObject's value, so
        /// SendItem resets it on each call.
        /// </summary>
        private string POTEvent = "PTExternalIntegration.BASE";
        private string description = "Message type - request message from Next to AMA";


        /// <summary>
        /// Sent as the user code of the log context; companyCode becomes the originator party's
        /// company once a procedure request is loaded.
        /// </summary>
        private string userCode = CommonSettings.SystemUserCode;
        private string companyCode = CommonSettings.SystemCompanyCode;
        /// <summary>
        /// Cache for ExecutableDir, filled on first read.
        /// </summary>
        private string _executableDir;
        /// <summary>
        /// Every path of SendItem that reaches LogEvent assigns this first, so it is not reset with
        /// the other fields.
        /// </summary>
        private string errorMessage;
        private bool success;
        /// <summary>
        /// When the AMAObject reports a bypass, no log event is raised and the item state goes back
        /// to ReceivedFromPlatform.
        /// </summary>
        private bool bypassed;
        /// <summary>
        /// Passed to the log as the buyer-side process code.
        /// </summary>
        private string buyerPPI;

        private string document;
        private string documentType;

        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            // It should have at least one address.
            item.EventType = PETEventTypeEnum.PTExternalIntegration;

            List<DeliveryReport> reports = new List<DeliveryReport>();

            // These fields carry over between calls on the same instance, so they are cleared
            // before each send.
            success = false;
            bypassed = false;
            document = null;
            documentType = null;
            buyerPPI = null;
            companyCode = CommonSettings.SystemCompanyCode;
            POTEvent = "PTExternalIntegration.BASE";

            // Only the first recipient is used; any further addresses are ignored.
            CommunicationAddress recipient = targetRecipients.FirstOrDefault();

            if (recipient == null)
            {
                errorMessage = "No recipient specified.";
                // Here the recipient is null, so the error report is added with a null recipient.
                AddErrorsToDeliveryReportList(reports, recipient, errorMessage);
            }
            else
            {
                var fields = recipient.Fields;
                var fieldIPP = fields.FirstOrDefault(field => field.Name == AddressFieldNameEnum.IPPClass);
                var fieldMode = fields.FirstOrDefault(field => field.Name == AddressFieldNameEnum.BASEMode);

                // Mode stays 0 when the recipient has no BASEMode field.
                int nMode = 0;
                if (fieldMode != null)
                {
                    // This parse sits outside the try block, so an undefined mode name throws out
                    // of SendItem with no report and no log event.
                    nMode = Enum.Parse(typeof(CommunicationsHelper.BASEModeEnum), fieldMode.Value).GetHashCode();
                }

                // The BASE operation must be specified
                if (fieldIPP == null)
                {
                    errorMessage = "BASE operation was not specified.";
                    AddErrorsToDeliveryReportList(reports, recipient, errorMessage);
                }
                else
                {
                    try
                    {
                        // An operation name that is not defined in BASEOperationEnum throws here
                        // and is turned into an error report by the catch below.
                        var operation = (CommunicationsHelper.BASEOperationEnum)Enum.Parse(typeof(CommunicationsHelper.BASEOperationEnum), fieldIPP.Value);

                        SendItemToBASE(item, reports, recipient, nMode, operation);
                    }
                    catch (Exception e)
                    {
                        // The full message chain and stack trace go both into the delivery report
                        // and into the log event's failure reason.
                        errorMessage = e.GetAllMessagesAndStackTrace();

                        LogHelper.Instance.Error(e);

                        AddErrorsToDeliveryReportList(reports, recipient, errorMessage);
                    }
                }
            }

            if (!bypassed)
            {
                // The default context is overridden with the system user and the company chosen
                // during the send, which is the originator party's company once the request has
                // been loaded.
                RequestMessageInfo requestMessageInfo = Utils.GetDefaultUserContext();

                requestMessageInfo.UserCode = userCode;
                requestMessageInfo.CompanyCode = companyCode;

                BTResultDataContract result = BTResultDataContract.Failure;

                if (success)
                {
                    result = BTResultDataContract.Success;
                }
                else
                {
                    result = BTResultDataContract.Failure;
                }

                // If the failure happened before the procedure request was loaded, document and
                // documentType are still null in this entry.
                LogEvent(CommonSettings.ApplicationName.ToString(), POTEvent, document, documentType, result, errorMessage, buyerPPI, null, description, requestMessageInfo, null);
            }

            return reports;
        }

        private void SendItemToBASE(OutboxItem item, List<DeliveryReport> reports, CommunicationAddress recipient, int mode, CommunicationsHelper.BASEOperationEnum operation)
        {
            PlatformExternalItemData itemData = PlatformExternalItemHelper.DeserializePlatformExternalItemData(item.ContentData);

            // The key-value data must contain "RequestUniqueIdentifier"; if it is missing, the
            // dictionary lookup throws and SendItem reports the error.
            var dictionary = BASEDispatcherHelper.GetKeyValuePairDictionary(itemData.Data);

            AMAObject amaObject = new AMAObject();

            amaObject.ProcedureRequest = ProcedureRequestGenerated.Repository.GetProcedureRequestByUniqueIdentifierWithNoLock(dictionary["RequestUniqueIdentifier"]);

            document = amaObject.ProcedureRequest.UniqueIdentifier;

            documentType = amaObject.ProcedureRequest.ClassName;

            // This overrides the system company code used in the log context built in SendItem.
            companyCode = amaObject.ProcedureRequest.OriginatorParty.CompanyCode;
                        
            amaObject.Data = dictionary;
            amaObject.OutboxItem = item;

            // Execute fills Success, Exception, BuyerPPI, POTEvent, Bypassed and the message
            // fields that are read below.
            amaObject.Execute(operation);

            // The external action is stored in itemData, which is serialized back into the item at
            // the end of this method.
            itemData.ExternalAction = amaObject.OperationType;

            success = amaObject.Success;
            errorMessage = amaObject.Exception;
            buyerPPI = amaObject.BuyerPPI;
            POTEvent = amaObject.POTEvent;
            bypassed = amaObject.Bypassed;

            PlatformExternalItem ipp = PlatformExternalItemGenerated.Repository.GetById(itemData.PlatformExternalId);

            // A bypassed success still adds a Successful report but sets the state to
            // ReceivedFromPlatform rather than ProcessedByExternalService.
            if (success)
            {
             
                AddSuccessToDeliveryReportList(reports, recipient, AcknowledgeTypeEnum.Successful);

                if (bypassed)
                {
                    ipp.State = IntegrationStateEnum.ReceivedFromPlatform;
                }
                else
                {
                    ipp.State = IntegrationStateEnum.ProcessedByExternalService;
                }

                ipp.SentDate = DateTime.UtcNow;

                if (amaObject.ChangedOperation)
                {
                    // The old operation name is kept in the item data before it is replaced, so
                    // both names stay available.
                    itemData.PreviousOperationUniqueName = ipp.OperationUniqueName;
                    ipp.OperationUniqueName = amaObject.OperationUniqueName;
                }
            }
            else
            {
                AddErrorsToDeliveryReportList(reports, recipient, $"BASE operation '{operation.ToString()}' failed. Error message: {amaObject.Exception}.");

                // Below the retry limit the state is left unchanged and only the error message is
                // stored; at or above it the item is marked Failed.
                ipp.ErrorMessage = errorMessage;

                // If the system's tried too many times to send the item, the state is set to failed.
                if (item.RetryCounter >= MaxNumberOfRetries)
                {
                    ipp.State = IntegrationStateEnum.Failed;
                    PlatformExternalItemHelper.ManagePlatformExternalItemStatus(ipp);
                }
            }

            // The serialized data, external identifier and message are written on both success and
            // failure, and then the item is saved.
            ipp.InternalData = PlatformExternalItemHelper.GetPlatformExternalItemDataSerialized(itemData);
            ipp.ExternalIdentifier = amaObject.MessageGuid.ToString();
            ipp.Message = amaObject.Message;

            ipp.IsDirty = true;
            PlatformExternalItemGenerated.Repository.Save(ipp);
        }

        /// <summary>
        /// Path to the assembly executable
        /// </summary>
        public string ExecutableDir
        {
            // Resolves to two directory levels above the executable's folder. For example,
            // C:\app\bin\Debug\x.exe gives C:\app. The value is computed again only while the
            // cache is empty.
            get
            {
                if (string.IsNullOrEmpty(_executableDir))
                {
                    var executablePath = Application.ExecutablePath;
                    var executableInfo = new FileInfo(executablePath);
                    _executableDir = executableInfo.Directory.Parent.Parent.FullName;
                }

                return _executableDir;
            }
        }

        /// <summary>
        /// Maps the dossier's legal framework code to a flag string: "EXCLUIDA" and "CCPT" give
        /// "1", and anything else, including null, gives "0". The match is case-sensitive.
        /// </summary>
        private string GetLegalFrameWork(BuyerDossier buyerDossier)
        {
            string legalFramework;

            switch (buyerDossier.LegalFrameworkCode)
            {
                case "EXCLUIDA":
                    legalFramework = "1"; break;
                case "CCPT":
                    legalFramework = "1"; break;

                default:
                    legalFramework = "0"; break;
            }

            return legalFramework;
        }


        
        /// <summary>
        /// With no request base price, returns 0 and hasBasePrice false without looking at the
        /// lots. Otherwise it sums precobase over the lots where it is flagged as specified. For
        /// example, lots of 100 (specified), 50 (not specified) and 20 (specified) give 120. If
        /// that sum is not positive, or there are no lots, the request's base price is used.
        /// hasBasePrice is true whenever the request has a base price.
        /// </summary>
        private double GetBasePrice(ProcedureRequest request, loteType[] loteType, out bool hasBasePrice)
        {
            double basePrice = 0;
            hasBasePrice = false;

            if (request.BasePrice.HasValue)
            {
                if (loteType != null && loteType.Count() > 0)
                {
                    var base_price = 0.0;

                    foreach (var lot in loteType)
                    {
                        if (lot.precobaseSpecified)
                        {
                            base_price += lot.precobase;
                        }
                    }

                    if (base_price > 0)
                    {
                        basePrice = base_price;
                    }
                    else
                    {
                        basePrice = Convert.ToDouble(request.BasePrice.Value);
                    }
                }
                else
                {
                    basePrice = Convert.ToDouble(request.BasePrice.Value);
                }

                hasBasePrice = true;
            }

            return basePrice;
        }

        /// <summary>
        /// Returns a one-element array holding the dossier's contract type code.
        /// </summary>
        private string[] GetAllTipoContrato(BuyerDossier buyerDossier)
        {
            string[] typeOfContract0 = { buyerDossier.TypeOfContractCode };
            return typeOfContract0;
        }

        /// <summary>
        /// Builds one business-trace log entry from the arguments and the request context, and
        /// sends it through the logging service. The client is disposed when the using block ends.
        /// Authentication method, front-end and remote addresses, session, time zone and
        /// responsible user all come from the context.
        /// </summary>
        public static void LogEvent(string clientApplicationName, string name, string documentIdentifier,
            string documentType, BTResultDataContract result, string failureReason, string processCodeBuyerSide,
            string processCodeSupplierSide, string eventDescription, RequestMessageInfo context, string providerName)
        {
            using (LoggingServiceClient client = new LoggingServiceClient())
            {
                RaiseBTLogEventRequestMessage request = new RaiseBTLogEventRequestMessage(context);

                request.ListOfBTLogs = new CustomListDataContract<BTLogDataContract>();

                BTLogDataContract btlog = new BTLogDataContract();
                btlog.AuthenticationMethod = context.AuthenticationMethod;
                btlog.ClientApplicationDateTime = DateTime.UtcNow;
                btlog.ClientApplicationName = clientApplicationName;
                btlog.CompanyCode = context.CompanyCode; 
                btlog.DocumentIdentifier = documentIdentifier;
                btlog.DocumentType = documentType;
                btlog.EventDescription = eventDescription;
                btlog.Result = result;
                btlog.FailureReason = failureReason;
                btlog.FrontEndAddress = context.FrontEndAddress;
                btlog.Name = name;
                btlog.ProcessCodeBuyerSide = processCodeBuyerSide;
                btlog.ProcessCodeSupplierSide = processCodeSupplierSide;
                btlog.RemoteHostAddress = context.RemoteHostAddress;
                btlog.ResponsibleUserName = context.UserCode;
                btlog.SessionID = context.SessionId;
                btlog.TimeZoneCode = context.TimeZoneCode;
                // The provider name is stored as the TS unique reference; SendItem passes null
                // here.
                btlog.TSUniqueReference = providerName;

                request.ListOfBTLogs.Add(btlog);

                client.RaiseBTLogEvent(request);

            }
        }

    }

}
