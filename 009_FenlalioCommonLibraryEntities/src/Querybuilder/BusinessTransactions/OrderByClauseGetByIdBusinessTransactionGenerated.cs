/*
 * Fetches one OrderByClause by Input.Id through OrderByClauseGenerated.Repository.GetById and
 * stores it in a new Output on each run. Input must be assigned first, or a NullReferenceException
 * is thrown. An Id that was never set goes to the repository as 0, since it is a non-nullable
 * long. CreditQueueManagement reports the run to EventCreditManagementHelper.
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
    public abstract class OrderByClauseGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Fixes the name "CommonLibrary.Querybuilder.OrderByClauseGetById" and passes false for
		/// isBillable.
		/// </summary>
		public OrderByClauseGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo):
            base("CommonLibrary.Querybuilder.OrderByClauseGetById", applicationInfo, sessionInfo, processInfo, false)            
        {      
            SetEventInfo();
        }
        
        public OrderByClauseGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)            
		{
            SetEventInfo();
		}

    
        public OrderByClauseGetByIdBusinessTransactionInput Input { get; set; }
        
        public OrderByClauseGetByIdBusinessTransactionOuput Output { get; set; }	

        protected override void ExecuteInternal() 
        {
            Output = new OrderByClauseGetByIdBusinessTransactionOuput();
            // Id and GetAuditFields are passed unchanged. What an unknown Id returns is decided by
            // GetById.
            Output.QueryResult = OrderByClauseGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() {
            // The event is named Name + "Event", for example "A" gives "AEvent". The detail is
            // CreditInfoDetail if it has visible text, otherwise UniqueId as a string.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
