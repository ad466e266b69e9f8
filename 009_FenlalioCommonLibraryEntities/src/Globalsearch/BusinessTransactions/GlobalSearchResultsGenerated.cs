/*
 * Provides a get-all and a get-by-Id business transaction for GlobalSearchResults records, both
 * reading through GlobalSearchResultsGenerated.Repository. Each transaction has an abstract
 * Generated base that declares Input and Output and performs the read in ExecuteInternal, plus a
 * concrete class with three constructors, one of them borrowing context from a parent transaction.
 * The caller assigns Input first; execution then creates a fresh Output and sets QueryResult.
 * Credits go through EventCreditManagementHelper using the transaction Name, with UniqueId as the
 * fallback detail.
 */
using System;
using System.Data.Common;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
		#region BTs
		/// <summary>
		/// Only the concrete GlobalSearchResultsGetAllBusinessTransaction below can be created;
		/// this base carries the execution and credit logic.
		/// </summary>
		public abstract class GlobalSearchResultsGetAllBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
		{
			/// <summary>
			/// Uses the fixed name CommonLibrary.Globalsearch.GlobalSearchResultsGetAll and marks
			/// the transaction as not billable.
			/// </summary>
			public GlobalSearchResultsGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base("CommonLibrary.Globalsearch.GlobalSearchResultsGetAll", applicationInfo, sessionInfo, processInfo, false)
			{
				this.SetEventInfo();
			}
			/// <summary>
			/// Overload for a caller-chosen name and billable flag; Name, and with it the credited
			/// event name, follow btName.
			/// </summary>
			public GlobalSearchResultsGetAllBusinessTransactionGenerated(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
			{
				this.SetEventInfo();
			}
			
			/// <summary>
			/// Read without a null check in ExecuteInternal, so it has to be set before the
			/// transaction executes.
			/// </summary>
			public GlobalSearchResultsGetAllBusinessTransactionInput Input {get;set;}
            
            /// <summary>
            /// Each execution assigns a brand-new Output, discarding the previous run's object.
            /// </summary>
            public GlobalSearchResultsGetAllBusinessTransactionOuput Output {get;set;}
			
			protected override void ExecuteInternal()
			{
				Output = new GlobalSearchResultsGetAllBusinessTransactionOuput();
				// A null GetAuditFields is handed to GetAll as null; it is not turned into false
				// here.
				Output.QueryResult = GlobalSearchResultsGenerated.Repository.GetAll(Input.GetAuditFields);
			}
	        
        	protected override void CreditQueueManagement()
	        {
        	    // Event name is Name plus "Event"; detail falls back from CreditInfoDetail to
        	    // UniqueId's text when CreditInfoDetail is null, empty or whitespace only, for
        	    // example "\t".
        	    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event" , Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
	        }
		}
		
        /// <summary>
        /// Concrete class callers instantiate; it adds the parent-based constructor to the three
        /// paths of the base.
        /// </summary>
        public class GlobalSearchResultsGetAllBusinessTransaction : GlobalSearchResultsGetAllBusinessTransactionGenerated
        {
            public GlobalSearchResultsGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
			{
				this.SetEventInfo();
			}
            /// <summary>
            /// Inherits the parent's ApplicationInfo, SessionInfo and ProcessInfo under the default
            /// name; a null parent fails with NullReferenceException before the base constructor is
            /// entered.
            /// </summary>
            public GlobalSearchResultsGetAllBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
            {
                 // The base constructor already ran SetEventInfo; this is a second call on the
                 // same instance.
                 this.SetEventInfo();
            }
            public GlobalSearchResultsGetAllBusinessTransaction(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
			{
				this.SetEventInfo();
			}
        }
		
		public class GlobalSearchResultsGetAllBusinessTransactionInputGenerated
		{
			/// <summary>
			/// Nullable so that "not specified" can reach the repository as its own state.
			/// </summary>
			public Boolean? GetAuditFields {get;set;}
		}
        
        public class GlobalSearchResultsGetAllBusinessTransactionInput : GlobalSearchResultsGetAllBusinessTransactionInputGenerated
        {
			
			
        }
		
		/// <summary>
		/// Adds QueryResult to what BusinessTransactionOutput already provides.
		/// </summary>
		public class GlobalSearchResultsGetAllBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
		{
			/// <summary>
			/// List exactly as GetAll returned it, with no null or empty check applied here.
			/// </summary>
			public Fenlalio.CommonLibrary.Collections.CustomList<GlobalSearchResults> QueryResult {get;set;}
			
		}
		
        public class GlobalSearchResultsGetAllBusinessTransactionOuput : GlobalSearchResultsGetAllBusinessTransactionOuputGenerated
        {
			
			
        }
		
		/// <summary>
		/// Mirrors the get-all base but loads one GlobalSearchResults record by Input.Id.
		/// </summary>
		public abstract class GlobalSearchResultsGetByIdBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
		{
			/// <summary>
			/// Fixed name CommonLibrary.Globalsearch.GlobalSearchResultsGetById, not billable.
			/// </summary>
			public GlobalSearchResultsGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base("CommonLibrary.Globalsearch.GlobalSearchResultsGetById", applicationInfo, sessionInfo, processInfo, false)
			{
				this.SetEventInfo();
			}
			public GlobalSearchResultsGetByIdBusinessTransactionGenerated(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
			{
				this.SetEventInfo();
			}
			
			/// <summary>
			/// Needed before execution for both Id and GetAuditFields; a null Input throws
			/// NullReferenceException.
			/// </summary>
			public GlobalSearchResultsGetByIdBusinessTransactionInput Input {get;set;}
            
            public GlobalSearchResultsGetByIdBusinessTransactionOuput Output {get;set;}
			
			protected override void ExecuteInternal()
			{
				Output = new GlobalSearchResultsGetByIdBusinessTransactionOuput();
				// An unset Id is 0 because Int64 is not nullable; the repository's result for an
				// unknown Id is stored as returned.
				Output.QueryResult = GlobalSearchResultsGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
			}
	        
        	protected override void CreditQueueManagement()
	        {
        	    // Same credit rule as the get-all transaction, using this transaction's Name in
        	    // the event name.
        	    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event" , Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
	        }
		}
		
        public class GlobalSearchResultsGetByIdBusinessTransaction : GlobalSearchResultsGetByIdBusinessTransactionGenerated
        {
            public GlobalSearchResultsGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
			{
				this.SetEventInfo();
			}
            /// <summary>
            /// Same parent-context constructor as on the get-all transaction; parent must not be
            /// null.
            /// </summary>
            public GlobalSearchResultsGetByIdBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
            {
                 this.SetEventInfo();
            }
            public GlobalSearchResultsGetByIdBusinessTransaction(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
			{
				this.SetEventInfo();
			}
        }
		
		public class GlobalSearchResultsGetByIdBusinessTransactionInputGenerated
		{
			/// <summary>
			/// Int64 with default 0, so omitting it still sends an Id.
			/// </summary>
			public Int64 Id {get;set;}
			public Boolean? GetAuditFields {get;set;}
		}
        
        public class GlobalSearchResultsGetByIdBusinessTransactionInput : GlobalSearchResultsGetByIdBusinessTransactionInputGenerated
        {
			
			
        }
		
		public class GlobalSearchResultsGetByIdBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
		{
			/// <summary>
			/// A single record, where the get-all output holds a CustomList.
			/// </summary>
			public GlobalSearchResults QueryResult {get;set;}
			
		}
		
        public class GlobalSearchResultsGetByIdBusinessTransactionOuput : GlobalSearchResultsGetByIdBusinessTransactionOuputGenerated
        {
			
			
        }
		
	#endregion
}
