/*
 * Defines a business transaction named "CommonLibrary.Administration.InitInAdminModeSelectorModel"
 * whose execution only creates an empty output object and never reads the input's controller
 * action name. A generated abstract base holds Input, Output, execution and credit-queue handling,
 * and a concrete subclass adds constructors, including one that borrows context from a parent
 * transaction. The output carries selector state: company and user lists and selections,
 * confidentiality flags, references, and paging and search fields, all left unset by execution.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Administration.BusinessTransactions
{
    public abstract class InitInAdminModeSelectorModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitInAdminModeSelectorModelBusinessTransactionGenerated(ApplicationInfo applicationInfo,SessionInfo sessionInfo,ProcessInfo processInfo)
            :base("CommonLibrary.Administration.InitInAdminModeSelectorModel",applicationInfo,sessionInfo,processInfo, false)
        {
					// The concrete subclass constructors chain here and then call SetEventInfo
					// again themselves, so for that subclass it runs twice per construction.
					SetEventInfo();
        }
    
        /// <summary>
        /// Lets callers choose the transaction name and billing flag, whereas the first constructor
        /// fixes the name and passes false for billable.
        /// </summary>
        public InitInAdminModeSelectorModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
					SetEventInfo();
        }
    
        
        public InitInAdminModeSelectorModelBusinessTransactionInput Input { get;  set;}

        public InitInAdminModeSelectorModelBusinessTransactionOuput Output { get; set;}

        protected override void ExecuteInternal()
        {
            
			// Replaces any previous Output on each run; its own properties stay null or empty and
			// Input is not consulted.
			Output = new InitInAdminModeSelectorModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event", so "Foo" yields "FooEvent";
            // when CreditInfoDetail is null, empty or whitespace, the transaction's UniqueId
            // string is sent as the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class InitInAdminModeSelectorModelBusinessTransaction : InitInAdminModeSelectorModelBusinessTransactionGenerated
    {
		    public InitInAdminModeSelectorModelBusinessTransaction(ApplicationInfo applicationInfo,SessionInfo sessionInfo,ProcessInfo processInfo)
            :base(applicationInfo,sessionInfo,processInfo)
        {
					SetEventInfo();
        }
    
        /// <summary>
        /// Only the parent's application, session and process info are reused; the name and billing
        /// flag come from the default constructor, not from the parent.
        /// </summary>
        public InitInAdminModeSelectorModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
					SetEventInfo();
        }
    
        public InitInAdminModeSelectorModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
					SetEventInfo();
        }
    
    }

	public class InitInAdminModeSelectorModelBusinessTransactionInputGenerated
	{
		public string ControllerInitActionName { get; set; }
	}

	public class InitInAdminModeSelectorModelBusinessTransactionInput : InitInAdminModeSelectorModelBusinessTransactionInputGenerated
	{
		
	}

	public class InitInAdminModeSelectorModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Nullable flags let consumers tell an unset value apart from an explicit false.
		/// </summary>
		public System.Nullable<System.Boolean> ParametersFilled {get;set;}
		public System.Nullable<System.Boolean> SelectUserAlso {get;set;}
		public System.String SelectedCompanyName {get;set;}
		public System.String SelectedCompanyCode {get;set;}
		public System.String SelectedUserName {get;set;}
		public System.String SelectedUserCode {get;set;}
		public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.StringValuePair> Companies {get;set;}
		public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.StringValuePair> Users {get;set;}
		public System.String SubmitActionScreenCode {get;set;}
		public System.String SubmitActionName {get;set;}
		public System.Nullable<System.Boolean> IsProcedureDocumentsConfidentialityManagement {get;set;}
		public System.String ProcedureReference {get;set;}
		public System.Nullable<System.Boolean> FilterCompaniesByMarketCode {get;set;}
		public System.String ContractReference {get;set;}
		public System.Nullable<System.Boolean> IsContractDocumentsConfidentiality {get;set;}
		/// <summary>
		/// No range or ordering between StartIndex, EndIndex and PageNumber is enforced here.
		/// </summary>
		public System.Nullable<System.Int32> StartIndex {get;set;}
		public System.Nullable<System.Int32> EndIndex {get;set;}
		public System.Nullable<System.Int32> PageNumber {get;set;}
		public System.Nullable<System.Int32> CurrentPagingStyle {get;set;}
		public System.String textToSearch {get;set;}
		public System.String vatToSearch {get;set;}
	}

	public class InitInAdminModeSelectorModelBusinessTransactionOuput : InitInAdminModeSelectorModelBusinessTransactionOuputGenerated 
	{
	    
	}
}
