using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels.Caching;
using Fenlalio.CommonLibrary.ServiceMappings;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Business transaction GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransaction
    /// </summary>
    public abstract class GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor for GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.GetServiceDirectInvitationConfigurationByCompanyCode", applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs here and again in derived constructors.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor for GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionGenerated
        /// </summary>
        /// <param name = "applicationInfo">Business transaction calling application information</param>
        /// <param name = "sessionInfo">Business transaction session information </param>
        /// <param name = "processInfo">Business transaction process information</param>
        public GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Overload for a caller-supplied transaction name and billing flag; the billing flag
            // matters here because this transaction charges credits.
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input properties
        /// </summary>
        public GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business transaction output properties
        /// </summary>
        public GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Method called to execute all business transaction components
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A fresh output is created on each run.
            Output = new GetServiceDirectInvitationConfigurationByCompanyCodeBusinessTransactionOuput();

            // Company code and audit flag go to the repository unchanged.
            Output.QueryResult = ServiceDirectInvitationConfigurationGenerated.Repository.GetServiceDirectInvitationConfigurationByCompanyCode(Input.CompanyCode, Input.GetAuditFields);
        }

        /// <summary>
        /// Check credit queue for the event.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Charges the credit event for this transaction under the event name made of Name plus
            // "Event". A blank or whitespace CreditInfoDetail is replaced by the transaction's
            // UniqueId, so each charge always carries a detail value.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
