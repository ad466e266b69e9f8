#region using

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities.Core.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <inheritdoc />
    public class SupplierInvitationGetByIdBusinessTransaction : SupplierInvitationGetByIdBusinessTransactionGenerated
    {
        #region constructors
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="applicationInfo">application info</param>
        /// <param name="sessionInfo">session info</param>
        /// <param name="processInfo">process info</param>
        public SupplierInvitationGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs again here after the base constructor has already run it.
            this.SetEventInfo();
        }
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="parent">parent business transaction</param>
        public SupplierInvitationGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Only the context objects are taken from the parent. The name and billing flag revert
            // to the defaults.
            this.SetEventInfo();
        }
        /// <summary>
        /// Business transaction class constructor
        /// </summary>
        /// <param name="btName">btName</param>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        /// <param name="isBillable">isBillable</param>
        public SupplierInvitationGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // A custom name here also changes the credit event name, which is that name plus
            // "Event".
            this.SetEventInfo();
        }
        #endregion //constructors

    }  //SupplierInvitationGetByIdBusinessTransaction
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
