using System;
using System.Transactions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Logging;
using GlobalIndex.Services.SearchService.Contracts;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions{
	/// <summary>
	///
	///Auto Generated Business Transaction for the DeleteServiceDirectInvitationConfigurationByCompanyCodes Entity. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	///
	/// </summary>

	public abstract class DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionGenerated : BusinessTransaction{
		
		/// <summary>
		/// Fixed name
		/// "CommonLibrary.AppProfiles.DeleteServiceDirectInvitationConfigurationByCompanyCodes"
		/// with isBillable false.
		/// </summary>
		public DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.DeleteServiceDirectInvitationConfigurationByCompanyCodes", applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		
		public DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo,processInfo, isBillable) {
			SetEventInfo();
		}
		
		public DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionInput Input { get; set; }
		public DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Deletes invitation configurations for every given company code in one repository call.
		/// CompanyCodes and GetAuditFields are not checked here, so null goes through unchanged.
		/// </summary>
		protected override void ExecuteInternal()
        {
            Output = new DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionOuput();
            // QueryResult is exactly what the repository returns. This method neither filters it
            // nor replaces a null with an empty list.
            Output.QueryResult = ServiceDirectInvitationConfigurationGenerated.Repository.DeleteServiceDirectInvitationConfigurationByCompanyCodes(Input.CompanyCodes, Input.GetAuditFields);

        }
		
		/// <summary>
		/// Records a credit event named after the transaction plus "Event". The detail is
		/// CreditInfoDetail unless that is blank, in which case UniqueId is used.
		/// </summary>
		protected override void CreditQueueManagement()
        {
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}

	/// <summary>
	///
	///Business Transaction for the DeleteServiceDirectInvitationConfigurationByCompanyCodes Entity. This class provides a new way of implementing the Execute Internal Method.
	///
	/// </summary>

	public class DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransaction : DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionGenerated{
		
		public DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) {
			SetEventInfo();
		}

		public DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
			SetEventInfo();
		}

		public DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

	}

	/// <summary>
	/// 
	///Auto generated Input for DeleteServiceDirectInvitationConfigurationByCompanyCodes Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionInputGenerated 
	{
		public StringListDataRecord CompanyCodes { get; set; }

public Boolean? GetAuditFields { get; set; }
	}
	
	/// <summary>
	/// 
	///DeleteServiceDirectInvitationConfigurationByCompanyCodes Business Transaction's Input. This class provides a new way of using the inputs.
	/// 
	/// </summary>
	public class DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionInput : DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// 
	///Auto generated Output for DeleteServiceDirectInvitationConfigurationByCompanyCodes Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<ServiceDirectInvitationConfiguration> QueryResult { get; set; }
	}

	/// <summary>
	/// 
	///DeleteServiceDirectInvitationConfigurationByCompanyCodes Business Transaction's Output. This class provides a new way of using the outputs.
	/// 
	/// </summary>
	public class DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionOuput : DeleteServiceDirectInvitationConfigurationByCompanyCodesBusinessTransactionOuputGenerated
	{
	}

}
