#pragma warning disable 0108
#region

using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// 	Handles transformations between business transaction input/output types and service contracts message types in 
    /// Documents
    /// </summary>
    public partial class DocumentsServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {
        #region GetContractDocumentsConfidentialityRequestMessage
        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param> 
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetContractDocumentsConfidentialityBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.GetContractDocumentsConfidentialityRequestMessage dc)
        {
            // This Fill has no Transform companion here, so the caller must supply both objects.
            // Passing null for either one throws a NullReferenceException on the first assignment.
            btInput.CompanyCode = dc.CompanyCode;
            btInput.ProcurementContractReference = dc.ProcurementContractReference;
        }
        #endregion

        #region GetSignatureDetailRequestMessage
        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetSignatureDetailBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.GetSignatureDetailRequestMessage dc)
        {
            // A null message always yields a null input rather than an empty one, so callers can
            // tell a missing request from a request with no values. Every Transform in this class
            // follows the same rule.
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetSignatureDetailBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetSignatureDetailBusinessTransactionInput();

            // Fill dereferences the message without checking it, so this guard is what keeps a
            // null message away from it.
            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetSignatureDetailBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.GetSignatureDetailRequestMessage dc)
        {
            // Unguarded copies always overwrite the target, including with null. Guarded copies
            // leave the target's existing value when the message value is null, so a default set
            // by the input's constructor, or an earlier value when Fill runs on an already
            // populated input, is kept.
            btInput.SignatureId = dc.SignatureId;

            // InCommunity is copied only when present, so an absent flag never clears a value
            // already on the input.
            if (dc.InCommunity != null)
                btInput.InCommunity = dc.InCommunity;
        }
        #endregion

        #region PersistDocumentListRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.PersistDocumentListRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.PersistDocumentListRequestMessage dc)
        {
            // The nested converter is called even when DocumentsToCreate is null. That overload
            // receives null as it is, and whatever it returns becomes the new value.
            btInput.DocumentsToCreate = Documents.DocumentsServiceAdapter.Transform(dc.DocumentsToCreate);

            // The converter's result is cast to the entity list type. If that overload ever
            // returns another collection type, this line throws an InvalidCastException instead of
            // assigning. The null guard means absent owners leave the current list untouched.
            if (dc.Owners != null)
                btInput.Owners = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.Owner>)Common.CommonServiceAdapter.Transform(dc.Owners);

            // CatalogName is guarded, but ProviderName and Market below are not. This means a null
            // provider or market always replaces the input's value, while a null catalog name does
            // not.
            if (dc.CatalogName != null)
                btInput.CatalogName = dc.CatalogName;

            btInput.ProviderName = dc.ProviderName;

            btInput.Market = dc.Market;

            // The flags IsSystemUpload, IsAsync and EncryptUploadedFiles are copied only when
            // sent. An omitted flag therefore falls back to the input's own value instead of being
            // forced to null.
            if (dc.IsSystemUpload != null)
                btInput.IsSystemUpload = dc.IsSystemUpload;

            if (dc.IsAsync != null)
                btInput.IsAsync = dc.IsAsync;

            if (dc.EncryptUploadedFiles != null)
                btInput.EncryptUploadedFiles = dc.EncryptUploadedFiles;
        }
        #endregion

        #region InitFileExtensionManagementBulkActionModelRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitFileExtensionManagementBulkActionModelBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitFileExtensionManagementBulkActionModelRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitFileExtensionManagementBulkActionModelBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitFileExtensionManagementBulkActionModelBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitFileExtensionManagementBulkActionModelBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.InitFileExtensionManagementBulkActionModelRequestMessage dc)
        {
            // The search parameters go through their own converter unguarded, so a null value in
            // the message reaches that overload.
            btInput.InitialSearchParameters = Documents.DocumentsServiceAdapter.Transform(dc.InitialSearchParameters);

            // These three values are copied verbatim, and null included. Only
            // ControllerInitActionName below keeps the input's value when absent.
            btInput.PerpectiveName = dc.PerpectiveName;

            btInput.LoggedUserCode = dc.LoggedUserCode;

            btInput.ControllerScreenCode = dc.ControllerScreenCode;

            if (dc.ControllerInitActionName != null)
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
        }
        #endregion

        #region InitAddSingleDocumentModelRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitAddSingleDocumentModelBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitAddSingleDocumentModelBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitAddSingleDocumentModelBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitAddSingleDocumentModelBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.InitAddSingleDocumentModelRequestMessage dc)
        {
            // This is the only value carried for this request. Without it, the input keeps
            // whatever action name it already had.
            if (dc.ControllerInitActionName != null)
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
        }
        #endregion

        #region FileExtensionAllowedListRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.FileExtensionAllowedListBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionAllowedListRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.FileExtensionAllowedListBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.FileExtensionAllowedListBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.FileExtensionAllowedListBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionAllowedListRequestMessage dc)
        {
            // GetAuditFields is copied only when sent. When it is omitted, the input's default
            // decides whether audit fields are returned.
            if (dc.GetAuditFields != null)
                btInput.GetAuditFields = dc.GetAuditFields;
        }
        #endregion

        #region InitDocumentDisplayModelRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitDocumentDisplayModelBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentDisplayModelRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitDocumentDisplayModelBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitDocumentDisplayModelBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitDocumentDisplayModelBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentDisplayModelRequestMessage dc)
        {
            // DocumentId is always overwritten. The display flags that follow are each guarded, so
            // an absent flag keeps the input's own setting.
            btInput.DocumentId = dc.DocumentId;

            if (dc.InCommunity != null)
                btInput.InCommunity = dc.InCommunity;

            if (dc.ShowEdit != null)
                btInput.ShowEdit = dc.ShowEdit;

            if (dc.UploadedByBuyerSide != null)
                btInput.UploadedByBuyerSide = dc.UploadedByBuyerSide;

            if (dc.ShowDownloadDocument != null)
                btInput.ShowDownloadDocument = dc.ShowDownloadDocument;

            // The two process codes and the uploader code are copied unconditionally, so null
            // values in the message clear them on the input.
            btInput.ProcessCodeBuyer = dc.ProcessCodeBuyer;

            btInput.DocumentUploadedByUserCode = dc.DocumentUploadedByUserCode;

            btInput.ProcessCodeSupplier = dc.ProcessCodeSupplier;

            // As in the other init requests, the action name is only taken when present.
            if (dc.ControllerInitActionName != null)
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
        }
        #endregion

        #region ChangeDocumentStateRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.ChangeDocumentStateBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.ChangeDocumentStateRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.ChangeDocumentStateBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.ChangeDocumentStateBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.ChangeDocumentStateBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.ChangeDocumentStateRequestMessage dc)
        {
            // FileId is copied directly. FileState goes through the state converter, which also
            // receives null when no state is sent.
            btInput.FileId = dc.FileId;

            btInput.FileState = Documents.DocumentsServiceAdapter.Transform(dc.FileState);
        }
        #endregion

        #region SignPDFDocumentRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.SignPDFDocumentRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.SignPDFDocumentRequestMessage dc)
        {
            // Document, file and signature are converted independently and unguarded. A null part
            // in the message is passed to its converter and the result is assigned whatever it is.
            btInput.SignedDocument = Documents.DocumentsServiceAdapter.Transform(dc.SignedDocument);

            btInput.SignedFile = Documents.DocumentsServiceAdapter.Transform(dc.SignedFile);

            btInput.Signature = Documents.DocumentsServiceAdapter.Transform(dc.Signature);
        }
        #endregion

        #region GetFileByFileHashNameRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetFileByFileHashNameBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.GetFileByFileHashNameRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetFileByFileHashNameBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetFileByFileHashNameBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.GetFileByFileHashNameBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.GetFileByFileHashNameRequestMessage dc)
        {
            // FileId is always copied. GetAuditFields follows the same presence rule as in the
            // allowed-list request.
            btInput.FileId = dc.FileId;

            if (dc.GetAuditFields != null)
                btInput.GetAuditFields = dc.GetAuditFields;
        }
        #endregion

        #region InitProcedureDocumentsConfidentialityManagementModelRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitProcedureDocumentsConfidentialityManagementModelRequestMessage dc)
        {
            // The Fill for this request copies nothing, so the result is a freshly constructed
            // input with only its defaults.
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.InitProcedureDocumentsConfidentialityManagementModelRequestMessage dc)
        {
        }
        #endregion

        #region PersistTagListRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.PersistTagListBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.PersistTagListRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.PersistTagListBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.PersistTagListBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.PersistTagListBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.PersistTagListRequestMessage dc)
        {
            // The tag list is converted unguarded, so a null list is handed to the converter.
            btInput.TagsToCreate = Documents.DocumentsServiceAdapter.Transform(dc.TagsToCreate);
        }
        #endregion

        #region SignDocumentRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignDocumentBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.SignDocumentRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignDocumentBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignDocumentBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignDocumentBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.SignDocumentRequestMessage dc)
        {
            // The signed parts are handled as in the PDF signing request. In addition, CatalogName
            // and Market are guarded here, unlike in the document list request, while ProviderName
            // is still always overwritten.
            btInput.SignedDocument = Documents.DocumentsServiceAdapter.Transform(dc.SignedDocument);

            btInput.SignedFile = Documents.DocumentsServiceAdapter.Transform(dc.SignedFile);

            btInput.Signature = Documents.DocumentsServiceAdapter.Transform(dc.Signature);

            if (dc.CatalogName != null)
                btInput.CatalogName = dc.CatalogName;

            if (dc.Market != null)
                btInput.Market = dc.Market;

            btInput.ProviderName = dc.ProviderName;
        }
        #endregion

        #region CUDSignatureRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CUDSignatureBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDSignatureRequestMessage dc)
        {
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CUDSignatureBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CUDSignatureBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "btInput">The BT request to populate.</param>
        /// <param name = "dc">The request.</param>
        public static void Fill(Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.CUDSignatureBusinessTransactionInput btInput, Fenlalio.CommonLibrary.Services.Contracts.Documents.CUDSignatureRequestMessage dc)
        {
            // Signatures to create and to update are each converted and cast to the entity list
            // type. The cast throws if the converter returns a different collection type. A list
            // that is absent leaves the matching input list as it was.
            if (dc.EntitiesToCreate != null)
                btInput.EntitiesToCreate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.Signature>)Documents.DocumentsServiceAdapter.Transform(dc.EntitiesToCreate);

            if (dc.EntitiesToUpdate != null)
                btInput.EntitiesToUpdate = (Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.Signature>)Documents.DocumentsServiceAdapter.Transform(dc.EntitiesToUpdate);

            // Only the Items of the delete wrapper are assigned, not a converted copy. The input
            // and the message therefore share that item collection, as far as Items hands out its
            // own instance.
            if (dc.EntitiesToDelete != null)
                btInput.EntitiesToDelete = dc.EntitiesToDelete == null ? null : dc.EntitiesToDelete.Items;
        }
        #endregion

        #region InitDocumentUploaderModelRequestMessage

        /// <summary>
        /// 	Populates the request of the associated BT
        /// </summary>
        /// <param name = "dc">The request.</param>
        public static Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitDocumentUploaderModelBusinessTransactionInput Transform(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentUploaderModelRequestMessage dc)
        {
            // This follows the same null-in, null-out rule as the other Transform methods. The
            // Fill it calls for this message type must accept a non-null message.
            Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitDocumentUploaderModelBusinessTransactionInput btInput = dc == null ? null : new Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.InitDocumentUploaderModelBusinessTransactionInput();

            if (dc != null)
                Fill(btInput, dc);

            return btInput;
        }
        #endregion
    }
}

#pragma warning restore 0108
