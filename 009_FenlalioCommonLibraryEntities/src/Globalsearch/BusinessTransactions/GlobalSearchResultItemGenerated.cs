/*
 * Defines two read-only business transactions over GlobalSearchResultItem records: one returns
 * every record and the other returns one record chosen by Id. Each transaction is split into an
 * abstract Generated base, which holds Input, Output and the repository read, and a concrete class
 * that adds the constructors callers use. A caller builds the transaction and sets Input. The
 * ExecuteInternal override then creates a fresh Output and fills QueryResult from
 * GlobalSearchResultItemGenerated.Repository. Input and output types follow the same
 * Generated/concrete pairing, and both transactions credit an event through
 * EventCreditManagementHelper that is named after the transaction.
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
		/// Abstract base for the get-all transaction: it owns Input and Output and performs the
		/// repository read, so only the concrete subclass below is instantiated.
		/// </summary>
		public abstract class GlobalSearchResultItemGetAllBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
		{
			/// <summary>
			/// Default path: fixed transaction name, not billable, then SetEventInfo runs on the
			/// initialised base state.
			/// </summary>
			public GlobalSearchResultItemGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base("CommonLibrary.Globalsearch.GlobalSearchResultItemGetAll", applicationInfo, sessionInfo, processInfo, false)
			{
				this.SetEventInfo();
			}
			/// <summary>
			/// Lets a caller pick the transaction name and billable flag; the chosen name also
			/// becomes the prefix of the credited event name in CreditQueueManagement.
			/// </summary>
			public GlobalSearchResultItemGetAllBusinessTransactionGenerated(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
			{
				this.SetEventInfo();
			}
			
			/// <summary>
			/// Must be assigned before execution: ExecuteInternal reads Input.GetAuditFields with
			/// no null check, so a missing Input throws NullReferenceException.
			/// </summary>
			public GlobalSearchResultItemGetAllBusinessTransactionInput Input {get;set;}
            
            /// <summary>
            /// Replaced by a new instance on every execution, so a reference kept from an earlier
            /// run is not updated by a later one.
            /// </summary>
            public GlobalSearchResultItemGetAllBusinessTransactionOuput Output {get;set;}
			
			protected override void ExecuteInternal()
			{
				Output = new GlobalSearchResultItemGetAllBusinessTransactionOuput();
				// GetAuditFields is forwarded as a nullable flag, so a null input reaches GetAll
				// as null rather than as false.
				Output.QueryResult = GlobalSearchResultItemGenerated.Repository.GetAll(Input.GetAuditFields);
			}
	        
        	protected override void CreditQueueManagement()
	        {
        	    // Credits the event named Name plus "Event"
        	    // (CommonLibrary.Globalsearch.GlobalSearchResultItemGetAllEvent for the default
        	    // constructor). The detail is CreditInfoDetail unless it is null, empty or
        	    // whitespace; in that case it is UniqueId's text, so a detail of " " is credited
        	    // under the UniqueId.
        	    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event" , Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
	        }
		}
		
        /// <summary>
        /// Concrete get-all transaction that callers create; beyond the base it only adds a
        /// constructor that takes its context from a parent transaction.
        /// </summary>
        public class GlobalSearchResultItemGetAllBusinessTransaction : GlobalSearchResultItemGetAllBusinessTransactionGenerated
        {
            public GlobalSearchResultItemGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
			{
				// SetEventInfo has already run once in the base constructor and runs again here.
				this.SetEventInfo();
			}
            /// <summary>
            /// Copies ApplicationInfo, SessionInfo and ProcessInfo from parent and keeps the
            /// default name and non-billable flag; a null parent throws NullReferenceException
            /// while the base arguments are evaluated.
            /// </summary>
            public GlobalSearchResultItemGetAllBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
            {
                 this.SetEventInfo();
            }
            public GlobalSearchResultItemGetAllBusinessTransaction(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
			{
				this.SetEventInfo();
			}
        }
		
		public class GlobalSearchResultItemGetAllBusinessTransactionInputGenerated
		{
			/// <summary>
			/// Three states: true, false or unset; the value is passed unchanged to the
			/// repository's GetAll.
			/// </summary>
			public Boolean? GetAuditFields {get;set;}
		}
        
        public class GlobalSearchResultItemGetAllBusinessTransactionInput : GlobalSearchResultItemGetAllBusinessTransactionInputGenerated
        {
			
			
        }
		
		/// <summary>
		/// Derives from BusinessTransactionOutput, so whatever that base carries travels alongside
		/// QueryResult.
		/// </summary>
		public class GlobalSearchResultItemGetAllBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
		{
			/// <summary>
			/// Holds the repository's list as returned; nothing here checks it for null or empty.
			/// </summary>
			public Fenlalio.CommonLibrary.Collections.CustomList<GlobalSearchResultItem> QueryResult {get;set;}
			
		}
		
        public class GlobalSearchResultItemGetAllBusinessTransactionOuput : GlobalSearchResultItemGetAllBusinessTransactionOuputGenerated
        {
			
			
        }
		
		/// <summary>
		/// Same shape as the get-all base, but reads a single record selected by Input.Id.
		/// </summary>
		public abstract class GlobalSearchResultItemGetByIdBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
		{
			public GlobalSearchResultItemGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base("CommonLibrary.Globalsearch.GlobalSearchResultItemGetById", applicationInfo, sessionInfo, processInfo, false)
			{
				this.SetEventInfo();
			}
			public GlobalSearchResultItemGetByIdBusinessTransactionGenerated(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
			{
				this.SetEventInfo();
			}
			
			public GlobalSearchResultItemGetByIdBusinessTransactionInput Input {get;set;}
            
            public GlobalSearchResultItemGetByIdBusinessTransactionOuput Output {get;set;}
			
			protected override void ExecuteInternal()
			{
				Output = new GlobalSearchResultItemGetByIdBusinessTransactionOuput();
				// Id is a non-nullable Int64, so an Input whose Id was never assigned asks for Id
				// 0; whatever GetById returns for an Id it does not find is stored as it is.
				Output.QueryResult = GlobalSearchResultItemGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
			}
	        
        	protected override void CreditQueueManagement()
	        {
        	    Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event" , Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
	        }
		}
		
        public class GlobalSearchResultItemGetByIdBusinessTransaction : GlobalSearchResultItemGetByIdBusinessTransactionGenerated
        {
            public GlobalSearchResultItemGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
			{
				this.SetEventInfo();
			}
            public GlobalSearchResultItemGetByIdBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
            {
                 this.SetEventInfo();
            }
            public GlobalSearchResultItemGetByIdBusinessTransaction(String btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
			{
				this.SetEventInfo();
			}
        }
		
		public class GlobalSearchResultItemGetByIdBusinessTransactionInputGenerated
		{
			/// <summary>
			/// Defaults to 0 when not assigned, since Int64 cannot hold null.
			/// </summary>
			public Int64 Id {get;set;}
			/// <summary>
			/// Nullable like the get-all flag and forwarded unchanged as GetById's second argument.
			/// </summary>
			public Boolean? GetAuditFields {get;set;}
		}
        
        public class GlobalSearchResultItemGetByIdBusinessTransactionInput : GlobalSearchResultItemGetByIdBusinessTransactionInputGenerated
        {
			
			
        }
		
		public class GlobalSearchResultItemGetByIdBusinessTransactionOuputGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
		{
			/// <summary>
			/// A single entity, where the get-all output holds a list.
			/// </summary>
			public GlobalSearchResultItem QueryResult {get;set;}
			
		}
		
        public class GlobalSearchResultItemGetByIdBusinessTransactionOuput : GlobalSearchResultItemGetByIdBusinessTransactionOuputGenerated
        {
			
			
        }
		
	#endregion
}
