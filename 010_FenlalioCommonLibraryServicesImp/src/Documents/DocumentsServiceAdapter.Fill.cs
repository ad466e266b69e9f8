namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Fills the business transaction entity with data from the data contract.
        /// </summary>
        public static void Fill(InitDocumentUploaderModelBusinessTransactionInput btInput, InitDocumentUploaderModelRequestMessage dc)
        {
            // Collection contracts arrive wrapped and only their Items are handed on. When the
            // wrapper is missing the property keeps whatever value the entity already had.
            if (dc.DocumentIds != null)
            {
                btInput.DocumentIds = dc.DocumentIds != null ? dc.DocumentIds.Items : null;
            }
            if (dc.CustomOwnerCodes != null)
            {
                btInput.CustomOwnerCodes = dc.CustomOwnerCodes != null ? dc.CustomOwnerCodes.Items : null;
            }
            if (dc.CustomOwnerTypes != null)
            {
                btInput.CustomOwnerTypes = dc.CustomOwnerTypes != null ? dc.CustomOwnerTypes.Items : null;
            }

            // Unlike the guarded fields above, these are always copied. A value the caller left
            // out overwrites the entity with the contract's default.
            btInput.ChunkSize = dc.ChunkSize;
            btInput.SignatureType = dc.SignatureType;
            btInput.IsAsync = dc.IsAsync;
            btInput.StorageType = dc.StorageType;
            btInput.HideXML = dc.HideXML;
            btInput.ProcessCodeBuyer = dc.ProcessCodeBuyer;
            btInput.ProcessCodeSupplier = dc.ProcessCodeSupplier;
            btInput.SaveToCompanyDocs = dc.SaveToCompanyDocs;
            // The action name is copied only when supplied, so any value the entity set for itself
            // is kept when the request leaves it out.
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDocumentAlternateUploadModelBusinessTransactionInput"></see>
        /// class an fills it with data from the data contract.
        /// </summary>
        public static InitDocumentAlternateUploadModelBusinessTransactionInput Transform(InitDocumentAlternateUploadModelRequestMessage dc)
        {
            // Every Transform follows the same pattern: a null request gives null, otherwise a new
            // entity is created and filled. Fill itself expects both arguments to be non-null.
            InitDocumentAlternateUploadModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitDocumentAlternateUploadModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the business transaction entity with data from the data contract.
        /// </summary>
        public static void Fill(InitDocumentAlternateUploadModelBusinessTransactionInput btInput, InitDocumentAlternateUploadModelRequestMessage dc)
        {
            if (dc.CustomOwnerCodes != null)
            {
                btInput.CustomOwnerCodes = dc.CustomOwnerCodes != null ? dc.CustomOwnerCodes.Items : null;
            }
            if (dc.CustomOwnerTypes != null)
            {
                btInput.CustomOwnerTypes = dc.CustomOwnerTypes != null ? dc.CustomOwnerTypes.Items : null;
            }
            // Storage type is copied only when present, so a default set on the entity survives a
            // request that omits it. In the setup handled above it is always overwritten.
            if (dc.StorageType != null)
            {
                btInput.StorageType = dc.StorageType;
            }

            btInput.ProcessCodeBuyer = dc.ProcessCodeBuyer;
            btInput.ProcessCodeSupplier = dc.ProcessCodeSupplier;
            btInput.SaveToCompanyDocs = dc.SaveToCompanyDocs;
            // The nullable flag is copied only when it has a value, so an unset flag in the
            // request leaves the entity's own value in place.
            if (dc.SaveToCompanyDocsCheckBoxDisable.HasValue)
            {
                btInput.SaveToCompanyDocsCheckBoxDisable = dc.SaveToCompanyDocsCheckBoxDisable;
            }

            btInput.SignatureType = dc.SignatureType;
            btInput.IsAsync = dc.IsAsync;
            // White list ids and file type filters are passed as they are, without unwrapping, so
            // the entity shares the same instances as the request.
            btInput.WhiteListIds = dc.WhiteListIds;
            btInput.HideXML = dc.HideXML;
            btInput.FileTypesToFilter = dc.FileTypesToFilter;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitAddUsersModelBusinessTransactionInput"></see>
        /// class an fills it with data from the data contract.
        /// </summary>
        public static InitAddUsersModelBusinessTransactionInput Transform(InitAddUsersModelRequestMessage dc)
        {
            // A null request gives a null input rather than an empty one. Callers must check for
            // null before use.
            InitAddUsersModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitAddUsersModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the business transaction entity with data from the data contract.
        /// </summary>
        public static void Fill(InitAddUsersModelBusinessTransactionInput btInput, InitAddUsersModelRequestMessage dc)
        {
            // Only the action name is carried over, and only when present; no other request data
            // reaches this transaction.
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSetArchivedStateBusinessTransactionInput"></see>
        /// class an fills it with data from the data contract.
        /// </summary>
        public static DocumentSetArchivedStateBusinessTransactionInput Transform(DocumentSetArchivedStateRequestMessage dc)
        {
            DocumentSetArchivedStateBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new DocumentSetArchivedStateBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the business transaction entity with data from the data contract.
        /// </summary>
        public static void Fill(DocumentSetArchivedStateBusinessTransactionInput btInput, DocumentSetArchivedStateRequestMessage dc)
        {

            // Document ids are passed directly here, not unwrapped from Items as in the upload
            // setup, so the two contracts shape this field differently.
            btInput.DocumentIds = dc.DocumentIds;
            // Audit fields are requested only when the caller set the flag. Otherwise the entity
            // keeps its own setting.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenerateDocumentAsynchronousZipBusinessTransactionInput"></see>
        /// class an fills it with data from the data contract.
        /// </summary>
        public static GenerateDocumentAsynchronousZipBusinessTransactionInput Transform(GenerateDocumentAsynchronousZipRequestMessage dc)
        {
            GenerateDocumentAsynchronousZipBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GenerateDocumentAsynchronousZipBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the business transaction entity with data from the data contract.
        /// </summary>
        public static void Fill(GenerateDocumentAsynchronousZipBusinessTransactionInput btInput, GenerateDocumentAsynchronousZipRequestMessage dc)
        {
            // The id is optional. When it is missing the entity keeps its current id instead of
            // being cleared.
            if (dc.Id.HasValue)
            {
                btInput.Id = dc.Id;
            }

            btInput.UniqueIdentifier = dc.UniqueIdentifier;
            btInput.PPI = dc.PPI;
            // The nested contract goes through the Transform overload for its type, so how a
            // missing DocumentAsyncType is handled is decided by that overload and not here.
            btInput.DocumentAsyncType = Transform(dc.DocumentAsyncType);
            // These four lists are unwrapped independently, and a missing wrapper becomes null
            // rather than an empty list. Code that pairs them by position has to allow for any of
            // them being null.
            btInput.FileIdList = dc.FileIdList != null ? dc.FileIdList.Items : null;
            btInput.KeyLocationsList = dc.KeyLocationsList != null ? dc.KeyLocationsList.Items : null;
            btInput.OriginalFileNameList = dc.OriginalFileNameList != null ? dc.OriginalFileNameList.Items : null;
            btInput.FolderPathList = dc.FolderPathList != null ? dc.FolderPathList.Items : null;
            btInput.DocAsyncId = dc.DocAsyncId;
            btInput.FileName = dc.FileName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDocumentSearchModelBusinessTransactionInput"></see>
        /// class an fills it with data from the data contract.
        /// </summary>
        public static InitDocumentSearchModelBusinessTransactionInput Transform(InitDocumentSearchModelRequestMessage dc)
        {
            InitDocumentSearchModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitDocumentSearchModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the business transaction entity with data from the data contract.
        /// </summary>
        public static void Fill(InitDocumentSearchModelBusinessTransactionInput btInput, InitDocumentSearchModelRequestMessage dc)
        {

            // The search parameters are converted by their own Transform overload rather than
            // copied, so the entity holds an internal type and not the wire contract.
            btInput.InitalSearchParameters = Transform(dc.InitalSearchParameters);
            btInput.ProcessCodeBuyer = dc.ProcessCodeBuyer;
            btInput.ProcessCodeSupplier = dc.ProcessCodeSupplier;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentAsyncSearchBusinessTransactionInput"></see>
        /// class an fills it with data from the data contract.
        /// </summary>
        public static DocumentAsyncSearchBusinessTransactionInput Transform(DocumentAsyncSearchRequestMessage dc)
        {
            DocumentAsyncSearchBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new DocumentAsyncSearchBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the business transaction entity with data from the data contract.
        /// </summary>
        public static void Fill(DocumentAsyncSearchBusinessTransactionInput btInput, DocumentAsyncSearchRequestMessage dc)
        {

            // The query parameters go through the matching Transform overload, so what the entity
            // gets when they are missing is set by that overload.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchDocumentsBusinessTransactionInput"></see>
        /// class an fills it with data from the data contract.
        /// </summary>
        public static SearchDocumentsBusinessTransactionInput Transform(SearchDocumentsRequestMessage dc)
        {
            SearchDocumentsBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new SearchDocumentsBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the business transaction entity with data from the data contract.
        /// </summary>
        public static void Fill(SearchDocumentsBusinessTransactionInput btInput, SearchDocumentsRequestMessage dc)
        {

            // This follows the same path as the asynchronous search, so changing how query
            // parameters are converted affects both searches.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDocumentOldAlternateUploadModelBusinessTransactionInput"></see>
        /// class an fills it with data from the data contract.
        /// </summary>
        public static InitDocumentOldAlternateUploadModelBusinessTransactionInput Transform(InitDocumentOldAlternateUploadModelRequestMessage dc)
        {
            InitDocumentOldAlternateUploadModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitDocumentOldAlternateUploadModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the business transaction entity with data from the data contract.
        /// </summary>
        public static void Fill(InitDocumentOldAlternateUploadModelBusinessTransactionInput btInput, InitDocumentOldAlternateUploadModelRequestMessage dc)
        {
            // In this older upload setup, SaveToCompanyDocs is always overwritten, while owner
            // codes, owner types and storage type are kept when the request does not supply them.
            btInput.SaveToCompanyDocs = dc.SaveToCompanyDocs;
            if (dc.CustomOwnerCodes != null)
            {
                btInput.CustomOwnerCodes = dc.CustomOwnerCodes != null ? dc.CustomOwnerCodes.Items : null;
            }
            if (dc.CustomOwnerTypes != null)
            {
                btInput.CustomOwnerTypes = dc.CustomOwnerTypes != null ? dc.CustomOwnerTypes.Items : null;
            }
            if (dc.StorageType != null)
            {
                btInput.StorageType = dc.StorageType;
            }

            btInput.ProcessCodeBuyer = dc.ProcessCodeBuyer;
            btInput.ProcessCodeSupplier = dc.ProcessCodeSupplier;
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentGetByIdsOwnerModelListBusinessTransactionInput"></see>
        /// class an fills it with data from the data contract.
        /// </summary>
        public static DocumentGetByIdsOwnerModelListBusinessTransactionInput Transform(DocumentGetByIdsOwnerModelListRequestMessage dc)
        {
            DocumentGetByIdsOwnerModelListBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new DocumentGetByIdsOwnerModelListBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the business transaction entity with data from the data contract.
        /// </summary>
        public static void Fill(DocumentGetByIdsOwnerModelListBusinessTransactionInput btInput, DocumentGetByIdsOwnerModelListRequestMessage dc)
        {

            // The ids are assigned as they are, so a null in the request becomes a null on the
            // entity.
            btInput.Ids = dc.Ids;
        }
    }
}
