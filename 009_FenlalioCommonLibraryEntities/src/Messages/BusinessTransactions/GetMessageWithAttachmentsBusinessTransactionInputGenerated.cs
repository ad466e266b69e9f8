/*
 * Generated half of the partial input class; it carries one value and no logic.
 */
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	using System;
	
	
	using Fenlalio.CommonLibrary.EntitiesBase;
	
	using Fenlalio.CommonLibrary.Entities;
	
	using Fenlalio.CommonLibrary.Collections;
	
	using Fenlalio.CommonLibrary.Common;
	
	public partial  class GetMessageWithAttachmentsBusinessTransactionInputGenerated 
    {
        /// <summary>
        /// This is an Int64, not a Message entity as in the matching output.
        /// </summary>
        public Int64 Message { get; set; }
    }
}
