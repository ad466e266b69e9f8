/*
 * Converts document-service request messages into business transaction input objects, with static
 * methods for each operation. Each Transform returns null for a null message; otherwise it creates
 * a fresh input and passes it to the Fill overload whose parameter types match, and that Fill
 * copies the fields across. Nested data is converted by other Transform overloads: owners go
 * through CommonServiceAdapter, while tags, query parameters and file extension lists go through
 * overloads that take those member types. Wrapped lists are unwrapped to their Items. No state is
 * kept between calls, so the methods can be called in any order.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    using Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Documents;
    using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;

    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        #region GetFileExtensionByCodeInMarketplace

        /// <summary>
        /// Builds the marketplace file-extension lookup input; its Fill overload sits in the second
        /// region of the same name further down, and the compiler picks it from the argument types.
        /// </summary>
        public static GetFileExtensionByCodeInMarketplaceBusinessTransactionInput Transform(GetFileExtensionByCodeInMarketplaceRequestMessage dc)
        {
            // Starting from null gives the null-in, null-out rule: a null message skips the block
            // and null is returned, so callers must check the result before using it.
            GetFileExtensionByCodeInMarketplaceBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetFileExtensionByCodeInMarketplaceBusinessTransactionInput();
                // Fill runs only on the freshly created input, so it never sees a null target or a
                // null message from this path.
                Fill(btInput, dc);
            }

            return btInput;
        }

        #endregion

        #region CreateAsyncDocument

        /// <summary>
        /// Has no Transform partner here, so the caller must supply both objects; a null btInput or
        /// dc throws a NullReferenceException on the first assignment.
        /// </summary>
        public static void Fill(CreateAsyncDocumentBusinessTransactionInput btInput,
            CreateAsyncDocumentRequestMessage dc)
        {
            // FileName, FileId and FileSize are copied as they stand, with no validation or
            // defaulting.
            btInput.FileName = dc.FileName;
            btInput.FileId = dc.FileId;
            btInput.FileSize = dc.FileSize;
            // The owner list is converted by CommonServiceAdapter and then cast; if that call
            // returns an object that is not a CustomList of Owner, the cast throws
            // InvalidCastException.
            btInput.Owners = (CustomList<Entities.Common.Owner>)CommonServiceAdapter.Transform(dc.Owners);
        }

        #endregion

        #region GetOwnersByFileHashName

        public static GetOwnersByFileHashNameBusinessTransactionInput Transform(GetOwnersByFileHashNameRequestMessage dc)
        {
            GetOwnersByFileHashNameBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetOwnersByFileHashNameBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(GetOwnersByFileHashNameBusinessTransactionInput btInput,
                                GetOwnersByFileHashNameRequestMessage dc)
        {
            // FileId is the only field this operation carries, and it is copied even when empty or
            // default.
            btInput.FileId = dc.FileId;
        }

        #endregion

        #region FileExtensionBlackList

        public static FileExtensionBlackListBusinessTransactionInput Transform(FileExtensionBlackListRequestMessage dc)
        {
            FileExtensionBlackListBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new FileExtensionBlackListBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(FileExtensionBlackListBusinessTransactionInput btInput,
                                FileExtensionBlackListRequestMessage dc)
        {
            // GetAuditFields is copied only when the message sets it, so an absent value leaves
            // the input's own default in place instead of overwriting it.
            if (dc.GetAuditFields != null)
                btInput.GetAuditFields = dc.GetAuditFields;
            
        }

        #endregion

        #region DocumentGetById
        public static DocumentGetByIdBusinessTransactionInput Transform(DocumentGetByIdRequestMessage dc)
        {
            DocumentGetByIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new DocumentGetByIdBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(DocumentGetByIdBusinessTransactionInput btInput,
                                DocumentGetByIdRequestMessage dc)
        {
            // Id is copied unconditionally, while the audit flag below follows the same
            // only-when-set rule as the other operations.
            btInput.Id = dc.Id;

            if (dc.GetAuditFields != null)
                btInput.GetAuditFields = dc.GetAuditFields;
        }

        #endregion DocumentGetById


        #region CreateDocumentTag

        public static CreateDocumentTagBusinessTransactionInput Transform(CreateDocumentTagRequestMessage dc)
        {
            CreateDocumentTagBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CreateDocumentTagBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        public static void Fill(CreateDocumentTagBusinessTransactionInput btInput, CreateDocumentTagRequestMessage dc)
        {
            // The tag goes through another Transform overload chosen by the type of dc.Tag; a null
            // tag is handed to that overload, and the result is stored as is.
            btInput.Tag = Transform(dc.Tag);
        }

        #endregion CreateDocumentTag


        #region GetDocumentByOwnerCode

        public static GetDocumentByOwnerCodeBusinessTransactionInput Transform(GetDocumentByOwnerCodeRequestMessage dc)
        {
            GetDocumentByOwnerCodeBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetDocumentByOwnerCodeBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(GetDocumentByOwnerCodeBusinessTransactionInput btInput,
                                GetDocumentByOwnerCodeRequestMessage dc)
        {
            // OwnerCode is always copied, but OwnerType and GetAuditFields are copied only when
            // non-null, so the input keeps its defaults for any part the caller leaves out.
            btInput.OwnerCode = dc.OwnerCode;

            if (dc.OwnerType != null)
                btInput.OwnerType = dc.OwnerType;

            if (dc.GetAuditFields != null)
                btInput.GetAuditFields = dc.GetAuditFields;
        }

        #endregion


        #region SignaturesValid

        public static SignaturesValidBusinessTransactionInput Transform(SignaturesValidRequestMessage dc)
        {
            SignaturesValidBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new SignaturesValidBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(SignaturesValidBusinessTransactionInput btInput,
                                SignaturesValidRequestMessage dc)
        {
            // When SignaturesIds is present, its Items list is copied. When it is null, the input
            // property is not touched at all and keeps whatever default the input type gives it,
            // rather than being set to null.
            if (dc.SignaturesIds != null)
                btInput.SignaturesIds = dc.SignaturesIds != null ? dc.SignaturesIds.Items : null;
        }

        #endregion


        #region RecheckDocumentAvailability

        public static RecheckDocumentAvailabilityBusinessTransactionInput Transform(RecheckDocumentAvailabilityRequestMessage dc)
        {
            RecheckDocumentAvailabilityBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new RecheckDocumentAvailabilityBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(RecheckDocumentAvailabilityBusinessTransactionInput btInput,
                                RecheckDocumentAvailabilityRequestMessage dc)
        {
            // FileId and DocumentId are both copied unconditionally; only the audit flag depends
            // on being set.
            btInput.FileId = dc.FileId;
            btInput.DocumentId = dc.DocumentId;

            if (dc.GetAuditFields != null)
                btInput.GetAuditFields = dc.GetAuditFields;
        }

        #endregion



        #region GetFileExtensionByCodeInMarketplace

        public static void Fill(GetFileExtensionByCodeInMarketplaceBusinessTransactionInput btInput,
                                GetFileExtensionByCodeInMarketplaceRequestMessage dc)
        {
            // QueryParameters is converted by the overload for its type even when null, so what a
            // null gives here depends on that overload.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        #endregion

        #region SignatureGetById

        /// <summary>
        /// Follows the same null-in, null-out pattern as the other Transform methods: a null
        /// message gives null, and any other message gives a new input filled by the overload
        /// below.
        /// </summary>
        public static SignatureGetByIdBusinessTransactionInput Transform(SignatureGetByIdRequestMessage dc)
        {
            SignatureGetByIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new SignatureGetByIdBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(SignatureGetByIdBusinessTransactionInput btInput,
                                SignatureGetByIdRequestMessage dc)
        {
            // Id is always copied, and the audit flag keeps the input default when the message
            // leaves it unset.
            btInput.Id = dc.Id;

            if (dc.GetAuditFields != null)
                btInput.GetAuditFields = dc.GetAuditFields;
        }

        #endregion SignatureGetById

        #region CleanAsyncDocuments

        public static CleanAsyncDocumentsBusinessTransactionInput Transform(CleanAsyncDocumentsRequestMessage dc)
        {
            CleanAsyncDocumentsBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new CleanAsyncDocumentsBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Copies nothing, so a non-null message still yields a new input holding only its
        /// defaults.
        /// </summary>
        public static void Fill(CleanAsyncDocumentsBusinessTransactionInput btInput,
                                CleanAsyncDocumentsRequestMessage dc)
        {

        }

        #endregion CleanAsyncDocuments

        #region InitAddBusinessUnitsModel

        public static InitAddBusinessUnitsModelBusinessTransactionInput Transform(InitAddBusinessUnitsModelRequestMessage dc)
        {
            InitAddBusinessUnitsModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitAddBusinessUnitsModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(InitAddBusinessUnitsModelBusinessTransactionInput btInput, InitAddBusinessUnitsModelRequestMessage dc)
        {
            // The init action name is copied only when non-null, so a missing name keeps the input
            // default rather than becoming null.
            if (dc.ControllerInitActionName != null)
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
        }

        #endregion

        #region DecryptDocuments

        public static DecryptDocumentsBusinessTransactionInput Transform(DecryptDocumentsRequestMessage dc)
        {
            DecryptDocumentsBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new DecryptDocumentsBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(DecryptDocumentsBusinessTransactionInput btInput,
                                DecryptDocumentsRequestMessage dc)
        {
            // ProcedureRequestId is copied directly; the two lists below are converted in
            // different ways.
            btInput.ProcedureRequestId = dc.ProcedureRequestId;
            // Unlike SignaturesValid, a null DocumentIdList wrapper sets the input list to null
            // explicitly instead of leaving the property untouched.
            btInput.DocumentIdList = dc.DocumentIdList != null ? dc.DocumentIdList.Items : null;
            // Owners are converted by CommonServiceAdapter and cast in the same way as in
            // CreateAsyncDocument; a result that is not a CustomList of Owner throws
            // InvalidCastException.
            btInput.OwnerList = (CustomList<Entities.Common.Owner>)CommonServiceAdapter.Transform(dc.OwnerList);
        }

        #endregion DecryptDocuments

        #region InitFileExtensionEditModel

        public static InitFileExtensionEditModelBusinessTransactionInput Transform(InitFileExtensionEditModelRequestMessage dc)
        {
            InitFileExtensionEditModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitFileExtensionEditModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(InitFileExtensionEditModelBusinessTransactionInput btInput,
                                InitFileExtensionEditModelRequestMessage dc)
        {
            // Id is nullable, and it is copied only when it has a value. For example, a message
            // with Id 5 sets the input's Id to 5, while a message with no Id leaves the input's
            // default in place.
            if (dc.Id.HasValue)
                btInput.Id = dc.Id;

            if (dc.ControllerInitActionName != null)
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
        }

        #endregion InitFileExtensionEditModel

        #region CUDFileExtension

        public static CUDFileExtensionBusinessTransactionInput Transform(CUDFileExtensionRequestMessage dc)
        {
            CUDFileExtensionBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new CUDFileExtensionBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        public static void Fill(CUDFileExtensionBusinessTransactionInput btInput,
                                CUDFileExtensionRequestMessage dc)
        {
            // Created and updated entities go through the file-extension list overload and are
            // cast to CustomList of FileExtension; the cast throws if that overload returns
            // another list type. Each list is skipped when null, so an update-only request leaves
            // the create and delete lists at their defaults.
            if (dc.EntitiesToCreate != null)
                btInput.EntitiesToCreate = (CustomList<FileExtension>)Transform(dc.EntitiesToCreate);

            if (dc.EntitiesToUpdate != null)
                btInput.EntitiesToUpdate = (CustomList<FileExtension>)Transform(dc.EntitiesToUpdate);

            // Entities to delete are not converted; only the raw Items of the wrapper are copied,
            // and a null wrapper leaves the property untouched.
            if (dc.EntitiesToDelete != null)
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
        }

        #endregion CUDFileExtension

        #region GetProcedureDocumentsConfidentiality

        public static GetProcedureDocumentsConfidentialityBusinessTransactionInput Transform(GetProcedureDocumentsConfidentialityRequestMessage dc)
        {
            GetProcedureDocumentsConfidentialityBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetProcedureDocumentsConfidentialityBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(GetProcedureDocumentsConfidentialityBusinessTransactionInput btInput,
                                GetProcedureDocumentsConfidentialityRequestMessage dc)
        {
            // Both the company code and the request reference are copied unconditionally, null or
            // not.
            btInput.CompanyCode = dc.CompanyCode;
            btInput.RequestReference = dc.RequestReference;
        }

        #endregion GetProcedureDocumentsConfidentiality

        #region GetDocumentsZIP

        public static GetDocumentsZIPBusinessTransactionInput Transform(GetDocumentsZIPRequestMessage dc)
        {
            GetDocumentsZIPBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetDocumentsZIPBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(GetDocumentsZIPBusinessTransactionInput btInput,
                                GetDocumentsZIPRequestMessage dc)
        {
            // Each of the three lists is unwrapped on its own, with null for a missing wrapper. No
            // check is made here that they have matching lengths, so any pairing by position
            // depends on the caller.
            btInput.FileIdList = dc.FileIdList != null ? dc.FileIdList.Items : null;
            btInput.KeyLocationsList = dc.KeyLocationsList != null ? dc.KeyLocationsList.Items : null;
            btInput.OriginalFileNameList = dc.OriginalFileNameList != null ? dc.OriginalFileNameList.Items : null;
            // ZIPFileName and DocUniqueIdentifier are copied as given, without checks.
            btInput.ZIPFileName = dc.ZIPFileName;
            btInput.DocUniqueIdentifier = dc.DocUniqueIdentifier;
        }

        #endregion



        #region DocumentSearch

        public static DocumentSearchBusinessTransactionInput Transform(DocumentSearchRequestMessage dc)
        {
            DocumentSearchBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new DocumentSearchBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        public static void Fill(DocumentSearchBusinessTransactionInput btInput,
                                DocumentSearchRequestMessage dc)
        {
            // As with the marketplace lookup, the search criteria come only from QueryParameters,
            // converted by the overload for their type.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        #endregion

        #region GetContractDocumentsConfidentiality

        /// <summary>
        /// Uses the same null-in, null-out pattern as the other Transform methods and passes the
        /// new input to the Fill overload that matches this input type and message.
        /// </summary>
        public static GetContractDocumentsConfidentialityBusinessTransactionInput Transform(GetContractDocumentsConfidentialityRequestMessage dc)
        {
            GetContractDocumentsConfidentialityBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetContractDocumentsConfidentialityBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        #endregion
    }
}
