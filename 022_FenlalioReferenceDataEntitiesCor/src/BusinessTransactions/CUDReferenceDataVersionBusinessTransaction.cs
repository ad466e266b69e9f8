using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Description for the Business Transaction.
    /// </summary>
    public class CUDReferenceDataVersionBusinessTransaction : CUDReferenceDataVersionBusinessTransactionGenerated
    {
        #region Constructors .................................................
        /// <summary>
        /// CUDReferenceDataVersionBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CUDReferenceDataVersionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo already ran in the base constructor, so this second call repeats the
            // event setup for this type.
            SetEventInfo();
        }
        
        /// <summary>
        /// CUDReferenceDataVersionBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="parent">BusinessTransaction instance</param>
        public CUDReferenceDataVersionBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The child copies the parent's application, session and process info, so its credit
            // event goes to the same company and user. A null parent throws before any base
            // constructor body runs.
            SetEventInfo();
        }
        
        /// <summary>
        /// CUDReferenceDataVersionBusinessTransactionGenerated Contructor
        /// </summary>
        /// <param name="btName">Business Transaction name</param>
        /// <param name="applicationInfo">ApplicationInfo instance</param>
        /// <param name="sessionInfo">SessionInfo instance</param>
        /// <param name="processInfo">ProcessInfo instance</param>
        public CUDReferenceDataVersionBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This call repeats the event setup that the base constructor already did.
            SetEventInfo();
       }
        #endregion   
    }
}
