using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business transaction that reads a company's direct invitation configuration. Only the
    /// constructors are shown here, so nothing in this file overrides ExecuteInternal or
    /// CreditQueueManagement.
    /// </summary>
    public class GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransaction : GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionGenerated
    {
		/// <summary>
		/// Constructor that receives as arguments the <i>ApplicationInfo</i>, <i>SessionInfo</i> and <i>ProcessInfo</i> objects.
		/// </summary>
		/// <param name="applicationInfo">Application Info</param>
		/// <param name="sessionInfo">Session Info</param>
		/// <param name="processInfo">Process Info</param>
        public GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
			: base(applicationInfo, sessionInfo, processInfo)
		{
			// Each constructor calls SetEventInfo after the base constructor has run, so the event
			// data is set up on every construction path.
			SetEventInfo();
		}
		/// <summary>
		/// Constructor that receives as argument the BusinessTransaction object that is calling this BT.
		/// </summary>
		/// <param name="parent">Parent BusinessTransaction object that is calling this BT</param>
		public GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		/// <summary>
		/// This overload passes the transaction name and the billable flag straight through to the
		/// base class.
		/// </summary>
		public GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
    }
}
