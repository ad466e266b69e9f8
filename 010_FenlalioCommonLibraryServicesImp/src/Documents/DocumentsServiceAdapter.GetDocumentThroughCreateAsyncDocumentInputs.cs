using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// Service Adapter for documents
    /// </summary>
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(SetFileStateWithFileIdBusinessTransactionInput btInput, SetFileStateWithFileIdRequestMessage dc)
        {
            // FileId is copied without a null check, so a missing value on the message replaces
            // whatever the input already held.
            btInput.FileId = dc.FileId;
            // The state always goes through the state overload of Transform, even when it is
            // absent, so the input's State ends up as whatever that overload returns for a null
            // state.
            btInput.State = Transform(dc.State);
            // GetAuditFields is copied only when the message carries it, so an absent value leaves
            // the input's own default in place.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static GetDocumentBusinessTransactionInput Transform(GetDocumentRequestMessage dc)
        {
            // The result stays null when the message is null, so callers must handle a null input
            // rather than an empty one.
            GetDocumentBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetDocumentBusinessTransactionInput();
                // Fill runs only on a new instance here, so any value it skips keeps the
                // constructor default of the input type.
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(GetDocumentBusinessTransactionInput btInput, GetDocumentRequestMessage dc)
        {
            // Each lookup key is copied only when present, so one message can carry any mix of
            // DocumentId, FileId and FileHashName, and the keys it leaves out keep their defaults.
            if (dc.DocumentId != null)
            {
                btInput.DocumentId = dc.DocumentId;
            }
            if (dc.FileId != null)
            {
                btInput.FileId = dc.FileId;
            }
            if (dc.FileHashName != null)
            {
                btInput.FileHashName = dc.FileHashName;
            }
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static FileGetByIdBusinessTransactionInput Transform(FileGetByIdRequestMessage dc)
        {
            FileGetByIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new FileGetByIdBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(FileGetByIdBusinessTransactionInput btInput, FileGetByIdRequestMessage dc)
        {
            // Id is copied as is, with no presence check, unlike GetAuditFields below it.
            btInput.Id = dc.Id;
            // GetAuditFields is copied only when set, so leaving it out of the message keeps the
            // input's default.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static ExistsFileByIdBusinessTransactionInput Transform(ExistsFileByIdRequestMessage dc)
        {
            ExistsFileByIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new ExistsFileByIdBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(ExistsFileByIdBusinessTransactionInput btInput, ExistsFileByIdRequestMessage dc)
        {
            // The only field is copied directly, so a message without an Id yields an input whose
            // Id is the message's empty value.
            btInput.Id = dc.Id;
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static GetSignatureFilePathExternalIntegrationBusinessTransactionInput Transform(GetSignatureFilePathExternalIntegrationRequestMessage dc)
        {
            GetSignatureFilePathExternalIntegrationBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetSignatureFilePathExternalIntegrationBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(GetSignatureFilePathExternalIntegrationBusinessTransactionInput btInput, GetSignatureFilePathExternalIntegrationRequestMessage dc)
        {
            // The identifier is passed through unchanged, with no check or conversion at this
            // layer.
            btInput.SignatureUniqueIdentifier = dc.SignatureUniqueIdentifier;
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static InitDocumentManagementModelBusinessTransactionInput Transform(InitDocumentManagementModelRequestMessage dc)
        {
            InitDocumentManagementModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitDocumentManagementModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(InitDocumentManagementModelBusinessTransactionInput btInput, InitDocumentManagementModelRequestMessage dc)
        {
            // Search parameters are always converted, even when absent, so the nested Transform
            // overload decides what a missing value becomes. That overload returns null for a null
            // message when it follows the same pattern as the ones in this file.
            btInput.InitialSearchParameters = Transform(dc.InitialSearchParameters);
            // The PerpectiveName spelling matches the member names on both sides, so renaming
            // either one breaks this mapping.
            btInput.PerpectiveName = dc.PerpectiveName;
            btInput.LoggedUserCode = dc.LoggedUserCode;
            btInput.ControllerScreenCode = dc.ControllerScreenCode;
            // The init action name is optional, and when it is absent the input keeps its own
            // default action name.
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static InitDocumentEditModelBusinessTransactionInput Transform(InitDocumentEditModelRequestMessage dc)
        {
            InitDocumentEditModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitDocumentEditModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(InitDocumentEditModelBusinessTransactionInput btInput, InitDocumentEditModelRequestMessage dc)
        {
            // These three values are copied unconditionally, so absent values on the message
            // overwrite the input with the message's empty values.
            btInput.DocumentId = dc.DocumentId;
            btInput.ProcessCodeBuyer = dc.ProcessCodeBuyer;
            btInput.ProcessCodeSupplier = dc.ProcessCodeSupplier;
            // InCommunity is copied only when present, so an unset message value does not override
            // the input's default.
            if (dc.InCommunity != null)
            {
                btInput.InCommunity = dc.InCommunity;
            }
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static SaveDocumentOwnerBusinessTransactionInput Transform(SaveDocumentOwnerRequestMessage dc)
        {
            SaveDocumentOwnerBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new SaveDocumentOwnerBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(SaveDocumentOwnerBusinessTransactionInput btInput, SaveDocumentOwnerRequestMessage dc)
        {
            // CompanyCode is copied unconditionally, while the document and the draft are
            // optional.
            btInput.CompanyCode = dc.CompanyCode;
            // The document is converted only when present, so a null document leaves the input's
            // Document untouched and the nested Transform is not called.
            if (dc.Document != null)
            {
                btInput.Document = Transform(dc.Document);
            }
            // The draft is assigned as is, without conversion, because the input takes the
            // message's own type here.
            if (dc.DocumentDraft != null)
            {
                btInput.DocumentDraft = dc.DocumentDraft;
            }
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static GetDocumentFilePathExternalIntegrationBusinessTransactionInput Transform(GetDocumentFilePathExternalIntegrationRequestMessage dc)
        {
            GetDocumentFilePathExternalIntegrationBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetDocumentFilePathExternalIntegrationBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(GetDocumentFilePathExternalIntegrationBusinessTransactionInput btInput, GetDocumentFilePathExternalIntegrationRequestMessage dc)
        {
            // The identifier is passed through unchanged.
            btInput.DocumentUniqueIdentifier = dc.DocumentUniqueIdentifier;
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static SetDocumentStateWithFileIdBusinessTransactionInput Transform(SetDocumentStateWithFileIdRequestMessage dc)
        {
            SetDocumentStateWithFileIdBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new SetDocumentStateWithFileIdBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(SetDocumentStateWithFileIdBusinessTransactionInput btInput, SetDocumentStateWithFileIdRequestMessage dc)
        {
            btInput.FileId = dc.FileId;
            // State and StateToAvoid are both converted unconditionally, so each takes whatever
            // the state overload of Transform returns for a missing value.
            btInput.State = Transform(dc.State);
            btInput.StateToAvoid = Transform(dc.StateToAvoid);
            // Audit fields are copied only when present, the same as in the file-state variant
            // above.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static InitAddUsersGroupsModelBusinessTransactionInput Transform(InitAddUsersGroupsModelRequestMessage dc)
        {
            InitAddUsersGroupsModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitAddUsersGroupsModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(InitAddUsersGroupsModelBusinessTransactionInput btInput, InitAddUsersGroupsModelRequestMessage dc)
        {
            // This is the only field mapped for this request, and it is copied only when present.
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static GetDocumentsPaginatedByIdsBusinessTransactionInput Transform(GetDocumentsPaginatedByIdsRequestMessage dc)
        {
            GetDocumentsPaginatedByIdsBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetDocumentsPaginatedByIdsBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(GetDocumentsPaginatedByIdsBusinessTransactionInput btInput, GetDocumentsPaginatedByIdsRequestMessage dc)
        {
            // The query parameters are always converted, so a missing value is handed to the
            // nested Transform overload rather than skipped here.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static ChangeFileBusinessTransactionInput Transform(ChangeFileRequestMessage dc)
        {
            ChangeFileBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new ChangeFileBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(ChangeFileBusinessTransactionInput btInput, ChangeFileRequestMessage dc)
        {
            // The file reference, both hashes and the storage are copied unconditionally, so a
            // caller replacing a file should send all of them. Leaving one out overwrites the old
            // value with the message's empty value.
            btInput.FileObjectId = dc.FileObjectId;
            btInput.MD5Hash = dc.MD5Hash;
            btInput.SHA1Hash = dc.SHA1Hash;
            // Size is optional, and when it is absent the input keeps its default size.
            if (dc.Size != null)
            {
                btInput.Size = dc.Size;
            }
            btInput.Storage = dc.Storage;
            // Unlike the SetState requests, State here is converted only when present, so a file
            // change without a state leaves the input's State as it was.
            if (dc.State != null)
            {
                btInput.State = Transform(dc.State);
            }
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionInput Transform(GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessage dc)
        {
            GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(GetCompanyRegistryFieldDocsByCompanyRegistryConfigBusinessTransactionInput btInput, GetCompanyRegistryFieldDocsByCompanyRegistryConfigRequestMessage dc)
        {
            // The company id is copied directly.
            btInput.CompanyId = dc.CompanyId;
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static DeleteDocumentsBusinessTransactionInput Transform(DeleteDocumentsRequestMessage dc)
        {
            DeleteDocumentsBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new DeleteDocumentsBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(DeleteDocumentsBusinessTransactionInput btInput, DeleteDocumentsRequestMessage dc)
        {
            // Ids is unwrapped from its collection wrapper. When the wrapper is null the result is
            // null, not an empty list, so downstream code must treat a null Ids as "no ids given".
            btInput.Ids = dc.Ids?.Items;
            // The parent is converted by the shared common adapter, which receives the value even
            // when it is null.
            btInput.Parent = CommonServiceAdapter.Transform(dc.Parent);
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static InitSelectCompanyDocsModelBusinessTransactionInput Transform(InitSelectCompanyDocsModelRequestMessage dc)
        {
            InitSelectCompanyDocsModelBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new InitSelectCompanyDocsModelBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }



        /// <summary>
        /// Populate business transaction object with data coming from Contracts
        /// </summary>
        /// <param name="btInput">BusinessTransactions object to populate</param>
        /// <param name="dc">Message data contract to transform</param>
        public static void Fill(InitSelectCompanyDocsModelBusinessTransactionInput btInput, InitSelectCompanyDocsModelRequestMessage dc)
        {
            // DocsIds is assigned as the same reference when present. No copy is made here, so any
            // later change to that collection is seen by both objects.
            if (dc.DocsIds != null)
            {
                btInput.DocsIds = dc.DocsIds;
            }
            if (dc.ControllerInitActionName != null)
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary>
        /// Transforms Contracts into Business Transaction
        /// </summary>
        /// <param name="dc">Message data contract to transform</param>
        /// <returns>Business transaction input object</returns>
        public static CreateAsyncDocumentBusinessTransactionInput Transform(CreateAsyncDocumentRequestMessage dc)
        {
            // This uses the same null-in, null-out rule as the other Transform overloads, and the
            // Fill overload it calls is defined in another part of this partial class.
            CreateAsyncDocumentBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new CreateAsyncDocumentBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }
    }
}
