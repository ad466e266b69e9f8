using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.XmlHelper;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{	
	public partial class ParameterGetByIdBusinessTransactionOuput : ParameterGetByIdBusinessTransactionOuputGenerated
    {
        
	}
}
