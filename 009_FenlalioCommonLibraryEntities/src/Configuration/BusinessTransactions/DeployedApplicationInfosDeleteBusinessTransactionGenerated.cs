/*
 * Abstract base for the DeployedApplicationInfosDelete business transaction. It registers under
 * "CommonLibrary.Configuration.DeployedApplicationInfosDelete" with isBillable false unless a
 * subclass passes its own name and flag. It exposes Input and Output for that transaction and
 * reports credit usage, with the event named Name plus "Event".
 */
namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
using System;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    public abstract class DeployedApplicationInfosDeleteBusinessTransactionGenerated: BusinessTransaction
    {
        /// <summary>
        /// Default constructor: always uses the fixed transaction name and marks it non-billable.
        /// </summary>
        public DeployedApplicationInfosDeleteBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.DeployedApplicationInfosDelete", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public DeployedApplicationInfosDeleteBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public DeployedApplicationInfosDeleteBusinessTransactionInput Input { get; set; }

        public DeployedApplicationInfosDeleteBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // For the default name the event is
            // "CommonLibrary.Configuration.DeployedApplicationInfosDeleteEvent". The detail is
            // UniqueId.ToString() whenever CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
