/*
 * Holds the result of a MessageBox batch run: the created and the updated entities. Each list
 * stays null when the matching input list was null or empty.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CUDMessageBoxBusinessTransactionOuputGenerated	: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public CustomList<MessageBox> CreatedEntities {get;set;}	
		public CustomList<MessageBox> UpdatedEntities {get;set;}
		
		public CUDMessageBoxBusinessTransactionOuputGenerated()
		{
		}
	}
}
