/*
 * Result of the create, update and delete transaction: the created and updated cards, each list
 * null when none were given.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class CUDBusinessCardBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<BusinessCard> CreatedEntities { get; set; }
		public CustomList<BusinessCard> UpdatedEntities { get; set; }
	}
}
