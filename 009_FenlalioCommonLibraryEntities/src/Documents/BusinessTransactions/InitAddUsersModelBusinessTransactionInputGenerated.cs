using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Entities.Configuration;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// InitAddUsersModelBusinessTransactionInput, Generated Code
    /// </summary>
    public class InitAddUsersModelBusinessTransactionInputGenerated
    {		
        /// <summary>
        /// business logic contract input property Controller Init Action Name
        /// </summary>
        public string ControllerInitActionName { get; set; }	
		
    }
}
