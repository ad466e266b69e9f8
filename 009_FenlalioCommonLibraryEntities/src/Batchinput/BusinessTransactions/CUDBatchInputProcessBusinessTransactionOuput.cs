/*  This file is for extending the class when the property AlwaysExtendPartialClass == true for BTPM entity or BusinessTransactionGenerated.cs file can't be regenerated due to customizations in file.
 *  In the first scenario, code is generated only first time, and if file exists it is not regenerated unless manually deleted. 
 * */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions
{
    /// <summary>
    /// CUDBatchInputProcessBusinessTransactionOuput
    /// </summary>
    public partial class CUDBatchInputProcessBusinessTransactionOuput : CUDBatchInputProcessBusinessTransactionOuputGenerated
    {
    }
}
