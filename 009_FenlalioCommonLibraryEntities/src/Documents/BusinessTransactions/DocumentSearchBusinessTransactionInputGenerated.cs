/*
 * Input for the plain document search. DocumentSearchBusinessTransactionGenerated.ExecuteInternal
 * passes QueryParameters unchanged to DocumentGenerated.Repository.DocumentSearch.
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

    public class DocumentSearchBusinessTransactionInputGenerated
    {
		/// <summary>
        /// QueryParameters
        /// </summary>
        public DocumentSearchQueryParameters QueryParameters
        {
            // Not checked here or in ExecuteInternal, so a null value is forwarded to the
            // repository as is.
            get;
			set;
        }

    }
	
	
	/// <summary>
    /// Business Transaction Input DocumentSearchBusinessTransactionInput
    /// </summary>
    public class DocumentSearchBusinessTransactionInput : DocumentSearchBusinessTransactionInputGenerated
    {
        #region public methods
        
		/// <summary>
		/// The derived type that the transaction's Input property is declared as; callers build
		/// this one.
		/// </summary>
		public DocumentSearchBusinessTransactionInput() : base() { }

        #endregion
    }
}
