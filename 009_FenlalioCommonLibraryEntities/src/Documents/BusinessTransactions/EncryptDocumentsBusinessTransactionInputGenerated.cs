/*
 * Input for the EncryptDocuments transaction: a procedure request id, the ids of the documents to
 * process, and a list of Owner entities. All three are plain settable properties with no defaults
 * or checks.
 */
namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Usings

using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    #endregion Usings

    public class EncryptDocumentsBusinessTransactionInputGenerated
    {
		/// <summary>
        /// ProcedureRequestId
        /// </summary>
        public long ProcedureRequestId
        {
            // A non-nullable long, so an unset value reads as 0 rather than null.
            get;
			set;
        }

		/// <summary>
        /// Id List Of Documents
        /// </summary>
        public CustomList<long> DocumentIdList
        {
            // A CustomList of raw ids, left null unless a caller assigns one.
            get;
			set;
        }

		/// <summary>
        /// OwnerList
        /// </summary>
        public CustomList<Owner> OwnerList
        {
            // Holds the Owner entities themselves, not their ids; it is null until assigned.
            get;
			set;
        }

    }
	
	
	/// <summary>
    /// Business Transaction Input EncryptDocumentsBusinessTransactionInput
    /// </summary>
    public class EncryptDocumentsBusinessTransactionInput : EncryptDocumentsBusinessTransactionInputGenerated
    {
        #region public methods
        
		public EncryptDocumentsBusinessTransactionInput() : base() { }

        #endregion
    }
}
