/*
 * Converts output objects from the documents business transactions into service response messages.
 * Each Transform overload returns null for null input; otherwise it creates an empty response and
 * passes both objects to the Fill overload for that type. Fill copies the fields across. Nested
 * values go through further Transform overloads, in this adapter or in CommonServiceAdapter and
 * QuerybuilderServiceAdapter, and lists are wrapped in CustomListDataContract. The compiler picks
 * the overload from the static parameter types, so every response type has its own Transform and
 * Fill pair.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase;

using Generated = Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using drc = Fenlalio.CommonLibrary.Services.Contracts.Documents;

using CDocuments = Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        #region InitDocumentOldAlternateUploadModelBusinessTransactionOuput

        /// <summary>
        /// Copies only the fields that btOutput actually carries. A null reference or an empty
        /// nullable is skipped, so whatever dc already holds for that field stays as it is and is
        /// not cleared. Document and BlackList are converted by the Transform overloads that match
        /// their types. Both arguments must be non-null, since the first check already dereferences
        /// btOutput.
        /// </summary>
        public static void Fill(Contracts.Documents.InitDocumentOldAlternateUploadModelResponseMessage dc, CDocuments.InitDocumentOldAlternateUploadModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.Document != null)
                dc.Document = Transform(btOutput.Document);

            if (btOutput.StorageType != null)
                dc.StorageType = btOutput.StorageType;

            // HasValue tests the nullable flag, and the nullable itself is assigned. A false flag
            // leaves dc.OverrideFile untouched rather than setting it to false.
            if (btOutput.OverrideFile.HasValue)
                dc.OverrideFile = btOutput.OverrideFile;

            if (btOutput.SignedFile.HasValue)
                dc.SignedFile = btOutput.SignedFile;

            if (btOutput.NewFileName != null)
                dc.NewFileName = btOutput.NewFileName;

            if (btOutput.MasterFileName != null)
                dc.MasterFileName = btOutput.MasterFileName;

            if (btOutput.BlackList != null)
                dc.BlackList = Transform(btOutput.BlackList);

            if (btOutput.ProcessCodeBuyer != null)
                dc.ProcessCodeBuyer = btOutput.ProcessCodeBuyer;

            if (btOutput.ProcessCodeSupplier != null)
                dc.ProcessCodeSupplier = btOutput.ProcessCodeSupplier;

            if (btOutput.SaveToCompanyDocs.HasValue)
                dc.SaveToCompanyDocs = btOutput.SaveToCompanyDocs;

            // Wraps the owner code list in the contract list type that the response exposes. When
            // the source list is null, dc.CustomOwnerCodes keeps its default value.
            if (btOutput.CustomOwnerCodes != null)
                dc.CustomOwnerCodes = new CustomListDataContract<string>(btOutput.CustomOwnerCodes);

            if (btOutput.CustomOwnerTypes != null)
                dc.CustomOwnerTypes = new CustomListDataContract<string>(btOutput.CustomOwnerTypes);
        }

        #endregion


        #region GetSignatureIdBusinessTransactionOuput

        /// <summary>
        /// Null input gives a null result, not an empty message. Transform(null) returns null, so
        /// callers must check the result before they read SignatureId.
        /// </summary>
        public static Contracts.Documents.GetSignatureIdResponseMessage Transform(CDocuments.GetSignatureIdBusinessTransactionOuput btOutput)
        {
            Contracts.Documents.GetSignatureIdResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new Contracts.Documents.GetSignatureIdResponseMessage();

                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(Contracts.Documents.GetSignatureIdResponseMessage dc, CDocuments.GetSignatureIdBusinessTransactionOuput btOutput)
        {
            // These two fields are copied without any check, so every value on btOutput, defaults
            // included, reaches the response. A null btOutput throws here.
            dc.SignatureId = btOutput.SignatureId;
            dc.IsEncrypted = btOutput.IsEncrypted;
        }

        #endregion


        #region InitFileExtensionManagementBulkActionModelBusinessTransactionOuput

        /// <summary>
        /// Follows the same null-in, null-out pattern. The real copying is done by the Fill
        /// overload for this output type.
        /// </summary>
        public static Contracts.Documents.InitFileExtensionManagementBulkActionModelResponseMessage Transform(CDocuments.InitFileExtensionManagementBulkActionModelBusinessTransactionOuput btOutput)
        {
            Contracts.Documents.InitFileExtensionManagementBulkActionModelResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new Contracts.Documents.InitFileExtensionManagementBulkActionModelResponseMessage();

                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Brings across the search screen state: the match and criteria objects, the paging
        /// values, the folder selections, the custom query data and the chosen extensions. Each
        /// field is guarded, so an unset field on btOutput leaves dc's value unchanged.
        /// </summary>
        public static void Fill(Contracts.Documents.InitFileExtensionManagementBulkActionModelResponseMessage dc, CDocuments.InitFileExtensionManagementBulkActionModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.MatchingResult != null)
                dc.MatchingResult = Transform(btOutput.MatchingResult);

            if (btOutput.SearchCriteria != null)
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);

            if (btOutput.DisplayAdvancedParams.HasValue)
                dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;

            if (btOutput.SearchExecuted.HasValue)
                dc.SearchExecuted = btOutput.SearchExecuted;

            // PageNumber, StartIndex and EndIndex are copied one by one. If only some of them are
            // set on btOutput, the response can carry a partial paging window.
            if (btOutput.PageNumber.HasValue)
                dc.PageNumber = btOutput.PageNumber;

            if (btOutput.StartIndex.HasValue)
                dc.StartIndex = btOutput.StartIndex;

            if (btOutput.EndIndex.HasValue)
                dc.EndIndex = btOutput.EndIndex;

            if (btOutput.CurrentPagingStyle.HasValue)
                dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;

            if (btOutput.CustomSearchMode.HasValue)
                dc.CustomSearchMode = btOutput.CustomSearchMode;

            // Folder conversion is handed to the CommonServiceAdapter overload that matches the
            // folder type, not to an overload in this class.
            if (btOutput.SelectedFolder != null)
                dc.SelectedFolder = CommonServiceAdapter.Transform(btOutput.SelectedFolder);

            if (btOutput.ExtraFolders != null)
                dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);

            // The custom query result and columns are converted by QuerybuilderServiceAdapter,
            // which picks its overload from each value's static type.
            if (btOutput.CustomQueryResult != null)
                dc.CustomQueryResult = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);

            if (btOutput.CustomQueryColumns != null)
                dc.CustomQueryColumns = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);

            // The selected extension identifiers are wrapped as a list of long values. If the
            // source is null, the response's default is kept.
            if (btOutput.FileExtensionsSelected != null)
                dc.FileExtensionsSelected = new CustomListDataContract<long>(btOutput.FileExtensionsSelected);
        }

        #endregion


        #region SignPDFDocumentBusinessTransactionOuput

        /// <summary>
        /// Returns null when btOutput is null; otherwise it returns a new message filled by the
        /// matching Fill overload.
        /// </summary>
        public static Contracts.Documents.SignPDFDocumentResponseMessage Transform(CDocuments.SignPDFDocumentBusinessTransactionOuput btOutput)
        {
            Contracts.Documents.SignPDFDocumentResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new Contracts.Documents.SignPDFDocumentResponseMessage();

                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// DocumentSigned is assigned without a null check, so its value on btOutput passes through
        /// as it is.
        /// </summary>
        public static void Fill(Contracts.Documents.SignPDFDocumentResponseMessage dc, CDocuments.SignPDFDocumentBusinessTransactionOuput btOutput)
        {
            dc.DocumentSigned = btOutput.DocumentSigned;
        }

        #endregion
                           

        #region DocumentsAvailableBusinessTransactionOuput

        /// <summary>
        /// Null in, null out. A non-null input is copied field by field by the Fill overload below.
        /// </summary>
        public static Contracts.Documents.DocumentsAvailableResponseMessage Transform(CDocuments.DocumentsAvailableBusinessTransactionOuput btOutput)
        {
            Contracts.Documents.DocumentsAvailableResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new Contracts.Documents.DocumentsAvailableResponseMessage();

                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// All three fields are copied without checks. UnavailableFileName therefore reaches the
        /// response even when it is null, for example when AllAvailable is true and no name was
        /// recorded.
        /// </summary>
        public static void Fill(Contracts.Documents.DocumentsAvailableResponseMessage dc, CDocuments.DocumentsAvailableBusinessTransactionOuput btOutput)
        {
            dc.AllAvailable = btOutput.AllAvailable;
            dc.ContainCorruptedFiles = btOutput.ContainCorruptedFiles;
            dc.UnavailableFileName = btOutput.UnavailableFileName;
        }

        #endregion


        #region VSAGetContractNoticeDocumentsBusinessTransactionOuput

        /// <summary>
        /// Creates the response only for a non-null input, then delegates to the Fill overload for
        /// this type.
        /// </summary>
        public static Contracts.Documents.VSAGetContractNoticeDocumentsResponseMessage Transform(CDocuments.VSAGetContractNoticeDocumentsBusinessTransactionOuput btOutput)
        {
            Contracts.Documents.VSAGetContractNoticeDocumentsResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new Contracts.Documents.VSAGetContractNoticeDocumentsResponseMessage();

                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// QueryResult is converted by the Transform overload in this adapter that matches its
        /// type. When it is null, the response's QueryResult keeps its default.
        /// </summary>
        public static void Fill(Contracts.Documents.VSAGetContractNoticeDocumentsResponseMessage dc, CDocuments.VSAGetContractNoticeDocumentsBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
                dc.QueryResult = Transform(btOutput.QueryResult);
        }

        #endregion
        
        
        #region ChangeDocumentStateBusinessTransactionOuput

        /// <summary>
        /// Returns null for null input; otherwise it returns a new message whose Success flag is
        /// copied from btOutput.
        /// </summary>
        public static Contracts.Documents.ChangeDocumentStateResponseMessage Transform(CDocuments.ChangeDocumentStateBusinessTransactionOuput btOutput)
        {
            Contracts.Documents.ChangeDocumentStateResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new Contracts.Documents.ChangeDocumentStateResponseMessage();

                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Success is copied as it stands. A null btOutput throws here.
        /// </summary>
        public static void Fill(Contracts.Documents.ChangeDocumentStateResponseMessage dc, CDocuments.ChangeDocumentStateBusinessTransactionOuput btOutput)
        {
            dc.Success = btOutput.Success;
        }

        #endregion


        #region InitSelectCompanyDocsModelBusinessTransactionOuput

        /// <summary>
        /// Follows the same pattern as the other Transform methods: null gives null, and a non-null
        /// input gets a new response that its matching Fill overload fills.
        /// </summary>
        public static Contracts.Documents.InitSelectCompanyDocsModelResponseMessage Transform(CDocuments.InitSelectCompanyDocsModelBusinessTransactionOuput btOutput)
        {
            Contracts.Documents.InitSelectCompanyDocsModelResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new Contracts.Documents.InitSelectCompanyDocsModelResponseMessage();

                Fill(dc, btOutput);
            }

            return dc;
        }

        #endregion
    }
}
