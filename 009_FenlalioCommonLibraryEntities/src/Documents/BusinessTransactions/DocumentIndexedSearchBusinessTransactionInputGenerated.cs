/*
 * Input for the indexed document search. ExecuteInternal in
 * DocumentIndexedSearchBusinessTransactionGenerated hands QueryParameters straight to
 * DocumentGenerated.Repository.DocumentIndexedSearch.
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

    public class DocumentIndexedSearchBusinessTransactionInputGenerated
    {
		/// <summary>
        /// QueryParameters
        /// </summary>
        public DocumentIndexedSearchQueryParameters QueryParameters
        {
            // The transaction dereferences Input but not QueryParameters, so a null here reaches
            // the repository unchanged.
            get;
			set;
        }

    }
	
	
	/// <summary>
    /// Business Transaction Input DocumentIndexedSearchBusinessTransactionInput
    /// </summary>
    public class DocumentIndexedSearchBusinessTransactionInput : DocumentIndexedSearchBusinessTransactionInputGenerated
    {
        #region public methods
        
		/// <summary>
		/// The derived type that the transaction's Input property expects; callers create this one,
		/// not the base.
		/// </summary>
		public DocumentIndexedSearchBusinessTransactionInput() : base() { }

        #endregion
    }
}
