/*
 * Loads one PlatformExternalItemData record by id as a business transaction. Input holds a numeric
 * Id and a nullable audit-fields flag. ExecuteInternal forwards both to the repository's GetById
 * and stores the single returned entity in a fresh Output. The generated abstract class holds the
 * execution and credit logic, and the concrete subclass only supplies constructors. Credit is
 * reported under the transaction name after the usual pattern.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	using Fenlalio.CommonLibrary.BusinessTransactions;
	using Fenlalio.CommonLibrary.Common;
        using Fenlalio.CommonLibrary.Entities.Communications;
        using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

	/// <summary>
	/// Business Transaction PlatformExternalItemDataGetByIdBusinessTransaction generated.
	/// NOTE: generated file, should never be modified!
	/// </summary>
	public abstract class PlatformExternalItemDataGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Constructor
		/// </summary>
                public PlatformExternalItemDataGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base( "CommonLibrary.Communications.PlatformExternalItemDataGetById", applicationInfo, sessionInfo, processInfo, false )
		{
                        // Uses the fixed name
                        // "CommonLibrary.Communications.PlatformExternalItemDataGetById" and
                        // passes false as the billable flag.
                        SetEventInfo();
		}

                /// <summary>
                /// Overload accepting a custom name and billable flag.
                /// </summary>
                public PlatformExternalItemDataGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }

		/// <summary>
		/// Access to business transaction input
		/// </summary>
		public PlatformExternalItemDataGetByIdBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Access to business transaction output
		/// </summary>
		public PlatformExternalItemDataGetByIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Executes the work unit of PlatformExternalItemDataGetById
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A fresh output on each run means a failed lookup never leaves an older entity in
			// QueryResult.
			Output = new PlatformExternalItemDataGetByIdBusinessTransactionOuput();
                        
			// Input must be set first. Id is a non-nullable long, so an Input whose Id was never
			// assigned sends 0. Whatever the repository returns for an unknown id is stored
			// unchanged.
			Output.QueryResult = PlatformExternalItemDataGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);

		}
                
    protected override void CreditQueueManagement()
    {
        // Emits the credit event Name + "Event" with action Name, and uses UniqueId's text as the
        // detail whenever CreditInfoDetail is blank.
        EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, 
            string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail
        );
    }
	}

	/// <summary>
	/// This is the class callers instantiate. Its constructors repeat SetEventInfo after the
	/// generated constructor's own call.
	/// </summary>
	public class PlatformExternalItemDataGetByIdBusinessTransaction : PlatformExternalItemDataGetByIdBusinessTransactionGenerated
	{
		///<summary>
		/// Constructor
		/// </summary>
		public PlatformExternalItemDataGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
                        SetEventInfo();
		}

		///<summary>
		/// Constructor
		/// </summary>
		public PlatformExternalItemDataGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
                        // Takes context from a parent transaction by reusing its application,
                        // session and process objects, and keeps the fixed name and non-billable
                        // flag.
                        SetEventInfo();
		}

                ///<summary>
                /// Constructor
                /// </summary>
                public PlatformExternalItemDataGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo,isBillable)
                {
                        SetEventInfo();
                }
	}
}
