using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	/// <summary>
	/// Auto Generated class that encapsulates Business Transaction
	/// logic for the MailContact entity.
	/// </summary>
	public abstract class MailContactGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Constructor for the Business Transaction.
		/// </summary>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		public MailContactGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Communications.MailContactGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			// The default constructor fixes the name to
			// "CommonLibrary.Communications.MailContactGetById" and isBillable to false.
			SetEventInfo();
		}
		
		/// <summary>
		/// Constructor for the Business Transcation, that accepts the business transaction name as a parameter.
		/// </summary>
		/// <param name="btName">Indicates the business transaction name</param>
		/// <param name="applicationInfo"></param>
		/// <param name="sessionInfo"></param>
		/// <param name="processInfo"></param>
		/// <param name="isBillable">Indicates if the transaction is billable</param>
		public MailContactGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
        }

		#endregion

		#region Input/Ouput Properties
		
		/// <summary>
		/// Get or Set the input field for this business transaction, which contains the input parameters
		/// </summary>
		public MailContactGetByIdBusinessTransactionInput Input
		{
			// Input must be assigned before execution, because Id and GetAuditFields are read from
			// it.
			get;
			set;
		}

		/// <summary>
		/// Get or Set the ouput field for this business transaction, which contains the query result
		/// </summary>
		public MailContactGetByIdBusinessTransactionOuput Output
		{
			get;
			set;
		}

		#endregion

		#region Execute Logic

		/// <summary>
		/// Execute method that gets called by the Business Transaction Factory
		/// </summary>
		protected override void ExecuteInternal()
		{
			// The output is replaced on each execution, so earlier results are discarded.
			Output = new MailContactGetByIdBusinessTransactionOuput();
			// An unset Id is sent as 0. The repository result is stored as returned, without a
			// null check.
			Output.QueryResult = MailContactGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
		}
		
		#endregion

		#region Credit Queue Management
		
		/// <summary>
		/// Handles credit parameterization and dequeue or enqueue the action.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			// Credit is recorded under the transaction name plus "Event" for the session's company
			// and user. A blank CreditInfoDetail is replaced by UniqueId.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		
		#endregion
	}
}
