/*
 * Converts the outputs of document business transactions into service response messages. Each
 * Transform overload returns null for a null input; otherwise it creates an empty response message
 * and passes it to the Fill overload picked by the argument types. Fill copies fields across and
 * converts nested objects through further Transform overloads, either unqualified or on
 * CommonServiceAdapter and QuerybuilderServiceAdapter. Some Fill overloads guard each optional
 * member, so any member missing from the output leaves the response's own value in place.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    #region
        using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
        using Fenlalio.CommonLibrary.Services.Contracts.Documents;
        using Fenlalio.CommonLibrary.SOA;
        using Fenlalio.CommonLibrary.Services.Implementation.Common;
        using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;

        using System;
 
    #endregion

    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {

		
		/// <summary>
		/// Both arguments must be non-null, because btOutput is dereferenced at once. Each member
		/// is copied only when it is non-null or HasValue, so a missing value keeps what dc already
		/// holds. For example, if btOutput.PageNumber is null and dc.PageNumber was 3, the response
		/// still says 3.
		/// </summary>
		public static void Fill(InitDocumentManagementModelResponseMessage dc, InitDocumentManagementModelBusinessTransactionOuput btOutput)
		{
            
            if (btOutput.MatchingResult != null)
            {
                // The unqualified Transform call binds by the compile-time type of its argument to
                // another conversion overload. Matching results and search criteria are therefore
                // turned into their contract forms, not copied by reference.
                dc.MatchingResult = Transform(btOutput.MatchingResult);
            }
            
            if (btOutput.SearchCriteria != null)
            {
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            }
            
            // For nullable value members the HasValue check alone decides whether to assign, and
            // the nullable is then assigned as is.
            if (btOutput.DisplayAdvancedParams.HasValue)
            {
                dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
            }
            
            if (btOutput.SearchExecuted.HasValue)
            {
                dc.SearchExecuted = btOutput.SearchExecuted;
            }
            
            if (btOutput.PageNumber.HasValue)
            {
                dc.PageNumber = btOutput.PageNumber;
            }
            
            if (btOutput.StartIndex.HasValue)
            {
                dc.StartIndex = btOutput.StartIndex;
            }
            
            if (btOutput.EndIndex.HasValue)
            {
                dc.EndIndex = btOutput.EndIndex;
            }
            
            if (btOutput.CurrentPagingStyle.HasValue)
            {
                dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
            }
            
            if (btOutput.CustomSearchMode.HasValue)
            {
                dc.CustomSearchMode = btOutput.CustomSearchMode;
            }
            
            if (btOutput.SelectedFolder != null)
            {
                // The selected folder, the autocomplete data source and the extra folders are
                // converted by CommonServiceAdapter, not by this class.
                dc.SelectedFolder = CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            }
            
            if (btOutput.DocClassificationUIText != null)
            {
                // The classification UI text is assigned directly with no conversion, so the
                // response holds the same string reference.
                dc.DocClassificationUIText = btOutput.DocClassificationUIText;
            }
            
            if (btOutput.DocClassificationUIAutoCompleteDatasource != null)
            {
                dc.DocClassificationUIAutoCompleteDatasource = CommonServiceAdapter.Transform(btOutput.DocClassificationUIAutoCompleteDatasource);
            }
            
            if (btOutput.ExtraFolders != null)
            {
                dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            }
            
            if (btOutput.CustomQueryResult != null)
            {
                // The custom query result and its columns are converted by
                // QuerybuilderServiceAdapter.
                dc.CustomQueryResult = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
            }
            
            if (btOutput.CustomQueryColumns != null)
            {
                dc.CustomQueryColumns = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
            }
            
            if (btOutput.DocClassificationEntries != null)
            {
                dc.DocClassificationEntries = Transform(btOutput.DocClassificationEntries);
            }
        }

        /// <summary>
        /// Returns null for a null input rather than an empty message, so callers must check for
        /// null. A non-null input gives a new message that Fill has filled.
        /// </summary>
        public static DocumentAvailableResponseMessage Transform(DocumentAvailableBusinessTransactionOuput btOutput)
        {
            DocumentAvailableResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new DocumentAvailableResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Unlike the guarded Fill above, this copies every member with no null checks. State
        /// values go through their own Transform overloads, and the plain fields are assigned
        /// directly.
        /// </summary>
        public static void Fill(DocumentAvailableResponseMessage dc, DocumentAvailableBusinessTransactionOuput btOutput)
        {
            dc.IsAvailable = btOutput.IsAvailable;
            dc.DocumentState = Transform(btOutput.DocumentState);
            dc.FileState = Transform(btOutput.FileState);
            dc.UnavailableFileName = btOutput.UnavailableFileName;
        }
        /// <summary>
        /// Follows the same null-in, null-out pattern, with a new message only for a non-null
        /// output.
        /// </summary>
        public static CleanAsyncDocumentsResponseMessage Transform(CleanAsyncDocumentsBusinessTransactionOuput btOutput)
        {
            CleanAsyncDocumentsResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new CleanAsyncDocumentsResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        public static void Fill(CleanAsyncDocumentsResponseMessage dc, CleanAsyncDocumentsBusinessTransactionOuput btOutput)
        {
            // Sucess is the only member copied, and it is used under the name it has on both
            // types.
            dc.Sucess = btOutput.Sucess;
        }
        /// <summary>
        /// Returns null for null input; otherwise it builds the message and fills it through the
        /// overload below.
        /// </summary>
        public static FileExtensionBlackListResponseMessage Transform(FileExtensionBlackListBusinessTransactionOuput btOutput)
        {
            FileExtensionBlackListResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new FileExtensionBlackListResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// QueryResult is converted only when present, so for a null result the response keeps its
        /// default.
        /// </summary>
        public static void Fill(FileExtensionBlackListResponseMessage dc, FileExtensionBlackListBusinessTransactionOuput btOutput)
        {
            
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// The global:: prefix makes the compiler resolve the response type from the root
        /// namespace, so it cannot bind to a same-named type visible from here.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementBulkActionModelResponseMessage Transform(InitDocumentManagementBulkActionModelBusinessTransactionOuput btOutput)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementBulkActionModelResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new global::Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementBulkActionModelResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Repeats the guarded copying of the document management Fill member by member and adds
        /// DocumentsSelected. A change to one of the two methods may need the same change in the
        /// other.
        /// </summary>
        public static void Fill(global::Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementBulkActionModelResponseMessage dc, InitDocumentManagementBulkActionModelBusinessTransactionOuput btOutput)
		{
            
            if (btOutput.MatchingResult != null)
            {
                dc.MatchingResult = Transform(btOutput.MatchingResult);
            }
            
            if (btOutput.SearchCriteria != null)
            {
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            }
            
            if (btOutput.DisplayAdvancedParams.HasValue)
            {
                dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
            }
            
            if (btOutput.SearchExecuted.HasValue)
            {
                dc.SearchExecuted = btOutput.SearchExecuted;
            }
            
            if (btOutput.PageNumber.HasValue)
            {
                dc.PageNumber = btOutput.PageNumber;
            }
            
            if (btOutput.StartIndex.HasValue)
            {
                dc.StartIndex = btOutput.StartIndex;
            }
            
            if (btOutput.EndIndex.HasValue)
            {
                dc.EndIndex = btOutput.EndIndex;
            }
            
            if (btOutput.CurrentPagingStyle.HasValue)
            {
                dc.CurrentPagingStyle = btOutput.CurrentPagingStyle;
            }
            
            if (btOutput.CustomSearchMode.HasValue)
            {
                dc.CustomSearchMode = btOutput.CustomSearchMode;
            }
            
            if (btOutput.SelectedFolder != null)
            {
                dc.SelectedFolder = CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            }
            
            if (btOutput.DocClassificationUIText != null)
            {
                dc.DocClassificationUIText = btOutput.DocClassificationUIText;
            }
            
            if (btOutput.DocClassificationUIAutoCompleteDatasource != null)
            {
                dc.DocClassificationUIAutoCompleteDatasource = CommonServiceAdapter.Transform(btOutput.DocClassificationUIAutoCompleteDatasource);
            }
            
            if (btOutput.ExtraFolders != null)
            {
                dc.ExtraFolders = CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            }
            
            if (btOutput.CustomQueryResult != null)
            {
                dc.CustomQueryResult = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
            }
            
            if (btOutput.CustomQueryColumns != null)
            {
                dc.CustomQueryColumns = QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
            }
            
            if (btOutput.DocClassificationEntries != null)
            {
                dc.DocClassificationEntries = Transform(btOutput.DocClassificationEntries);
            }
            
            if (btOutput.DocumentsSelected != null)
            {
                // The selected document ids are wrapped in a new CustomListDataContract of Int64
                // built from the source collection, and only when that collection is non-null.
                dc.DocumentsSelected = new CustomListDataContract<System.Int64>(btOutput.DocumentsSelected);
            }
        }
        /// <summary>
        /// Uses the same null-in, null-out pattern as the other Transform overloads.
        /// </summary>
        public static DocumentAsyncSearchResponseMessage Transform(DocumentAsyncSearchBusinessTransactionOuput btOutput)
        {
            DocumentAsyncSearchResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new DocumentAsyncSearchResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// As with the blacklist response, only a non-null QueryResult is converted and assigned.
        /// </summary>
        public static void Fill(DocumentAsyncSearchResponseMessage dc, DocumentAsyncSearchBusinessTransactionOuput btOutput)
        {
            
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        /// <summary>
        /// Returns null for a null output; otherwise it creates the external integration response
        /// and fills it.
        /// </summary>
        public static GetDocumentFilePathExternalIntegrationResponseMessage Transform(GetDocumentFilePathExternalIntegrationBusinessTransactionOuput btOutput)
        {
            GetDocumentFilePathExternalIntegrationResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new GetDocumentFilePathExternalIntegrationResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Copies the error message, access flag and file details with no guards, so a null output
        /// here throws.
        /// </summary>
        public static void Fill(GetDocumentFilePathExternalIntegrationResponseMessage dc, GetDocumentFilePathExternalIntegrationBusinessTransactionOuput btOutput)
        {
            dc.ErrorMessage = btOutput.ErrorMessage;
            dc.HasAccess = btOutput.HasAccess;
            dc.FileName = btOutput.FileName;
            dc.FilePath = btOutput.FilePath;
            dc.FileLength = btOutput.FileLength;
            // Signatures is wrapped in a new CustomListDataContract of String with no null check,
            // unlike DocumentsSelected above, which is guarded.
            dc.Signatures = new CustomListDataContract<System.String>(btOutput.Signatures);
        }		public static InitProcedureDocumentsConfidentialityManagementModelResponseMessage Transform(InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionOuput btOutput)
        {
            // The confidentiality management response follows the same pattern: null input gives
            // null, otherwise a new message is passed to the Fill overload matching these two
            // types.
            InitProcedureDocumentsConfidentialityManagementModelResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new InitProcedureDocumentsConfidentialityManagementModelResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

    }
}
