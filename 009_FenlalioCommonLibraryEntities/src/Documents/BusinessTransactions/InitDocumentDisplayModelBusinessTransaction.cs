/*
 * Builds the output model for viewing one document. When the document is flagged as in the
 * community, only its id is passed on. Otherwise the document is loaded from the repository, and
 * its uploader is resolved from a User owner or from an uploader tag. Its tags and the owners the
 * current context may see are then attached. A loaded document is checked for view access, and an
 * explicit denial throws ProcedureSecurityException.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    //Do NOT use this class directly, always use the one on the Hub BusinessTransactions or custom BusinessTransactions.
    public class InitDocumentDisplayModelBusinessTransaction : InitDocumentDisplayModelBusinessTransactionGenerated
    {

        /// <summary>
        /// Default constructor. 
        /// Do NOT instantiate this class - use the CreateBusinessTransaction method of the BusinessTransaction class
        /// </summary>
        public InitDocumentDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Default constructor. 
        /// Do NOT instantiate this class - use the CreateBusinessTransaction method of the BusinessTransaction class
        /// </summary>
        public InitDocumentDisplayModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Reuses the parent's application, session and process info.
            SetEventInfo();
        }

        /// <summary>
        /// The three-argument constructor's base fixes the name
        /// CommonLibrary.Documents.InitDocumentDisplayModel and marks the transaction non-billable,
        /// whereas this one lets the caller set both.
        /// </summary>
        public InitDocumentDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            Output = new InitDocumentDisplayModelBusinessTransactionOuput();
            Output.DocumentUploadedByUserCode = Input.DocumentUploadedByUserCode;

            // The nullable display flags are copied only when the input sets them.
            if (Input.ShowEdit != null)
                Output.ShowEdit = Input.ShowEdit;

            if (Input.UploadedByBuyerSide != null)
                Output.UploadedByBuyerSide = Input.UploadedByBuyerSide;

            if(Input.ShowDownloadDocument != null)
                Output.ShowDownloadDocument = Input.ShowDownloadDocument;

            // Only an explicit true takes the community path, which passes on just the id and
            // loads nothing; null or false loads the document here.
            if (Input.InCommunity != null && Input.InCommunity.Value)
            {
                Output.InCommunity = true;
                Output.DocId = Input.DocumentId;
            }
            else
            {                    
                #region get doc from Hub
                Output.InCommunity = false;
                var document = Document.Repository.GetById(Input.DocumentId, true);
                Output.DocumentToDisplay = document;

                //GET DATA ABOUT USER - UPLOADED BY
                string userCode = CommonSettings.SystemUserCode;
                // The uploader is the code of the first owner whose type is exactly "User" (the
                // match is case-sensitive); with no such owner, the system user code stands.
                var u = document.Owners.FirstOrDefault(o => o.OwnerType.Equals("User"));
                if (u != null)
                    userCode = u.Code;

                // The tag fallback runs only while the code is still the system user code. A tag
                // named "UploadedByUserCode:jdoe" yields "jdoe", and Split(':')[1] keeps only the
                // text up to any further colon.
                if (userCode == CommonSettings.SystemUserCode && document.Tags != null && document.Tags.Count() > 0)
                {
                    Tag t = document.Tags.FirstOrDefault(tag => tag.Name.StartsWith("UploadedByUserCode:"));
                    if (t != null)
                    {
                        string tagName = t.Name.Split(':')[1];
                        userCode = tagName;
                    }
                }

                Output.DocumentUploadedBy = DocumentsHelper.GetUser(userCode);

                Output.DocumentTags = Output.DocumentToDisplay.Tags;
                Output.DocumentUsageList = GetOwnersList(Input.DocumentId);
                #endregion
            }

            Output.ProcessCodeBuyer = Input.ProcessCodeBuyer;
            Output.ProcessCodeSupplier = Input.ProcessCodeSupplier;

            // Only hub-loaded documents reach the access check, since the community branch leaves
            // DocumentToDisplay unset.
            if (Output.DocumentToDisplay != null)
            {
                // The document counts as public when KeyLocation equals "Public" in any letter
                // case. A null result counts as allowed; only an explicit false throws.
                bool? isDocAccessAllowed = InitRetrieveFileModelBusinessTransaction.ValidateAccessToDocument(Output.DocumentToDisplay, Output.DocumentToDisplay.KeyLocation.Equals("Public", StringComparison.InvariantCultureIgnoreCase), false, BusinessTransaction.CurrentContext);
                if (isDocAccessAllowed != null && !isDocAccessAllowed.Value)
                    throw new Fenlalio.CommonLibrary.Exceptions.ProcedureSecurityException(CurrentContext.GetUserCode(), "Document", "View");
            }
        }     

        /// <summary>
        /// Filters the document's owners to those the current context may access, fetching the user
        /// service once and reusing it for every owner.
        /// </summary>
        private CustomList<Owner> GetOwnersList(long docId)
        {
            EntityList<Owner> owners = Owner.Repository.ByDocumentOwners(docId);
            CustomList<Owner> filterOwners = new CustomList<Owner>();

            Fenlalio.CommonLibrary.Common.IUserService userService = ServiceLocator.GetService<Fenlalio.CommonLibrary.Common.IUserService>();

            foreach (var owner in owners)
            {
                var Result = InitRetrieveFileModelBusinessTransaction.ValidateAccessToDocument(userService, owner, BusinessTransaction.CurrentContext);
                // Unlike the view check in ExecuteInternal, a null result here excludes the owner:
                // only an explicit true keeps it.
                if (Result != null && Result.Value)
                {
                    filterOwners.Add(owner);
                }
            }

            return filterOwners;
        }
    }
}
