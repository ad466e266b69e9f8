/*
 * Input for the archiving transaction.
 * DocumentSetArchivedStateBusinessTransactionGenerated.ExecuteInternal passes DocumentIds and
 * GetAuditFields, in that order, to DocumentGenerated.Repository.DocumentSetArchivedState.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Usings

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    #endregion Usings

    public class DocumentSetArchivedStateBusinessTransactionInputGenerated
    {
		/// <summary>
        /// DocumentIds
        /// </summary>
        public EntityIdListDataRecord DocumentIds
        {
            // An EntityIdListDataRecord, not a list of longs. Callers holding plain ids copy them
            // in, as DocumentsAvailableBusinessTransaction does with AddRange.
            get;
			set;
        }

		/// <summary>
        /// Indicator if get all audit fields.
        /// </summary>
        public bool? GetAuditFields
        {
            // A nullable flag forwarded unchanged; leaving it unset sends null to the repository.
            get;
			set;
        }

    }
	
	
	/// <summary>
    /// Business Transaction Input DocumentSetArchivedStateBusinessTransactionInput
    /// </summary>
    public class DocumentSetArchivedStateBusinessTransactionInput : DocumentSetArchivedStateBusinessTransactionInputGenerated
    {
        #region public methods
        
		public DocumentSetArchivedStateBusinessTransactionInput() : base() { }

        #endregion
    }
}
