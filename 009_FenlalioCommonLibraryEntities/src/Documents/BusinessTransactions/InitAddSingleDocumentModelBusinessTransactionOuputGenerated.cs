using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// InitAddSingleDocumentModelBusinessTransactionOuput, Generated Code
    /// </summary>
    public class InitAddSingleDocumentModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// business logic contract output property Owner Code
        /// </summary>
        public string OwnerCode { get; set; }

        /// <summary>
        /// business logic contract output property Search Criteria
        /// </summary>
        public string SearchCriteria { get; set; }

        /// <summary>
        /// business logic contract output property TinyMCE Mode
        /// </summary>
        public bool? TinyMCEMode { get; set; }

        /// <summary>
        /// business logic contract output property Only Images
        /// </summary>
        public bool? OnlyImages { get; set; }

        /// <summary>
        /// business logic contract output property Signature Type
        /// </summary>
        public string SignatureType { get; set; }

        /// <summary>
        /// business logic contract output property Storage Type
        /// </summary>
        public string StorageType { get; set; }

        /// <summary>
        /// business logic contract output property save To Company Docs
        /// </summary>
        public bool? SaveToCompanyDocs { get; set; }

        /// <summary>
        /// business logic contract output property Custom Owner Codes
        /// </summary>
        public string CustomOwnerCodes { get; set; }

        /// <summary>
        /// business logic contract output property Custom Owner Types
        /// </summary>
        public string CustomOwnerTypes { get; set; }

        /// <summary>
        /// business logic contract output property Documents To Add
        /// </summary>
        public CustomList<DocumentSearchByExtQueryResultSet> DocumentsToAdd { get; set; }

        /// <summary>
        /// business logic contract output property page number
        /// </summary>
        public int? PageNumber { get; set; }

        /// <summary>
        /// business logic contract output property StartIndex
        /// </summary>
        public int? StartIndex { get; set; }

        /// <summary>
        /// business logic contract output property EndIndex
        /// </summary>
        public int? EndIndex { get; set; }

        /// <summary>
        /// business logic contract output property document selected id
        /// </summary>
        public long? DocumentSelectedId { get; set; }

        /// <summary>
        /// business logic contract output property document selected name
        /// </summary>
        public string DocumentSelectedName { get; set; }

        /// <summary>
        /// business logic contract output property document selected description
        /// </summary>
        public string DocumentSelectedDescription { get; set; }

        /// <summary>
        /// business logic contract output property document file id
        /// </summary>
        public string DocumentFileId { get; set; }
    }
}
