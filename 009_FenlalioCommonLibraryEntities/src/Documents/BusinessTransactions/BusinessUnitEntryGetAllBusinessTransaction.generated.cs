/*
 * Runs a get-all query for BusinessUnitEntry as a business transaction. The caller builds the
 * transaction and sets Input; ExecuteInternal passes Input.GetAuditFields to
 * BusinessUnitEntry.Repository.GetAll and stores the list in a new Output. The abstract generated
 * class fixes the default name and the non-billable flag. The concrete class adds a constructor
 * that reuses a parent transaction's context.
 */
using System.CodeDom.Compiler;
using System.Transactions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class BusinessUnitEntryGetAllBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Registers the transaction as "CommonLibrary.Documents.BusinessUnitEntryGetAll" with
		/// isBillable false.
		/// </summary>
		public BusinessUnitEntryGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.BusinessUnitEntryGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

		/// <summary>
		/// Lets a subclass or caller pick another transaction name and billing flag while keeping
		/// the same query body.
		/// </summary>
		public BusinessUnitEntryGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		
		public BusinessUnitEntryGetAllBusinessTransactionInput Input
		{
			get;set;
		}
		
		public BusinessUnitEntryGetAllBusinessTransactionOuput Output
		{
			get;set;
		}
		
		
        /// <summary>
        /// Input must be set before this runs, since reading Input.GetAuditFields on a null Input
        /// throws NullReferenceException. Output is replaced on each run, so an earlier result is
        /// not kept.
        /// </summary>
        protected override void ExecuteInternal()
		{
			this.Output = new BusinessUnitEntryGetAllBusinessTransactionOuput();
			
			this.Output.QueryResult = BusinessUnitEntry.Repository.GetAll(this.Input.GetAuditFields);
			
		}
    }
    
    public class BusinessUnitEntryGetAllBusinessTransaction : BusinessUnitEntryGetAllBusinessTransactionGenerated
    {
        public BusinessUnitEntryGetAllBusinessTransaction(ApplicationInfo applicationInfo, 
            SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes ApplicationInfo, SessionInfo and ProcessInfo from the parent, so the query runs in
        /// the parent's context under the default name and not billed.
        /// </summary>
        public BusinessUnitEntryGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public BusinessUnitEntryGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

	
	public class BusinessUnitEntryGetAllBusinessTransactionInputGenerated
	{
		/// <summary>
		/// Stays null unless the caller sets it, and is passed to the repository unchanged.
		/// </summary>
		public bool? GetAuditFields { get; set; }
		
		#region Constructors
		#endregion
    }
    
    public class BusinessUnitEntryGetAllBusinessTransactionInput : BusinessUnitEntryGetAllBusinessTransactionInputGenerated
    {
        public BusinessUnitEntryGetAllBusinessTransactionInput()
        {
            
        }
    }

	public class BusinessUnitEntryGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Receives the list returned by GetAll.
		/// </summary>
		public CustomList<BusinessUnitEntry> QueryResult
		{
			get;set;
		}
		
		#region Constructors
		#endregion
	}
	
	public class BusinessUnitEntryGetAllBusinessTransactionOuput : BusinessUnitEntryGetAllBusinessTransactionOuputGenerated
	{
        public BusinessUnitEntryGetAllBusinessTransactionOuput()
        {
            
        }
    }
}
