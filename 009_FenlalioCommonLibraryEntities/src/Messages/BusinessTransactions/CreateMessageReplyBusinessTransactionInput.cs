using Fenlalio.CommonLibrary.Common.Utils.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Companies;
using Fenlalio.CommonLibrary.Entities.Marketplace.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Procedures;
using Fenlalio.CommonLibrary.Entities.Procedures.BusinessTransactions;
using Fenlalio.CommonLibrary.Serializer;
using Fenlalio.CommonLibrary.Common.IO;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CreateMessageReplyBusinessTransactionInput : CreateMessageReplyBusinessTransactionInputGenerated
	{
        public CreateMessageReplyBusinessTransactionInput()
		{
		}
	}
}
