/*
 * Looks up one commercial term reference data record by code, version and norm through the
 * repository and stores the result in Output.QueryResult. ExecuteInternal reads Input without a
 * null check, so Input must be set beforehand.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
	public abstract class CommercialTermRefDataGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
        
        /// <summary>
        /// Uses the fixed name ReferenceData.Core.CommercialTermRefDataGetById and is not billable.
        /// </summary>
        public CommercialTermRefDataGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base("ReferenceData.Core.CommercialTermRefDataGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CommercialTermRefDataGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		#endregion
		
		#region Properties
		
		public CommercialTermRefDataGetByIdBusinessTransactionInput Input { get; set; }
		public CommercialTermRefDataGetByIdBusinessTransactionOuput Output { get; set; }

		#endregion
		#region Functions
		
		protected override void ExecuteInternal()
		{
			// Output is replaced before the lookup runs, so if GetById throws, Output is a fresh
			// object whose QueryResult is still null.
			Output = new CommercialTermRefDataGetByIdBusinessTransactionOuput();
			// The four Input values are passed straight through, with GetAuditFields as a nullable
			// bool, so a null flag reaches the repository unchanged.
			Output.QueryResult = CommercialTermRefDataGenerated.Repository.GetById(Input.Code, Input.Version, Input.Norm, Input.GetAuditFields);
		}

        protected override void CreditQueueManagement()
        {
            // Credits the event named after the transaction plus Event, using UniqueId as the
            // detail when CreditInfoDetail is null or whitespace.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
        
		#endregion
	}
	
}
