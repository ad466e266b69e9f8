using Fenlalio.CommonLibrary.Common.Utils.Extensions;
using Fenlalio.CommonLibrary.Entities.Webshop;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Procedures;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Procedures.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public class CUDMessageBoxBusinessTransactionInput : CUDMessageBoxBusinessTransactionInputGenerated
	{
        public CUDMessageBoxBusinessTransactionInput()
		{
		}
	}
}
