/*
 * Fetches one NieLovDefinition by Input.Id through NieLovDefinitionGenerated.Repository.GetById
 * and stores it in a new Output on each run. Input must be set before execution, since a null
 * Input throws NullReferenceException. Id is a non-nullable long, so an Input that never set it
 * sends 0. CreditQueueManagement reports the run to EventCreditManagementHelper.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder;


namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public abstract class NieLovDefinitionGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Fixes the name "CommonLibrary.Querybuilder.NieLovDefinitionGetById" and passes false for
		/// isBillable.
		/// </summary>
		public NieLovDefinitionGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo):
            base("CommonLibrary.Querybuilder.NieLovDefinitionGetById", applicationInfo, sessionInfo, processInfo, false)            
        {      
            SetEventInfo();
        }
        
        public NieLovDefinitionGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)            
		{
            SetEventInfo();
		}

    
        public NieLovDefinitionGetByIdBusinessTransactionInput Input { get; set; }
        
        public NieLovDefinitionGetByIdBusinessTransactionOuput Output { get; set; }	

        protected override void ExecuteInternal() 
        {
            Output = new NieLovDefinitionGetByIdBusinessTransactionOuput();
            // Both Id and GetAuditFields go to the repository as given. What comes back for an
            // unknown Id is up to GetById.
            Output.QueryResult = NieLovDefinitionGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() {
            // The event is named Name + "Event". The detail is CreditInfoDetail when it has
            // visible text, otherwise UniqueId as a string.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
