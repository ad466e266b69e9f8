/*
 * Holds one Message batch: messages to create, messages to update, and Int64 ids to delete. Any
 * list can be null, and null or empty lists are skipped.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CUDMessageBusinessTransactionInputGenerated
	{
		public CustomList<Message> EntitiesToCreate {get;set;}
		public CustomList<Message> EntitiesToUpdate {get;set;}
		public CustomList<Int64> EntitiesToDelete { get; set; }
		
		public CUDMessageBusinessTransactionInputGenerated()
		{
		}
	}
}
