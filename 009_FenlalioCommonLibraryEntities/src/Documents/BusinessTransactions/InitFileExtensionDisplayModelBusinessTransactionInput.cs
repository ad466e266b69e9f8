/*
 * Input for the file-extension display initialisation: the record id and the calling init action
 * name.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated

    
    public class InitFileExtensionDisplayModelBusinessTransactionInputGenerated
    {

        /// <summary>
        /// Null or 0 makes the transaction skip the repository lookup.
        /// </summary>
        public Int64? Id { get; set; } = null;
		public string ControllerInitActionName{ get; set; }
		



    }

    #endregion

    public class InitFileExtensionDisplayModelBusinessTransactionInput : InitFileExtensionDisplayModelBusinessTransactionInputGenerated
    {
    
	
	
    }
}
