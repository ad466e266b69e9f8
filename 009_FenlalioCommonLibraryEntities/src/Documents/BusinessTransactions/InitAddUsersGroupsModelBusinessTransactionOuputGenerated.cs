using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// InitAddUsersGroupsModelBusinessTransactionOuput, Generated Code
    /// </summary>
    public class InitAddUsersGroupsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// business logic contract output property Searched Entries
        /// </summary>
        public CustomList<UsersGroupEntry> SearchedEntries { get; set; }

        /// <summary>
        /// business logic contract output property Selected Entries
        /// </summary>
        public CustomList<UsersGroupEntry> SelectedEntries { get; set; }

        /// <summary>
        /// business logic contract output property Selected Ids
        /// </summary>
        public CustomList<long> SelectedIds { get; set; }

        /// <summary>
        /// business logic contract output property Unique IDs To Exclude
        /// </summary>
        public string UniqueIDsToExclude { get; set; }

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
