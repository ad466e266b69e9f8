/*
 * Abstract base that passes the transaction's name and billing flag to BusinessTransaction and
 * holds the Input and Output that the concrete class reads and fills. Both constructors call
 * SetEventInfo after the base constructor has run.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Summary description for ApplicationEndBusinessTransaction.
    /// </summary>
    public abstract class ApplicationEndBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo">applicationInfo</param>        
        public ApplicationEndBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.ApplicationEnd", applicationInfo, sessionInfo, processInfo, false)
        {
            // By this point the base has received the fixed name
            // CommonLibrary.Common.ApplicationEnd and a non-billable flag.
            SetEventInfo();
        }

        public ApplicationEndBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion

        #region Constructor parameters
        #region Input
        /// <summary>
        /// No constructor sets Input, so callers assign it before execution.
        /// </summary>
        public ApplicationEndBusinessTransactionInput Input { get; set; }
        #endregion
        #region Output
        /// <summary>
        /// Stays null until ExecuteInternal assigns a new output.
        /// </summary>
        public ApplicationEndBusinessTransactionOuput Output { get; set; }
        #endregion
        #endregion
    }
}
