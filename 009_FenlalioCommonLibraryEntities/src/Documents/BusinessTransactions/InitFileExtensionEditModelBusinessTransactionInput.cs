/*
 * Input for the file-extension edit initialisation: which record to load and which init action
 * asked for it.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated

    
    public class InitFileExtensionEditModelBusinessTransactionInputGenerated
    {

        /// <summary>
        /// Null or 0 skips loading, so the output record stays null.
        /// </summary>
        public Int64? Id { get; set; } = null;
		public string ControllerInitActionName{ get; set; }
		



    }

    #endregion

    public class InitFileExtensionEditModelBusinessTransactionInput : InitFileExtensionEditModelBusinessTransactionInputGenerated
    {
    
	
	
    }
}
