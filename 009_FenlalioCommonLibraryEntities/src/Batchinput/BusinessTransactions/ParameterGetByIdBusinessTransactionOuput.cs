using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{	
	public partial class ParameterGetByIdBusinessTransactionOuput : ParameterGetByIdBusinessTransactionOuputGenerated
    {
        
	}
}
