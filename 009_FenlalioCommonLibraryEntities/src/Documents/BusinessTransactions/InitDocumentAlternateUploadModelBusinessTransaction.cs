/*
 * Builds the output model for a document upload screen from the request input and several lookups.
 * ExecuteInternal copies input values through, applies defaults for signature type, storage type,
 * XML hiding and async mode, then fills the extension lists and the classification entries. The
 * black and allowed lists come from the document client for the login company and responsible
 * user. The white list comes from repository lookups of ids named in the input, and the
 * classifications from a support-data service call. Output is replaced at the start of each run,
 * and InitDocClassificationEntries writes into it, so that helper must run afterwards.
 */
using System;
using System.Collections.Generic;
using Aspose.Cells;
using AlneDex.Community.TSA.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using System.Transactions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    //Do NOT use this class directly, always use the one on the Hub BusinessTransactions or custom BusinessTransactions.
    public class InitDocumentAlternateUploadModelBusinessTransaction : InitDocumentAlternateUploadModelBusinessTransactionGenerated
    {

        /// <summary>
        /// Default constructor. 
        /// Do NOT instantiate this class - use the CreateBusinessTransaction method of the BusinessTransaction class
        /// </summary>
        public InitDocumentAlternateUploadModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Default constructor. 
        /// Do NOT instantiate this class - use the CreateBusinessTransaction method of the BusinessTransaction class
        /// </summary>
        public InitDocumentAlternateUploadModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Takes the application, session and process info from the parent transaction, so the
            // new transaction runs in the same context.
            SetEventInfo();
        }

        /// <summary>
        /// Passes the caller's transaction name and billing flag straight to the base.
        /// </summary>
        public InitDocumentAlternateUploadModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // A fresh output object is created on each run, so nothing from an earlier execution
            // carries over.
            Output = new InitDocumentAlternateUploadModelBusinessTransactionOuput();

            Output.CustomOwnerCodes = Input.CustomOwnerCodes;
            Output.CustomOwnerTypes = Input.CustomOwnerTypes;
            Output.SaveToCompanyDocs = Input.SaveToCompanyDocs;
            Output.SaveToCompanyDocsCheckBoxDisable = Input.SaveToCompanyDocsCheckBoxDisable;
            Output.ProcessCodeBuyer = Input.ProcessCodeBuyer;
            Output.ProcessCodeSupplier = Input.ProcessCodeSupplier;
            Output.FileTypesToFilter = Input.FileTypesToFilter;

            // The configured signing type is the default; an input value replaces it only when it
            // is non-null and non-empty, so "" keeps the setting.
            Output.SignatureType = CommonSettings.SignType;
            if (Input.SignatureType != null && Input.SignatureType.Length > 0)
            {
                Output.SignatureType = Input.SignatureType;
            }

            // Same pattern: the value is "File" unless the input gives a non-empty storage type.
            Output.StorageType = "File";
            if (Input.StorageType != null && Input.StorageType.Length > 0)
            {
                Output.StorageType = Input.StorageType;
            }

            Output.HideXML = false;
            if (Input.HideXML != null)
            {
                Output.HideXML = Input.HideXML;
            }

            Output.IsAsync = false;
            if (Input.IsAsync != null)
            {
                Output.IsAsync = Input.IsAsync;
            }

            // GetBlackList returns an empty list rather than null when the client returns nothing,
            // so BlackList is set in every case.
            Output.BlackList = GetBlackList();
            Output.WhiteList = new CustomList<FileExtension>();
            if (Input.WhiteListIds != null && Input.WhiteListIds.Length > 0)
            {
                string[] sep = new string[] { "|" };
                // Ids are pipe-separated and empty pieces are dropped, so "12|7||30" gives 12, 7
                // and 30. Each id costs one repository lookup, and a repeated id is added twice. A
                // piece that is not a number makes Convert.ToInt64 throw.
                string[] ids = Input.WhiteListIds.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                ids.Each((id) =>
                    {
                        Output.WhiteList.Add(FileExtension.Repository.GetById(Convert.ToInt64(id)));
                    });
            }
           
            Output.AllowedList = GetFileExtensionAllowedList();         

            // Runs last, after Output exists, because it assigns Output.DocClassificationEntries.
            InitDocClassificationEntries();
        }

        /// <summary>
        /// Converts each extension returned by the document client for the login company and
        /// responsible user into a FileExtension, copying code, extension, icon, id, name and the
        /// restricted flag. A null result yields an empty list.
        /// </summary>
        public CustomList<FileExtension> GetBlackList()
        {
            CustomList<FileExtension> whiteList = new CustomList<FileExtension>();
            var extensions = AlneDex.Community.Document.Client.DocClient.FileExtensionBlackList(CurrentContext.LoginCompanyCode, CurrentContext.ResponsibleUser);
            if (extensions != null)
            {
                foreach (var e in extensions)
                {
                    FileExtension myExtension = new FileExtension();
                    myExtension.Code = e.Code;
                    myExtension.Extension = e.Extension;
                    myExtension.Icon = e.Icon;
                    myExtension.Id = e.Id;
                    myExtension.Name = e.Name;
                    myExtension.Restricted = e.Restricted;

                    whiteList.Add(myExtension);
                }
            }

            return whiteList;
        }

        /// <summary>
        /// Same conversion as GetBlackList, but over the client's allowed list.
        /// </summary>
        public CustomList<FileExtension> GetFileExtensionAllowedList()
        {
            CustomList<FileExtension> allowedList = new CustomList<FileExtension>();
            var extensions = AlneDex.Community.Document.Client.DocClient.FileExtensionAllowedList(CurrentContext.LoginCompanyCode, CurrentContext.ResponsibleUser);
            if (extensions != null)
            {
                foreach (var e in extensions)
                {
                    FileExtension myExtension = new FileExtension();
                    myExtension.Code = e.Code;
                    myExtension.Extension = e.Extension;
                    myExtension.Icon = e.Icon;
                    myExtension.Id = e.Id;
                    myExtension.Name = e.Name;
                    myExtension.Restricted = e.Restricted;

                    allowedList.Add(myExtension);
                }
            }

            return allowedList;
        }

        /// <summary>
        /// Loads the active document classifications of the current company
        /// </summary>
        private void InitDocClassificationEntries()
        {
            // Set before the service call so that the output holds an empty list, not null, when
            // no classifications come back.
            Output.DocClassificationEntries = new CustomList<DocClassificationEntry>();

            AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient supportDataSvc = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient();

            // The using block disposes the service client once the call and the mapping finish,
            // including when either throws.
            using (supportDataSvc)
            {
                AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingRequestMessage requestMessage = 
                    new AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingRequestMessage(CurrentContext);

                // Query scope: the configured portal, the current company and language, active
                // entries only, and no description filter.
                requestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract();
                requestMessage.QueryParameters.OwnerPortalCode = CommonSettings.PortalCode;
                requestMessage.QueryParameters.OwnerCompanyCode = CurrentContext.GetCompanyCode();
                requestMessage.QueryParameters.Language = CurrentContext.GetLanguageCode();
                requestMessage.QueryParameters.OnlyActive = true;
                requestMessage.QueryParameters.DescFilter = null;

                AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingResponseMessage response = supportDataSvc.DocClassificationsSelectSearchNoPaging(requestMessage);

                // Each link of the response chain is checked, so a null response, result or item
                // list, or zero items, leaves the list empty.
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                {
                    foreach (AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract valChange in response.QueryResult.Items)
                    {
                        DocClassificationEntry entry =
                            new DocClassificationEntry();
                        // Only the id, description and unique identifier are carried into each
                        // entry.
                        entry.Ident = valChange.Id;
                        entry.Desc = valChange.Description;
                        entry.UIdent = valChange.UniqueIdentifier;

                        Output.DocClassificationEntries.Add(entry);
                    }
                }
            }
        }

    }

}
