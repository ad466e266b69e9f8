/*
 * Converts the output objects of document business transactions into the matching service response
 * messages. Each response type has a pair of methods: Transform returns null for a null input;
 * otherwise it creates an empty response and passes it to Fill, which copies the fields across.
 * Nested values go to further Transform overloads, chosen by the argument's compile-time type,
 * some of which live on CommonServiceAdapter and QuerybuilderServiceAdapter. Fill dereferences
 * btOutput without checking it, so callers must go through Transform or pass a non-null output.
 * The methods are static and share no state.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// A null output maps to a null response rather than an empty one, so callers must check
        /// the result before reading CanAccess.
        /// </summary>
        public static CanAccessDocumentResponseMessage Transform(CanAccessDocumentBusinessTransactionOuput btOutput)
        {
            CanAccessDocumentResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CanAccessDocumentResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// Both arguments must be non-null. CanAccess is copied as-is, with no check on its value.
        /// </summary>
        public static void Fill(CanAccessDocumentResponseMessage dc, CanAccessDocumentBusinessTransactionOuput btOutput)
        {
            dc.CanAccess = btOutput.CanAccess;
        }
        public static InitFileExtensionManagementModelResponseMessage Transform(InitFileExtensionManagementModelBusinessTransactionOuput btOutput)
        {
            InitFileExtensionManagementModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitFileExtensionManagementModelResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// Each member is written only when the source holds a value. The target therefore keeps
        /// whatever value it already had, such as a constructor default, instead of being
        /// overwritten with null.
        /// </summary>
        public static void Fill(InitFileExtensionManagementModelResponseMessage dc, InitFileExtensionManagementModelBusinessTransactionOuput btOutput)
        {
            // Nested results and criteria go through other Transform overloads, picked by their
            // static types. The null guard means those overloads are never reached with null from
            // here.
            if (btOutput.MatchingResult != null)
            {
                dc.MatchingResult = Transform(btOutput.MatchingResult);
            }
            if (btOutput.SearchCriteria != null)
            {
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            }
            // The nullable flags and paging values are assigned as nullables. The HasValue test
            // only stops a null from replacing an existing target value. For example, if
            // PageNumber is null, dc.PageNumber stays at its prior value, while PageNumber = 3
            // gives dc.PageNumber = 3.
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
            // Folder members are converted by CommonServiceAdapter, so a change to those types
            // must be matched there, not in this class.
            if (btOutput.SelectedFolder != null)
            {
                dc.SelectedFolder = Implementation.Common.CommonServiceAdapter.Transform(btOutput.SelectedFolder);
            }
            if (btOutput.ExtraFolders != null)
            {
                dc.ExtraFolders = Implementation.Common.CommonServiceAdapter.Transform(btOutput.ExtraFolders);
            }
            // Custom query data is converted by QuerybuilderServiceAdapter, using the same null
            // guard as the other reference members.
            if (btOutput.CustomQueryResult != null)
            {
                dc.CustomQueryResult = Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryResult);
            }
            if (btOutput.CustomQueryColumns != null)
            {
                dc.CustomQueryColumns = Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(btOutput.CustomQueryColumns);
            }
        }
        /// <summary>
        /// Uses the same null-in, null-out rule as the other Transform methods in this class.
        /// </summary>
        public static GetDocumentsByIdResponseMessage Transform(GetDocumentsByIdBusinessTransactionOuput btOutput)
        {
            GetDocumentsByIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetDocumentsByIdResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// Only QueryResult is mapped. When it is null, the response's QueryResult keeps its
        /// default.
        /// </summary>
        public static void Fill(GetDocumentsByIdResponseMessage dc, GetDocumentsByIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        public static FileExtensionAllowedListResponseMessage Transform(FileExtensionAllowedListBusinessTransactionOuput btOutput)
        {
            FileExtensionAllowedListResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new FileExtensionAllowedListResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// Same mapping as for GetDocumentsById, but it binds to the overload for this output's
        /// QueryResult type, which may differ.
        /// </summary>
        public static void Fill(FileExtensionAllowedListResponseMessage dc, FileExtensionAllowedListBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        public static CreateTempDocumentResponseMessage Transform(CreateTempDocumentBusinessTransactionOuput btOutput)
        {
            CreateTempDocumentResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CreateTempDocumentResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// DocumentID is copied without a check, so whatever the transaction returned reaches the
        /// caller unchanged.
        /// </summary>
        public static void Fill(CreateTempDocumentResponseMessage dc, CreateTempDocumentBusinessTransactionOuput btOutput)
        {
            dc.DocumentID = btOutput.DocumentID;
        }
        public static SaveDocumentOwnerResponseMessage Transform(SaveDocumentOwnerBusinessTransactionOuput btOutput)
        {
            SaveDocumentOwnerResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new SaveDocumentOwnerResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// Success is copied unconditionally, so a failed save shows up only through this flag.
        /// </summary>
        public static void Fill(SaveDocumentOwnerResponseMessage dc, SaveDocumentOwnerBusinessTransactionOuput btOutput)
        {
            dc.Success = btOutput.Success;
        }
        public static GetAsynchronousDocumentByMessageIdResponseMessage Transform(GetAsynchronousDocumentByMessageIdBusinessTransactionOuput btOutput)
        {
            GetAsynchronousDocumentByMessageIdResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetAsynchronousDocumentByMessageIdResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// QueryResult is converted only when present, following the same pattern as the other
        /// query responses.
        /// </summary>
        public static void Fill(GetAsynchronousDocumentByMessageIdResponseMessage dc, GetAsynchronousDocumentByMessageIdBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        public static CreateAsyncDocumentResponseMessage Transform(CreateAsyncDocumentBusinessTransactionOuput btOutput)
        {
            CreateAsyncDocumentResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new CreateAsyncDocumentResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// Document is passed on without a null guard, unlike the guarded members elsewhere.
        /// Handling a missing document is therefore left to the Transform overload that receives
        /// it.
        /// </summary>
        public static void Fill(CreateAsyncDocumentResponseMessage dc, CreateAsyncDocumentBusinessTransactionOuput btOutput)
        {
            dc.Document = Transform(btOutput.Document);
        }
        public static ChangeFileResponseMessage Transform(ChangeFileBusinessTransactionOuput btOutput)
        {
            ChangeFileResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new ChangeFileResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// Success and ErrorMessage are copied together and unconditionally, so a null ErrorMessage
        /// stays null in the response.
        /// </summary>
        public static void Fill(ChangeFileResponseMessage dc, ChangeFileBusinessTransactionOuput btOutput)
        {
            dc.Success = btOutput.Success;
            dc.ErrorMessage = btOutput.ErrorMessage;
        }
        public static InitDocumentSearchModelResponseMessage Transform(InitDocumentSearchModelBusinessTransactionOuput btOutput)
        {
            InitDocumentSearchModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitDocumentSearchModelResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// This follows the same selective-copy rule as the file-extension model: only members that
        /// are present overwrite the target.
        /// </summary>
        public static void Fill(InitDocumentSearchModelResponseMessage dc, InitDocumentSearchModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.MatchingResults != null)
            {
                dc.MatchingResults = Transform(btOutput.MatchingResults);
            }
            if (btOutput.SearchCriteria != null)
            {
                dc.SearchCriteria = Transform(btOutput.SearchCriteria);
            }
            if (btOutput.DisplayAdvancedParams.HasValue)
            {
                dc.DisplayAdvancedParams = btOutput.DisplayAdvancedParams;
            }
            // The id list is wrapped in a new CustomListDataContract<long> built from the source
            // ids, giving the response the data-contract list type it exposes.
            if (btOutput.SelectedIds != null)
            {
                dc.SelectedIds = new CustomListDataContract<long>(btOutput.SelectedIds);
            }
            // The process codes are reference values, assigned only when non-null so that an
            // existing target value survives.
            if (btOutput.ProcessCodeBuyer != null)
            {
                dc.ProcessCodeBuyer = btOutput.ProcessCodeBuyer;
            }
            if (btOutput.ProcessCodeSupplier != null)
            {
                dc.ProcessCodeSupplier = btOutput.ProcessCodeSupplier;
            }
        }
        public static InitFileExtensionDisplayModelResponseMessage Transform(InitFileExtensionDisplayModelBusinessTransactionOuput btOutput)
        {
            InitFileExtensionDisplayModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitFileExtensionDisplayModelResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// The file extension to display is converted only when present. Otherwise the response's
        /// value is left as it was.
        /// </summary>
        public static void Fill(InitFileExtensionDisplayModelResponseMessage dc, InitFileExtensionDisplayModelBusinessTransactionOuput btOutput)
        {
            if (btOutput.FileExtensionToDisplay != null)
            {
                dc.FileExtensionToDisplay = Transform(btOutput.FileExtensionToDisplay);
            }
        }
        public static GetDocumentsInfoResponseMessage Transform(GetDocumentsInfoBusinessTransactionOuput btOutput)
        {
            GetDocumentsInfoResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new GetDocumentsInfoResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
        /// <summary>
        /// All three members are converted without null checks. Any null handling for the document
        /// list, its view and the owners depends on the Transform overloads that receive them.
        /// Owners goes through CommonServiceAdapter.
        /// </summary>
        public static void Fill(GetDocumentsInfoResponseMessage dc, GetDocumentsInfoBusinessTransactionOuput btOutput)
        {
            dc.DocumentList = Transform(btOutput.DocumentList);
            dc.DocumentListView = Transform(btOutput.DocumentListView);
            dc.Owners = Implementation.Common.CommonServiceAdapter.Transform(btOutput.Owners);
        }
        /// <summary>
        /// Follows the same pattern: the new response is completed by the Fill overload for the
        /// uploader model output, and a null input yields a null response.
        /// </summary>
        public static InitDocumentUploaderModelResponseMessage Transform(InitDocumentUploaderModelBusinessTransactionOuput btOutput)
        {
            InitDocumentUploaderModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitDocumentUploaderModelResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }
    }
}
