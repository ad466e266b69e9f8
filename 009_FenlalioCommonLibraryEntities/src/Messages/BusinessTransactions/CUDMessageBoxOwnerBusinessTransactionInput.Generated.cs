/*
 * Holds one MessageBoxOwner batch: owners to create, owners to update, and Int64 ids to delete. A
 * null or empty list means that operation is skipped.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CUDMessageBoxOwnerBusinessTransactionInputGenerated
	{
		public CustomList<MessageBoxOwner> EntitiesToCreate {get;set;}
		public CustomList<MessageBoxOwner> EntitiesToUpdate {get;set;}
		public CustomList<Int64> EntitiesToDelete { get; set; }
		
		public CUDMessageBoxOwnerBusinessTransactionInputGenerated()
		{
		}
	}
}
