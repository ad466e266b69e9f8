using System;
using Fenlalio.CommonLibrary.Common.Utils.Extensions;
using Fenlalio.CommonLibrary.Entities.Webshop;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Procedures;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Procedures.BusinessTransactions;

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
