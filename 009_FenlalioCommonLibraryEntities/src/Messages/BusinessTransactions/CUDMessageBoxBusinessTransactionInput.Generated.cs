/*
 * Holds one MessageBox batch: entities to create, entities to update, and Int64 ids to delete. Any
 * list may be left null, and execution skips null or empty ones.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CUDMessageBoxBusinessTransactionInputGenerated
	{
		public CustomList<MessageBox> EntitiesToCreate {get;set;}
		public CustomList<MessageBox> EntitiesToUpdate {get;set;}
		public CustomList<Int64> EntitiesToDelete { get; set; }
		
		public CUDMessageBoxBusinessTransactionInputGenerated()
		{
		}
	}
}
