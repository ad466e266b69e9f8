/*
 * Input for the create, update and delete transaction: cards to create, cards to update and ids to
 * delete; a null or empty list is skipped.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
	public class CUDBusinessCardBusinessTransactionInputGenerated
	{
		public CustomList<BusinessCard> EntitiesToCreate { get; set; }
		public CustomList<BusinessCard> EntitiesToUpdate { get; set; }
		public CustomList<long> EntitiesToDelete { get; set; }
	}
}
