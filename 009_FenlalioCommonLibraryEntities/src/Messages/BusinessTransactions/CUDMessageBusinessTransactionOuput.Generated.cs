/*
 * Holds the outcome of a Message batch: the created and updated messages. A list is null when its
 * input list was null or empty.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CUDMessageBusinessTransactionOuputGenerated	: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public CustomList<Message> CreatedEntities {get;set;}	
		public CustomList<Message> UpdatedEntities {get;set;}
		
		public CUDMessageBusinessTransactionOuputGenerated()
		{
		}
	}
}
