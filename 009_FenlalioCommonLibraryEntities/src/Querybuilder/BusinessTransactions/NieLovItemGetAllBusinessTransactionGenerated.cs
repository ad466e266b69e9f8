/*
 * Loads every NieLovItem through NieLovItemGenerated.Repository.GetAll and stores the list in a
 * new Output on each run. Input has to be assigned first, because ExecuteInternal reads
 * Input.GetAuditFields and a null Input throws NullReferenceException. CreditQueueManagement then
 * reports the run to EventCreditManagementHelper.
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
    public abstract class NieLovItemGetAllBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Fixes the name "CommonLibrary.Querybuilder.NieLovItemGetAll" and passes false for
		/// isBillable.
		/// </summary>
		public NieLovItemGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo):
            base("CommonLibrary.Querybuilder.NieLovItemGetAll", applicationInfo, sessionInfo, processInfo, false)            
        {      
            SetEventInfo();
        }
        
        public NieLovItemGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)            
		{
            SetEventInfo();
		}

    
        public NieLovItemGetAllBusinessTransactionInput Input { get; set; }
        
        public NieLovItemGetAllBusinessTransactionOuput Output { get; set; }	

        protected override void ExecuteInternal() 
        {
            Output = new NieLovItemGetAllBusinessTransactionOuput();
            // The nullable GetAuditFields flag is forwarded untouched, so the repository decides
            // what null means.
            Output.QueryResult = NieLovItemGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() {
            // The event name is Name followed by "Event". If CreditInfoDetail is null, empty or
            // whitespace, UniqueId.ToString() is sent as the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
