/*
 * Persists a caller-supplied list of deployed application infos as one business transaction and
 * hands the same list back. The abstract base fixes the name
 * "CommonLibrary.Configuration.DeployedApplicationInfosCreate", holds Input and Output and raises
 * the credit event. The concrete subclass's ExecuteInternal calls Persist on each entity from
 * Input.ListDeployedApplicationInfoInput and then exposes that list as
 * Output.ListDeployedApplicationInfoOutput. Input must be assigned before the transaction runs.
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

    public abstract class DeployedApplicationInfosCreateBusinessTransactionGenerated: BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name with isBillable false. The five-argument overload lets a
        /// subclass choose name and billing flag.
        /// </summary>
        public DeployedApplicationInfosCreateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.DeployedApplicationInfosCreate", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public DeployedApplicationInfosCreateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public DeployedApplicationInfosCreateBusinessTransactionInput Input { get; set; }

        public DeployedApplicationInfosCreateBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Under the default name the event is
            // "CommonLibrary.Configuration.DeployedApplicationInfosCreateEvent". The detail is
            // CreditInfoDetail when it holds non-whitespace text, otherwise UniqueId.ToString().
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class DeployedApplicationInfosCreateBusinessTransaction : DeployedApplicationInfosCreateBusinessTransactionGenerated
    {
        public DeployedApplicationInfosCreateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Child constructor: passes the parent's application, session and process info to the base
        /// under the default name.
        /// </summary>
        public DeployedApplicationInfosCreateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public DeployedApplicationInfosCreateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            CustomList<DeployedApplicationInfo> listDeployedApplicationInfo = this.Input.ListDeployedApplicationInfoInput;
            // A null list skips persistence, and an empty list persists nothing. Entities are
            // persisted in list order. An exception part-way skips the remaining entities and
            // leaves Output unassigned.
            if (listDeployedApplicationInfo != null) {
                    listDeployedApplicationInfo.ForEach( x => {x.Persist();});
            }

            this.Output = new DeployedApplicationInfosCreateBusinessTransactionOuput();
            // The output holds the same list reference as the input, null if the input was null.
            // Callers read the persisted entities from here.
            this.Output.ListDeployedApplicationInfoOutput =listDeployedApplicationInfo;
        }
    }

public class DeployedApplicationInfosCreateBusinessTransactionInputGenerated
{
    /// <summary>
    /// Entities to persist; must be assigned before execution, though it may be null.
    /// </summary>
    public CustomList<DeployedApplicationInfo> ListDeployedApplicationInfoInput { get; set; }
}

public class DeployedApplicationInfosCreateBusinessTransactionInput : DeployedApplicationInfosCreateBusinessTransactionInputGenerated
{
}

public class DeployedApplicationInfosCreateBusinessTransactionOuputGenerated : BusinessTransactionOutput
{
    /// <summary>
    /// Set by ExecuteInternal to the input list itself, not a copy of it.
    /// </summary>
    public CustomList<DeployedApplicationInfo> ListDeployedApplicationInfoOutput { get; set; }
}

public class DeployedApplicationInfosCreateBusinessTransactionOuput : DeployedApplicationInfosCreateBusinessTransactionOuputGenerated
{
}
}
