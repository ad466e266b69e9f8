using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// InitAddUsersModelBusinessTransactionOuput, Generated Code
    /// </summary>
    public class InitAddUsersModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// business logic contract output property Searched Entries
        /// </summary>
        public CustomList<UserEntry> SearchedEntries { get; set; }

        /// <summary>
        /// business logic contract output property Selected Entries
        /// </summary>
        public CustomList<UserEntry> SelectedEntries { get; set; }

        /// <summary>
        /// business logic contract output property Selected Ids
        /// </summary>
        public CustomList<long> SelectedIds { get; set; }

        /// <summary>
        /// business logic contract output property Codes To Exclude
        /// </summary>
        public string CodesToExclude { get; set; }

        /// <summary>
        /// business logic contract output property StartIndex
        /// </summary>
        public int? StartIndex { get; set; }

        /// <summary>
        /// business logic contract output property EndIndex
        /// </summary>
        public int? EndIndex { get; set; }

        /// <summary>
        /// business logic contract output property page number
        /// </summary>
        public int? PageNumber { get; set; }

        /// <summary>
        /// business logic contract output property search text
        /// </summary>
        public string SearchText { get; set; }

    }
}
