/*
 * Defines the work of InitQueryFolderEditModel: each run replaces Output with a new object and
 * fills only OwnerTypes, the list of values for OwnerTypeEnum loaded by LovHelper. Anything set on
 * Output before the run is lost. CreditQueueManagement reports the transaction to
 * EventCreditManagementHelper, using the transaction's Name for both the event and the action.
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
    public abstract class InitQueryFolderEditModelBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// The three-argument path fixes the name
		/// "CommonLibrary.Querybuilder.InitQueryFolderEditModel" and passes false for isBillable.
		/// The five-argument constructor below takes both values from the caller.
		/// </summary>
		public InitQueryFolderEditModelBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo):
            base("CommonLibrary.Querybuilder.InitQueryFolderEditModel", applicationInfo, sessionInfo, processInfo, false)            
        {      
            SetEventInfo();
        }
        
        public InitQueryFolderEditModelBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable):
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)            
		{
            SetEventInfo();
		}

    
        public InitQueryFolderEditModelBusinessTransactionInput Input { get; set; }
        
        public InitQueryFolderEditModelBusinessTransactionOuput Output { get; set; }	

        protected override void ExecuteInternal() 
        {
            // Because a new output is created, NewFolder, QueryDescription and QueryName come back
            // null from this step. Only OwnerTypes gets a value.
            Output = new InitQueryFolderEditModelBusinessTransactionOuput();
            Output.OwnerTypes = Fenlalio.CommonLibrary.Helpers.LovHelper.LoadLov<Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum>();
        }

        protected override void CreditQueueManagement() {
            // The event name is Name with "Event" appended; for example, Name "A" gives "AEvent".
            // The detail is CreditInfoDetail, unless it is null, empty or whitespace, in which
            // case the string form of UniqueId is used.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
