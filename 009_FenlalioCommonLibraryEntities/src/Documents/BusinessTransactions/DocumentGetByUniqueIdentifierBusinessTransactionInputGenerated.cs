/*
 * Carries the two values that
 * DocumentGetByUniqueIdentifierBusinessTransactionGenerated.ExecuteInternal reads and passes
 * unchanged to DocumentGenerated.Repository.GetByUniqueIdentifier. The transaction's Input
 * property holds an instance of the derived class.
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

    public class DocumentGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
		/// <summary>
        /// Uniqueidentifier of the document
        /// </summary>
        public string UniqueIdentifier
        {
            // Passed as the first argument of the repository lookup, with no check or trimming
            // here or in ExecuteInternal.
            get;
			set;
        }

		/// <summary>
        /// Indicator if get all audit fields.
        /// </summary>
        public bool? GetAuditFields
        {
            // Nullable, so a caller can leave it unset; the null is forwarded as is, and the
            // repository decides how to treat it.
            get;
			set;
        }

    }
	
	
	/// <summary>
    /// Business Transaction Input DocumentGetByUniqueIdentifierBusinessTransactionInput
    /// </summary>
    public class DocumentGetByUniqueIdentifierBusinessTransactionInput : DocumentGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
        #region public methods
        
		public DocumentGetByUniqueIdentifierBusinessTransactionInput() : base() { }

        #endregion
    }
}
