using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Transaction that builds the initial model for the profile management screen, including the
    /// selected folder and the user's extra folders.
    /// </summary>
    public class InitApplicationProfileManagementModelBusinessTransaction : InitApplicationProfileManagementModelBusinessTransactionGenerated
    {
		/// <summary>
		/// Constructor that receives as arguments the <i>ApplicationInfo</i>, <i>SessionInfo</i> and <i>ProcessInfo</i> objects.
		/// </summary>
		/// <param name="applicationInfo">Application Info</param>
		/// <param name="sessionInfo">Session Info</param>
		/// <param name="processInfo">Process Info</param>
        public InitApplicationProfileManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo)
		{
			// The event data is set up on every constructor path.
			SetEventInfo();
		}
		/// <summary>
		/// Constructor that receives as argument the BusinessTransaction object that is calling this BT.
		/// </summary>
		/// <param name="parent">Parent BusinessTransaction object that is calling this BT</param>
		public InitApplicationProfileManagementModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// This overload lets a caller supply its own transaction name and billable flag.
		/// </summary>
		public InitApplicationProfileManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
    }
}
