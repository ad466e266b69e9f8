using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Utils.Extensions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Procedures;
using Fenlalio.CommonLibrary.Entities.Procedures.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Webshop;
using Fenlalio.CommonLibrary.Serializer;
using Fenlalio.CommonLibrary.Common.IO;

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
