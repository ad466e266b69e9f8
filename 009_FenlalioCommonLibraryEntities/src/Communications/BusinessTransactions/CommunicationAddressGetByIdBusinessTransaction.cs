/*
 * Instantiable get-by-id transaction for communication addresses; it adds constructors only, while
 * Input, Output, the query and credit handling come from the generated base. Each constructor
 * calls SetEventInfo after the base constructor has already called it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public partial class CommunicationAddressGetByIdBusinessTransaction : CommunicationAddressGetByIdBusinessTransactionGenerated
    {
        #region Constructors
        public CommunicationAddressGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base (applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Reuses the parent's application, session and process info, so a child runs in the same
        /// context; a null parent fails before the body runs.
        /// </summary>
        public CommunicationAddressGetByIdBusinessTransaction(BusinessTransaction parent) 
            : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        
        public CommunicationAddressGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }
}
