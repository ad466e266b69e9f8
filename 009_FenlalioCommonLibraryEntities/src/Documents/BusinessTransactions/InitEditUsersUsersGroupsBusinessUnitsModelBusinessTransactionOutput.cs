/*
 * Result of the users, users-groups and business-units edit-model initialisation. It carries the
 * three entry lists, string properties for codes and unique IDs to exclude, and the full code and
 * ID strings. No code shown here fills these properties, so they all start out null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated


    /// <summary>
    /// Derives from BusinessTransactionOutput, so it also carries whatever that base output holds.
    /// </summary>
    public class InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        /// <summary>
        /// The three entry lists start null rather than empty, so a reader must null-check before
        /// iterating.
        /// </summary>
        public CustomList<UserEntry> UserEntries { get; set; } = null;
        public CustomList<UsersGroupEntry> UsersGroupEntries { get; set; } = null;
        public CustomList<BusinessUnitEntry> BusinessUnitEntries { get; set; } = null;
        /// <summary>
        /// The exclusion lists are single strings, not collections; their separator format is set
        /// by whoever fills them.
        /// </summary>
        public string UserEntriesCodesToExclude { get; set; } = null;
        public string UsersGroupEntriesUniqueIDsToExclude { get; set; } = null;
        public string BusinessUnitEntriesUniqueIDsToExclude { get; set; } = null;
        /// <summary>
        /// These have no initializer but still default to null, the same as the ones above.
        /// </summary>
        public string UserEntriesCodes { get; set; }
        public string UsersGroupEntriesUniqueIDs { get; set; }
        public string BusinessUnitEntriesUniqueIDs { get; set; }
				
    }
    #endregion

    public class InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionOuput : InitEditUsersUsersGroupsBusinessUnitsModelBusinessTransactionOuputGenerated
    {
    
	
	

    }
}
