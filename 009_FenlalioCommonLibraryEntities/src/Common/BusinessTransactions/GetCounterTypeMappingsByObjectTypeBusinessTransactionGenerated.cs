using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{ 
	/// <summary>
	/// Generated business transaction class for the <c>CommonLibrary.GetCounterTypeMappingsByObjectType</c> business transaction.
	/// </summary>
	/// <param name="applicationInfo">The application info.</param>
	/// <param name="sessionInfo">The session info.</param>
	/// <param name="processInfo">The process info.</param>
	/// <remarks>
	/// This business transaction class inherits from <see cref="BusinessTransaction"/>, which provides the basic logic for input/output specific serialization logic generate for each transaction.
	/// This partial class provides the generated input/output and main execute methodes for the business transaction, without any buisness logic in it.
	/// The main execute (<see cref="ExecuteInternal"/>) method is responsible of call the appropriate methods in BOs or Repositories that are generated in the EntitiesBase project.
	/// Each business transaction has a correspondent partial class (without the '.Generated' in the name) that has to be created in the Business project.
	/// This class will be the one that will be insntanciated when the business transaction is invoked.
	/// </remarks>
	public abstract partial class GetCounterTypeMappingsByObjectTypeBusinessTransactionGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// Registers under its fixed catalogue name and as not billable, although credit handling
		/// is still overridden below.
		/// </summary>
		public GetCounterTypeMappingsByObjectTypeBusinessTransactionGenerated(global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
				base(
						"CommonLibrary.Common.GetCounterTypeMappingsByObjectType", 
						applicationInfo, sessionInfo, processInfo, 
						isBillable: false
				)
		{
			// Event info is set here and set again by each derived constructor, so it always
			// reflects the most derived type once construction ends.
			this.SetEventInfo();
		}
		
		/// <summary>
		/// Lets a caller supply the transaction name and the billable flag. Name is also used to
		/// build the credit event name.
		/// </summary>
		public GetCounterTypeMappingsByObjectTypeBusinessTransactionGenerated(string btName, global::Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, global::Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, global::Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
				base(
						btName, 
						applicationInfo, sessionInfo, processInfo, 
						isBillable
				)
		{		
			this.SetEventInfo();
		}
		
		/// <summary>
		/// The input for the business transaction class. This may be overridden by the inheritor if needed (such as when you need to change the serialization options or the discriminator attribute for that class, for example).
		/// </summary>
		public GetCounterTypeMappingsByObjectTypeBusinessTransactionInput Input { get; set; }
		
		/// <summary>
		/// The output for the business transaction class. This may be overridden by the inheritor if needed (such as when you need to change the serialization options or the discriminator attribute for that class, for example).
		/// </summary>
		public GetCounterTypeMappingsByObjectTypeBusinessTransactionOuput Output { get; set; }
		
		/// <summary>
		/// Executes the main logic of the business transaction.
		/// </summary>
		protected override void ExecuteInternal()
		{
			// A fresh output object on every run, so a re-executed instance never carries a
			// previous result.
			this.Output = new GetCounterTypeMappingsByObjectTypeBusinessTransactionOuput();
			
			// Query 0 - GetCounterTypeMappingsByObjectType
			this.Output.QueryResult = CounterTypeMappingGenerated.Repository.GetCounterTypeMappingsByObjectType(this.Input.CounterObjectType);
		}

		/// <summary>
		/// Credits the event under the transaction name with an "Event" suffix. The detail falls
		/// back to this run's UniqueId when CreditInfoDetail is null, empty or whitespace.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
}
