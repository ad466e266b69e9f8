using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Audit;
using Fenlalio.CommonLibrary.Utils.Types;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Utils.ExtensionMethods;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Input for listing all parameters.
    /// </summary>
    public class DynamicItemParameterGetAllBusinessTransactionInputGenerated
    {
        #region Properties
        /// <summary>
        /// Null is passed as-is and lets the repository pick whether audit fields are loaded.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
        #endregion        
    }

    public class DynamicItemParameterGetAllBusinessTransactionInput : DynamicItemParameterGetAllBusinessTransactionInputGenerated 
    {
    }
}
