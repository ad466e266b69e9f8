/*
 * Loads every NieLovDefinition through NieLovDefinitionGenerated.Repository.GetAll and puts the
 * list into a new Output on each run. Input must be assigned before execution, because
 * ExecuteInternal reads Input.GetAuditFields and a null Input throws NullReferenceException.
 * Afterwards, CreditQueueManagement reports the run to EventCreditManagementHelper.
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
    public abstract class NieLovDefinitionGetAllBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Fixes the name "CommonLibrary.Querybuilder.NieLovDefinitionGetAll" and passes false for
		/// isBillable.
		/// </summary>
		public NieLovDefinitionGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo):
            base("CommonLibrary.Querybuilder.NieLovDefinitionGetAll", applicationInfo, sessionInfo, processInfo, false)            
        {      
            SetEventInfo();
        }
        
        public NieLovDefinitionGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)            
		{
            SetEventInfo();
		}

    
        public NieLovDefinitionGetAllBusinessTransactionInput Input { get; set; }
        
        public NieLovDefinitionGetAllBusinessTransactionOuput Output { get; set; }	

        protected override void ExecuteInternal() 
        {
            Output = new NieLovDefinitionGetAllBusinessTransactionOuput();
            // GetAuditFields is passed to the repository unchanged, including null; how null is
            // treated is decided there.
            Output.QueryResult = NieLovDefinitionGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() {
            // The event is named Name plus "Event", for example "A" gives "AEvent". The detail
            // falls back to UniqueId.ToString() when CreditInfoDetail is null, empty or
            // whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
