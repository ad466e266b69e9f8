/*
 * Loads every OrderByClause through OrderByClauseGenerated.Repository.GetAll and stores the list
 * in a new Output on each run. Input must be set before execution, because a null Input makes the
 * read of Input.GetAuditFields throw NullReferenceException. CreditQueueManagement then reports
 * the run to EventCreditManagementHelper.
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
    public abstract class OrderByClauseGetAllBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Fixes the name "CommonLibrary.Querybuilder.OrderByClauseGetAll" and passes false for
		/// isBillable.
		/// </summary>
		public OrderByClauseGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo):
            base("CommonLibrary.Querybuilder.OrderByClauseGetAll", applicationInfo, sessionInfo, processInfo, false)            
        {      
            SetEventInfo();
        }
        
        public OrderByClauseGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)            
		{
            SetEventInfo();
		}

    
        public OrderByClauseGetAllBusinessTransactionInput Input { get; set; }
        
        public OrderByClauseGetAllBusinessTransactionOuput Output { get; set; }	

        protected override void ExecuteInternal() 
        {
            Output = new OrderByClauseGetAllBusinessTransactionOuput();
            // GetAuditFields, null included, is passed straight to the repository, which decides
            // how null is handled.
            Output.QueryResult = OrderByClauseGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() {
            // The event is Name with "Event" appended. When CreditInfoDetail is null, empty or
            // whitespace, the detail is UniqueId.ToString().
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
