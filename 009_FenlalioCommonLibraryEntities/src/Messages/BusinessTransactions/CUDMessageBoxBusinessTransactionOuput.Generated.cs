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
	public class CUDMessageBoxBusinessTransactionOuputGenerated	: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public CustomList<MessageBox> CreatedEntities {get;set;}	
		public CustomList<MessageBox> UpdatedEntities {get;set;}
		
		public CUDMessageBoxBusinessTransactionOuputGenerated()
		{
		}
	}
}
