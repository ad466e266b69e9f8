/*
 * Prepares the data a document edit screen needs, as a business transaction that reads its Input
 * and fills a fresh Output. When the input marks the document as a community one, only the
 * document id is passed back. Otherwise the document is loaded, checked for access, and its
 * uploader, usages and tags are gathered. Both paths then add the signature type and the applet
 * initialisation data from the certificate validator client, echo the buyer and supplier process
 * codes, and look up a catalog name when a buyer process code is given. Input must be set before
 * execution, since ExecuteInternal reads it directly.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;
using AlneDex.CertificateValidator.Client;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class InitDocumentEditModelBusinessTransaction : InitDocumentEditModelBusinessTransactionGenerated
    {
        public InitDocumentEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a transaction under an existing one, passing only the parent's ApplicationInfo,
        /// SessionInfo and ProcessInfo to the base.
        /// </summary>
        public InitDocumentEditModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Takes the transaction name and the billable flag from the caller.
        /// </summary>
        public InitDocumentEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Output is replaced on every run, so values from an earlier execution never carry
            // over.
            this.Output = new InitDocumentEditModelBusinessTransactionOuput();

            // A null InCommunity counts as false, so a request without the flag takes the
            // local-document branch.
            if (Input.InCommunity != null && Input.InCommunity.Value)
            {
                Output.InCommunity = true;
                // Community documents get only the id back; DocumentToEdit, usages, uploader and
                // tags stay unset.
                Output.DocId = Input.DocumentId;
            }
            else
            {
                Output.InCommunity = false;
                Output.DocumentToEdit = DocumentGenerated.Repository.GetById(Input.DocumentId, true);

                // The second argument is true only when KeyLocation is "Public" in any letter
                // case, so "PUBLIC" and "public" both pass true.
                var isAllowedToAccess = InitRetrieveFileModelBusinessTransaction.ValidateAccessToDocument(Output.DocumentToEdit, Output.DocumentToEdit.KeyLocation.Equals("Public", StringComparison.InvariantCultureIgnoreCase), false, BusinessTransaction.CurrentContext);
                // Only an explicit false denies access and throws; a null answer lets the edit
                // continue.
                if (isAllowedToAccess != null && !isAllowedToAccess.Value)
                {
                    throw new ProcedureSecurityException(BusinessTransaction.CurrentContext.GetUserCode(), "Document", "Edit");
                }

                // set uploaded by
                var uploadedBy = CommonSettings.SystemUserCode;
                // The string Equals here is ordinal and case-sensitive, so an owner typed "user"
                // does not match. The first matching owner wins, and with none the system user
                // code stays as the uploader.
                var docUser = Output.DocumentToEdit.Owners.FirstOrDefault(o => o.OwnerType.Equals("User"));
                if (docUser != null) { uploadedBy = docUser.Code; }
                // Usages come from the owner repository, queried by the input id, not from the
                // loaded document's Owners list.
                Output.DocumentUsageList = OwnerGenerated.Repository.ByDocumentOwners(Input.DocumentId);
                Output.DocumentUploadedBy = DocumentsHelper.GetUser(uploadedBy);

                Output.DocumentTags = Output.DocumentToEdit.Tags;
            }

            // Runs on both branches, so community documents also receive signing data.
            Output.SignatureType = CommonSettings.SignType;
            // The chunk size is passed on as text; a setting of 1024 reaches the client as "1024".
            var chunckSize = CommonSettings.ChunkSize;
            // The using block disposes the validator client once the init data is read, even if
            // GetAppletInitData throws.
            using (var clientCert = new ClientCertificateValidator())
            {
                Output.AppletInitData = clientCert.GetAppletInitData(chunckSize.ToString(), Output.SignatureType, BusinessTransaction.CurrentContext.ResponsibleUser, BusinessTransaction.CurrentContext.LoginCompanyCode);
            }

            Output.ProcessCodeBuyer = Input.ProcessCodeBuyer;
            Output.ProcessCodeSupplier = Input.ProcessCodeSupplier;

            // A null or empty buyer code leaves CatalogName unset and skips the company service
            // lookup.
            if (!string.IsNullOrEmpty(Input.ProcessCodeBuyer))
            {
                var companyService = ServiceLocator.GetService<ICompanyService>();
                Output.CatalogName = companyService.GetCatalogNameFromProcedureProfile(Input.ProcessCodeBuyer);
            }
        }
    }

    /// <summary>
    /// Request for the edit model: DocumentId selects the document and InCommunity picks the branch
    /// taken in ExecuteInternal.
    /// </summary>
    public class InitDocumentEditModelBusinessTransactionInputGenerated
    {
        public long DocumentId { get; set; }
        public string ProcessCodeBuyer { get; set; }
        public string ProcessCodeSupplier { get; set; }
        public bool? InCommunity { get; set; }
        public string ControllerInitActionName { get; set; }
    }

    public class InitDocumentEditModelBusinessTransactionInput : InitDocumentEditModelBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Result shape for the edit screen. ExecuteInternal here fills the document fields, the
    /// signing data, the process codes and CatalogName, and leaves the remaining properties at
    /// their defaults.
    /// </summary>
    public class InitDocumentEditModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public string SignatureType { get; set; }
        public string AppletInitData { get; set; }
        public string SignatureDate { get; set; }

        public Document DocumentToEdit { get; set; }

        public string DocumentUploadedBy { get; set; }

        public CustomList<Tag> DocumentTags { get; set; }

        public CustomList<Signature> DocumentSignatures { get; set; }

        public CustomList<long> SelectedSignatures { get; set; }

        public CustomList<Owner> DocumentUsageList { get; set; }

        public string IsSigned { get; set; }
        public string Status { get; set; }
        public string HasEmbeded { get; set; }
        public string OCSPAddress { get; set; }
        public byte[] OCSPRequest { get; set; }
        public Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessCertificate BusinessCertificate { get; set; }
        public string CertificateChain { get; set; }
        public string SignatureHash { get; set; }
        public string SignerThreadId { get; set; }
        public string ProcessCodeBuyer { get; set; }
        public string ProcessCodeSupplier { get; set; }
        public string CatalogName { get; set; }
        public string Market { get; set; }
        public bool? InCommunity { get; set; }
        public long? DocId { get; set; }
        public string KeyLocationLabel { get; set; }
        public bool? CheckTimestampBalance { get; set; }
        public string TimestampBalanceMessage { get; set; }
        public string ProviderName { get; set; }
        public string ParentUniqueIdentifier { get; set; }

        public CustomList<DocClassificationEntry> DocClassificationEntries { get; set; }
        public CustomList<DocClassificationEntry> FilteredDocClassificationEntries { get; set; }

        public CustomList<UserEntry> UserEntries { get; set; }
        public CustomList<UsersGroupEntry> UsersGroupEntries { get; set; }
        public CustomList<BusinessUnitEntry> BusinessUnitEntries { get; set; }
        public bool? AllUsersHaveAccess { get; set; }
        public string UsersAccessString { get; set; }
        public string UserEntriesCodes { get; set; }
        public string UsersGroupEntriesUniqueIDs { get; set; }
        public string BusinessUnitEntriesUniqueIDs { get; set; }



    }

    public class InitDocumentEditModelBusinessTransactionOuput : InitDocumentEditModelBusinessTransactionOuputGenerated
    {
    }
    
}
