/*
 * Input for the DocumentSearchByExt search.
 * DocumentSearchByExtBusinessTransactionGenerated.ExecuteInternal passes the single
 * QueryParameters value straight to DocumentGenerated.Repository.DocumentSearchByExt.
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

    public class DocumentSearchByExtBusinessTransactionInputGenerated
    {
		/// <summary>
        /// QueryParameters
        /// </summary>
        public DocumentSearchByExtQueryParameters QueryParameters
        {
            // Neither this class nor ExecuteInternal validates it; a null is forwarded to the
            // repository unchanged.
            get;
			set;
        }

    }
	
	
	/// <summary>
    /// Business Transaction Input DocumentSearchByExtBusinessTransactionInput
    /// </summary>
    public class DocumentSearchByExtBusinessTransactionInput : DocumentSearchByExtBusinessTransactionInputGenerated
    {
        #region public methods
        
		/// <summary>
		/// The derived type that the transaction's Input property expects; construct this one, not
		/// the base.
		/// </summary>
		public DocumentSearchByExtBusinessTransactionInput() : base() { }

        #endregion
    }
}
