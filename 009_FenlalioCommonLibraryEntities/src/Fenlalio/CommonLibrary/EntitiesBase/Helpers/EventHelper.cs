/*
 * Produces timestamp references and receipts through the TSA client and the generic receipt
 * business transaction, and fills process context on business transactions.
 * GetTimeStampReferenceNoPersistReceipt and the long GetTimeStampReference overload resolve names
 * through TSAClient, then funnel into GetReceiptGeneric, which runs
 * ProcessGenericReceiptEventBusinessTransaction and returns its receipt. The tsaEvent overload of
 * GetTimeStampReference instead asks TSAClient directly for a reference, using the request built
 * by GetTSARequestMessageInfo from session and process info. The Fill methods and
 * GetLogDescription are independent helpers: the Fill methods write only non-empty values into a
 * transaction, and GetLogDescription formats an audit line.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using AlneDex.Community.TSA;
using ApplicationNamesEnum = AlneDex.Community.TSA.ApplicationNamesEnum;
using AlneDex.Community.TSA.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    /// <summary>
    /// Stateless; every member is static and depends only on its arguments and the shared
    /// CommonSettings.
    /// </summary>
    public class EventHelper
    {
        /// <summary>
        /// Gets the timestamp reference.
        /// </summary>
        /// <param name="tsaEvent">The TSA event.</param>
        /// <param name="applicationInfo">The application info.</param>
        /// <param name="sessionInfo">The session info.</param>
        /// <param name="processInfo">The process info.</param>
        /// <param name="documentDescription">The document description.</param>
        /// <param name="documentReference">The document reference.</param>
        /// <param name="hash">The hash.</param>
        /// <returns></returns>
        public static string GetTimeStampReference(string tsaEvent, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, string documentDescription, string documentReference, string hash)
        {
            // This initial value is always overwritten on a normal return, because
            // GenerateTSAFromEvent must assign its out argument.
            string tsaReference = string.Empty;

            RequestMessageInfo requestMessageInfo = GetTSARequestMessageInfo(applicationInfo, sessionInfo, processInfo);
            TimestampResult result = new TimestampResult();
            // The cast carries the numeric value of DocumentTypeEnum.Event into the client's
            // DocumentTypeDataContract, so both enums must agree on that value.
            DocumentTypeDataContract? documentType = (DocumentTypeDataContract)DocumentTypeEnum.Event;
            // The company code is the session's LoggedCompanyCode, not one supplied by the caller,
            // and exceptions from the client are not caught here.
            TSAClient.GenerateTSAFromEvent(tsaEvent, requestMessageInfo, sessionInfo.LoggedCompanyCode, null, null, null, null,
                documentDescription, documentReference, documentType, hash, out result, out tsaReference);

            return tsaReference;
        }

        /// <summary>
        /// Gets the timestamp reference no persist.
        /// </summary>
        /// <param name="tsaEvent">The TSA event.</param>
        /// <param name="applicationInfo">The application info.</param>
        /// <param name="sessionInfo">The session info.</param>
        /// <param name="processInfo">The process info.</param>
        /// <param name="documentDescription">The document description.</param>
        /// <param name="documentReference">The document reference.</param>
        /// <param name="hash">The hash.</param>
        /// <param name="companyCode">The company code.</param>
        /// <returns></returns>
        public static FenlalioReceipt GetTimeStampReferenceNoPersistReceipt(string tsaEvent, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, string documentDescription, string documentReference, string hash, string companyCode)
        {
            FenlalioReceipt fenlalioReceiptResponse = null;

            // Both lookups use the logged company and responsible user from the session, and
            // convert CommonSettings.ApplicationName into the TSA ApplicationNamesEnum with
            // Enum.ToObject.
            string providerName = TSAClient.GetProviderNameFromEvent(sessionInfo.LoggedCompanyCode, null, null, null, string.Empty, tsaEvent, (ApplicationNamesEnum)Enum.ToObject(typeof(ApplicationNamesEnum), CommonSettings.ApplicationName), sessionInfo.LoggedCompanyCode, sessionInfo.ResponsibleUser);
            string legalName = TSAClient.GetCompanyLegalName(sessionInfo.LoggedCompanyCode, (ApplicationNamesEnum)Enum.ToObject(typeof(ApplicationNamesEnum), CommonSettings.ApplicationName), sessionInfo.LoggedCompanyCode, sessionInfo.ResponsibleUser);

            RequestMessageInfo requestMessageInfo = GetTSARequestMessageInfo(applicationInfo, sessionInfo, processInfo);

            TimestampResult result = new TimestampResult();

            DocumentTypeEnum? documentType = DocumentTypeEnum.Event;
            
            // The fixed arguments set no buyer data and a null isSigned, which GetReceiptGeneric
            // turns into No. They also set hidden true, an empty catalog name, event type Event
            // and persistReceipt false. The caller's companyCode goes to the transaction input,
            // while the lookups above use the session company.
            fenlalioReceiptResponse = GetReceiptGeneric(applicationInfo, sessionInfo, processInfo, null, null, 
                                                               documentDescription, 
                                                               documentReference, documentType, 
                                                               hash, 
                                                               null, 
                                                               true, null, null, providerName, 
                                                               string.Empty, 
                                                               ReceiptEventEnum.Event,
                                                               null,
                                                               false, legalName, null,
                                                               companyCode);
            return fenlalioReceiptResponse;
        }

        /// <summary>
        /// Gets the timestamp reference.
        /// </summary>
        /// <param name="applicationInfo">The application info.</param>
        /// <param name="sessionInfo">The session info.</param>
        /// <param name="processInfo">The process info.</param>
        /// <param name="buyerCompany">The buyer company.</param>
        /// <param name="buyerCountry">The buyer country.</param>
        /// <param name="documentDescription">The document description.</param>
        /// <param name="documentReference">The document reference.</param>
        /// <param name="documentType">Type of the document.</param>
        /// <param name="hash">The hash.</param>
        /// <param name="isSigned">The is signed.</param>
        /// <param name="hidden">The hidden.</param>
        /// <param name="numberOfAttachements">The number of attachements.</param>
        /// <param name="procedureReference">The procedure reference.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="receiptEvent">The receipt event.</param>
        /// <param name="scope">The scope.</param>
        /// <param name="persistReceipt">if set to <c>true</c> [persist receipt].</param>
        /// <param name="companyCode">The company code.</param>
        /// <returns></returns>
        public static string GetTimeStampReference(
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            string buyerCompany,
            string buyerCountry,
            string documentDescription,
            string documentReference,
            DocumentTypeEnum? documentType,
            string hash,
            IsSignedEnum? isSigned,
            bool hidden,
            long? numberOfAttachements,
            string procedureReference,
            string provider,
            ReceiptEventEnum? receiptEvent,
            ScopeEnum? scope,
            bool persistReceipt,
            string companyCode)
        {
            // Returned unchanged when the transaction yields no receipt, so callers get an empty
            // string rather than null in that case.
            string uniqueId = "";
            // Only the legal name is resolved here; the provider comes from the caller, and the
            // catalog name and BuyerCompanyThatExecute are passed as null.
            string legalName = TSAClient.GetCompanyLegalName(sessionInfo.LoggedCompanyCode, (ApplicationNamesEnum)Enum.ToObject(typeof(ApplicationNamesEnum), CommonSettings.ApplicationName), sessionInfo.LoggedCompanyCode, sessionInfo.ResponsibleUser);


            var fenlalioReceipt = GetReceiptGeneric(applicationInfo, sessionInfo, processInfo,
                                                  buyerCompany, buyerCountry, documentDescription,
                                                  documentReference, documentType, hash, isSigned, hidden,
                                                  numberOfAttachements, procedureReference, provider, null,
                                                  receiptEvent, scope, persistReceipt, legalName, null, companyCode);

            // A receipt that exists but carries a null UniqueIdentifier still makes this method
            // return null.
            if (fenlalioReceipt != null)
            {
                uniqueId = fenlalioReceipt.UniqueIdentifier;
            }
            return uniqueId;
        }





        /// <summary>
        /// Gets the receipt generic.
        /// </summary>
        /// <param name="applicationInfo">The application info.</param>
        /// <param name="sessionInfo">The session info.</param>
        /// <param name="processInfo">The process info.</param>
        /// <param name="buyerCompany">The buyer company.</param>
        /// <param name="buyerCountry">The buyer country.</param>
        /// <param name="documentDescription">The document description.</param>
        /// <param name="documentReference">The document reference.</param>
        /// <param name="documentType">Type of the document.</param>
        /// <param name="hash">The hash.</param>
        /// <param name="isSigned">The is signed.</param>
        /// <param name="hidden">The hidden.</param>
        /// <param name="numberOfAttachements">The number of attachements.</param>
        /// <param name="procedureReference">The procedure reference.</param>
        /// <param name="providerName">Name of the provider.</param>
        /// <param name="catalogName">Name of the catalog.</param>
        /// <param name="receiptEvent">The receipt event.</param>
        /// <param name="scope">The scope.</param>
        /// <param name="persistReceipt">if set to <c>true</c> [persist receipt].</param>
        /// <param name="companyLegalNameThatExecute">The company legal name that execute.</param>
        /// <param name="buyerCompanyThatExecute">The buyer company that execute.</param>
        /// <param name="companyCode">The company code.</param>
        /// <returns></returns>
        public static FenlalioReceipt GetReceiptGeneric(
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            string buyerCompany,
            string buyerCountry,
            string documentDescription,
            string documentReference,
            DocumentTypeEnum? documentType,
            string hash,
            IsSignedEnum? isSigned,
            bool hidden,
            long? numberOfAttachements,
            string procedureReference,
            string providerName,
            string catalogName,
            ReceiptEventEnum? receiptEvent,
            ScopeEnum? scope,
            bool persistReceipt,
            string companyLegalNameThatExecute,
            string buyerCompanyThatExecute,
            string companyCode)
        {
            // Stays null only when the transaction's Output.Receipt is null; an exception from
            // Execute propagates after the using block disposes the transaction.
            FenlalioReceipt fenlalioReceipt = null;

            //Processa Receipt.
            using (ProcessGenericReceiptEventBusinessTransaction transactionGeneric = new ProcessGenericReceiptEventBusinessTransaction(applicationInfo, sessionInfo, processInfo))
            {
                // A fresh Input object replaces whatever the transaction held, so every input
                // field must be assigned here before Execute.
                transactionGeneric.Input = new ProcessGenericReceiptEventBusinessTransactionInput();
                transactionGeneric.Input.CompanyCode = companyCode;
                transactionGeneric.Input.BuyerCompany = buyerCompany;
                transactionGeneric.Input.BuyerCompanyThatExecute = buyerCompanyThatExecute;
                transactionGeneric.Input.BuyerCountry = buyerCountry;
                transactionGeneric.Input.DocumentDescription = documentDescription;
                transactionGeneric.Input.DocumentReference = documentReference;
                transactionGeneric.Input.DocumentType = documentType;
                transactionGeneric.Input.Hash = hash;
                transactionGeneric.Input.Hidden = hidden;
                // Defaults to No and is overwritten below only when the caller passed a value, so
                // a null isSigned means unsigned.
                transactionGeneric.Input.IsSigned = IsSignedEnum.No;
                // Each call makes a TSAClient lookup of the responsible user's display name before
                // the transaction runs.
                transactionGeneric.Input.UserNameThatExecute = TSAClient.GetCurrentUserDisplayName(sessionInfo.ResponsibleUser, (ApplicationNamesEnum)Enum.ToObject(typeof(ApplicationNamesEnum), CommonSettings.ApplicationName), sessionInfo.LoggedCompanyCode, sessionInfo.ResponsibleUser);

                if (isSigned.HasValue)
                {
                    transactionGeneric.Input.IsSigned = isSigned.Value;
                }

                transactionGeneric.Input.NumberOfAttachements = numberOfAttachements;
                transactionGeneric.Input.PersistReceipt = persistReceipt;
                transactionGeneric.Input.ProcedureReference = procedureReference;
                transactionGeneric.Input.CatalogName = catalogName;
                transactionGeneric.Input.CompanyLegalNameThatExecute = companyLegalNameThatExecute;
                transactionGeneric.Input.ProviderName = providerName;
                transactionGeneric.Input.ReceiptEvent = receiptEvent;
                transactionGeneric.Input.Scope = scope;

                // Execute must follow all Input assignments, and Output is read inside the using
                // block so the receipt is taken before the transaction is disposed.
                transactionGeneric.Execute();
                fenlalioReceipt = transactionGeneric.Output.Receipt;
            }
            return fenlalioReceipt;
        }

        /// <summary>
        /// Fills the business transaction process info.
        /// </summary>
        /// <param name="currentContext">The current context.</param>
        /// <param name="buyerCode">The buyer code.</param>
        /// <param name="supplierCode">The supplier code.</param>
        /// <param name="entity">The entity.</param>
        /// <param name="eventDescription">The event description.</param>
        public static void FillBusinessTransactionProcessInfo(BusinessTransaction currentContext, string buyerCode, string supplierCode, BaseEntity entity, string eventDescription = null)
        {
            // A null entity throws NullReferenceException here; otherwise the entity's unique code
            // becomes the document identifier and its ClassName the document type.
            FillBusinessTransactionProcessInfo(currentContext, buyerCode, supplierCode, entity.GetEntityUniqueCode, entity.ClassName, eventDescription);
        }

        /// <summary>
        /// Fills the business transaction process info .
        /// </summary>
        /// <param name="currentContext">The current context.</param>
        /// <param name="buyerCode">The buyer code.</param>
        /// <param name="supplierCode">The supplier code.</param>
        /// <param name="documentIdentifier">The document identifier.</param>
        /// <param name="documentType">Type of the document.</param>
        /// <param name="eventDescription">The event description.</param>
        public static void FillBusinessTransactionProcessInfo(BusinessTransaction currentContext, string buyerCode, string supplierCode, string documentIdentifier, string documentType, string eventDescription = null)
        {
            // Each value is written only when non-empty, so null or empty leaves what the
            // transaction already holds rather than clearing it. For example, buyerCode "B1" with
            // an empty supplierCode sets only the buyer-side process code.
            if (!string.IsNullOrEmpty(buyerCode))
            {
                currentContext.SetProcessCodeBuyerSide(buyerCode);
            }

            if (!string.IsNullOrEmpty(supplierCode))
            {
                currentContext.SetProcessCodeSupplierSide(supplierCode);
            }

            if (!string.IsNullOrEmpty(documentIdentifier))
            {
                currentContext.SetDocumentIdentifier(documentIdentifier);
            }

            if (!string.IsNullOrEmpty(documentType))
            {
                currentContext.SetDocumentType(documentType);
            }

            if (!string.IsNullOrEmpty(eventDescription))
            {
                currentContext.SetEventDescription(eventDescription);
            }
        }

        /// <summary>
        /// Fills the business transaction event description.
        /// </summary>
        /// <param name="currentContext">The current context.</param>
        /// <param name="eventDescription">The event description.</param>
        public static void FillBusinessTransactionEventDescription(BusinessTransaction currentContext, string eventDescription)
        {
            // Same non-empty rule as above: a null or empty description leaves the existing one in
            // place.
            if (!string.IsNullOrEmpty(eventDescription))
            {
                currentContext.SetEventDescription(eventDescription);
            }
        }

        /// <summary>
        /// Gets the description for access type.
        /// </summary>
        /// <param name="accessType">Type of the access.</param>
        /// <param name="responsibleUser">The responsible user.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="thumbPrint">The thumb print.</param>
        /// <param name="delegateName">Name of the delegate.</param>
        /// <returns></returns>
        public static string GetLogDescription(string accessType, string responsibleUser, string userName = null, string thumbPrint = null, string delegateName = null)
        {
            // Compares against the standard WS identity authentication method URIs with an
            // ordinal, case-sensitive string.Equals, which also accepts a null accessType. For the
            // password URI with userName "u1" and responsibleUser "R1", the result is "Username:
            // u1, Responsible User Code: R1, AccessType: " followed by the URI.
            if (string.Equals(accessType, "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/x509"))
            {
                // In this branch only thumbPrint is used; userName and delegateName are ignored.
                return string.Format("Certificate ThumbPrint: {0}, Responsible User Code: {1}, AccessType: {2}", thumbPrint, responsibleUser, accessType.ToString());
            }
            else if (string.Equals(accessType, "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/unspecified"))
            {
                return string.Format("Delegate: {0}, Responsible User Code: {1}, AccessType: {2}", delegateName, responsibleUser, accessType.ToString());
            }
            else if (string.Equals(accessType, "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/password"))
            {
                return string.Format("Username: {0}, Responsible User Code: {1}, AccessType: {2}", userName, responsibleUser, accessType.ToString());
            }
            // Any unrecognised or null access type yields null, so callers must handle a null
            // description.
            return null;
        }

        /// <summary>
        /// Gets the TSA request message information.
        /// </summary>
        /// <param name="applicationInfo">The application info.</param>
        /// <param name="sessionInfo">The session info.</param>
        /// <param name="processInfo">The process info.</param>
        /// <returns></returns>
        private static RequestMessageInfo GetTSARequestMessageInfo(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        {
            // ApplicationName is always IntelligentFramework here, unlike the other TSA calls in
            // this class, which derive it from CommonSettings.ApplicationName. Both sessionInfo
            // and processInfo must be non-null, since every other field is copied from them.
            return new RequestMessageInfo()
            {
                ApplicationName = AlneDex.Community.TSA.ApplicationNamesEnum.IntelligentFramework,
                AuthenticationMethod = sessionInfo.AuthenticationMethod,
                CompanyCode = sessionInfo.LoggedCompanyCode,
                CultureCode = sessionInfo.CultureCode,
                DocumentIdentifier = processInfo.DocumentIdentifier,
                DocumentType = processInfo.DocumentType,
                FrontEndAddress = sessionInfo.FrontEndAddress,
                HorizontalLanguageCode = sessionInfo.HorizontalLanguageCode,
                LanguageCode = sessionInfo.LanguageCode,
                ProcessCode = processInfo.ProcessCode,
                ProcessCodeBuyerSide = processInfo.ProcessCodeBuyerSide,
                ProcessCodeSupplierSide = processInfo.ProcessCodeSupplierSide,
                RelatedInitTransaction = sessionInfo.RelatedInitTransaction,
                RemoteHostAddress = sessionInfo.RemoteHostAddress,
                SessionId = sessionInfo.SessionId,
                TimeZoneCode = sessionInfo.TimeZoneCode,
                UserCode = sessionInfo.ResponsibleUser
            };
        }
    }
}
