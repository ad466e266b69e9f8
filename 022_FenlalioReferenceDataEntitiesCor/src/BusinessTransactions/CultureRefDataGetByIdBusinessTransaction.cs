using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Description for the Business Transaction.
    /// </summary>
    public class CultureRefDataGetByIdBusinessTransaction : CultureRefDataGetByIdBusinessTransactionGenerated
    {
        #region Constructors .................................................
        /// <summary>
        /// CultureRefDataGetByIdBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CultureRefDataGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // This repeats the event setup that the base constructor already did.
            SetEventInfo();
        }
        
        /// <summary>
        /// CultureRefDataGetByIdBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="parent">BusinessTransaction instance</param>
        public CultureRefDataGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The child shares the parent's application, session and process info, so the credit
            // goes to the same company and user. A null parent throws.
            SetEventInfo();
        }
        
        /// <summary>
        /// CultureRefDataGetByIdBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="btName">Business Transaction name</param>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CultureRefDataGetByIdBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This call repeats the event setup that the base constructor already did.
            SetEventInfo();
       }
        #endregion   
    }
}
