/*
 * Looks up one BusinessUnitEntry by key as a business transaction. The caller sets Input.Id and,
 * if wanted, Input.GetAuditFields; ExecuteInternal forwards both to
 * BusinessUnitEntry.Repository.GetById and stores the result in a new Output. The generated
 * abstract class fixes the default name and the non-billable flag. The concrete class adds a
 * constructor that reuses a parent transaction's context.
 */
using System.CodeDom.Compiler;
using System.Transactions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class BusinessUnitEntryGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Registers the transaction as "CommonLibrary.Documents.BusinessUnitEntryGetById" with
		/// isBillable false.
		/// </summary>
		public BusinessUnitEntryGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.BusinessUnitEntryGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

		public BusinessUnitEntryGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		
		public BusinessUnitEntryGetByIdBusinessTransactionInput Input
		{
			get;set;
		}
		
		public BusinessUnitEntryGetByIdBusinessTransactionOuput Output
		{
			get;set;
		}
		
		
        /// <summary>
        /// Input must be assigned first, or reading Input.Id throws NullReferenceException. Each
        /// run creates a fresh Output, dropping any earlier result.
        /// </summary>
        protected override void ExecuteInternal()
		{
			this.Output = new BusinessUnitEntryGetByIdBusinessTransactionOuput();
			
			this.Output.QueryResult = BusinessUnitEntry.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
			
		}
    }
    
    public class BusinessUnitEntryGetByIdBusinessTransaction : BusinessUnitEntryGetByIdBusinessTransactionGenerated
    {
        public BusinessUnitEntryGetByIdBusinessTransaction(ApplicationInfo applicationInfo, 
            SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's ApplicationInfo, SessionInfo and ProcessInfo, so the lookup runs in
        /// the parent's context under the default name.
        /// </summary>
        public BusinessUnitEntryGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public BusinessUnitEntryGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

	
	public class BusinessUnitEntryGetByIdBusinessTransactionInputGenerated
	{
		/// <summary>
		/// This is a plain long, so an Id that was never set is 0, and 0 is sent to GetById as is.
		/// </summary>
		public long Id
		{
			get;set;
		}
		
		/// <summary>
		/// Null unless set, and forwarded to GetById as it stands.
		/// </summary>
		public bool? GetAuditFields { get; set; }
		
		#region Constructors
		#endregion
    }
    
    public class BusinessUnitEntryGetByIdBusinessTransactionInput : BusinessUnitEntryGetByIdBusinessTransactionInputGenerated
    {
        public BusinessUnitEntryGetByIdBusinessTransactionInput()
        {
            
        }
    }

	public class BusinessUnitEntryGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Holds the single entity GetById returns, not a list.
		/// </summary>
		public BusinessUnitEntry QueryResult
		{
			get;set;
		}
		
		#region Constructors
		#endregion
	}
	
	public class BusinessUnitEntryGetByIdBusinessTransactionOuput : BusinessUnitEntryGetByIdBusinessTransactionOuputGenerated
	{
        public BusinessUnitEntryGetByIdBusinessTransactionOuput()
        {
            
        }
    }
}
