#region using

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities.Core.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <inheritdoc />
    public class SupplierInvitationGetAllBusinessTransaction : SupplierInvitationGetAllBusinessTransactionGenerated
    {
        #region constructors
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="applicationInfo">application info</param>
        /// <param name="sessionInfo">session info</param>
        /// <param name="processInfo">process info</param>
        public SupplierInvitationGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Each constructor calls SetEventInfo again after the base has already called it. Keep
            // the two constructor chains consistent if you change either one.
            this.SetEventInfo();
        }
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="parent">parent business transaction</param>
        public SupplierInvitationGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies only the application, session and process info from the parent. The parent's
            // name and billing flag are not carried over.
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
        public SupplierInvitationGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The caller picks the name and billing flag. The name becomes the credit event
            // prefix.
            this.SetEventInfo();
        }
        #endregion //constructors

    }  //SupplierInvitationGetAllBusinessTransaction
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
