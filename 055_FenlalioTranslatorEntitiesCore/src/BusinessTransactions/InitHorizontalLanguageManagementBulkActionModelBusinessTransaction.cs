using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// BT that initializes the Management Model 
    /// </summary>
    public class InitHorizontalLanguageManagementBulkActionModelBusinessTransaction : InitHorizontalLanguageManagementBulkActionModelBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructor of the business transaction
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public InitHorizontalLanguageManagementBulkActionModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // ExecuteInternal is inherited from the generated base, so this class adds only
            // constructors. SetEventInfo runs here after the base constructor has already run it.
            SetEventInfo();
        }

        /// <summary>
        /// Overload of the constructor
        /// </summary>
        /// <param name="parent"></param>
        public InitHorizontalLanguageManagementBulkActionModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The parent's application, session and process info are reused, and the base
            // constructor sets the default transaction name.
            SetEventInfo();
        }

        /// <summary>
        /// Overload of the constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        /// <param name="isBillable"></param>
        public InitHorizontalLanguageManagementBulkActionModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
