/*
 * Input for DocumentsAvailableBusinessTransaction, whose ExecuteInternal reads DocumentIds to
 * decide which documents to check.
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

    public class DocumentsAvailableBusinessTransactionInputGenerated
    {
		/// <summary>
        /// Documentids
        /// </summary>
        public CustomList<long> DocumentIds
        {
            // A null or empty list makes the transaction return with AllAvailable false and query
            // nothing. Otherwise the ids are copied into an EntityIdListDataRecord before the
            // repository call.
            get;
			set;
        }

    }
	
	
	/// <summary>
    /// Business Transaction Input DocumentsAvailableBusinessTransactionInput
    /// </summary>
    public class DocumentsAvailableBusinessTransactionInput : DocumentsAvailableBusinessTransactionInputGenerated
    {
        #region public methods
        
		/// <summary>
		/// The type of the transaction's Input property.
		/// </summary>
		public DocumentsAvailableBusinessTransactionInput() : base() { }

        #endregion
    }
}
