using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Linq;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
	///Businesss Transaction class generated from MetaModel that retrieves the credits used in the current month.
	///This class is generated and it can be updated while regenerating.
	///To complete or change its behavior, modify the business transaction class (without the ".Generated" suffix) or override methods in this class.
	/// </summary>
    public abstract partial class PointActivityDetailSearchCurrentMonthBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
		///<para>Summary: Business Transaction to read credit queue details from the current month.</para>
		///<para>Description: Read the details of a creditQueue.</para>
		/// </summary>
        public PointActivityDetailSearchCurrentMonthBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.PointActivityDetailSearchCurrentMonth", applicationInfo, sessionInfo, processInfo, false)
        {
            // Every constructor calls SetEventInfo, so event details are set whichever constructor
            // builds the transaction.
            SetEventInfo();
        }
        
        /// <summary>
        /// This overload lets a caller supply its own transaction name and billable flag instead of
        /// the fixed name and false.
        /// </summary>
        public PointActivityDetailSearchCurrentMonthBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		
		 /// <summary>Gets or sets input.</summary>
        public PointActivityDetailSearchCurrentMonthBusinessTransactionInput Input { get; set; }
		
        /// <summary>Gets or sets output.</summary>
        public PointActivityDetailSearchCurrentMonthBusinessTransactionOuput Output { get; set; }
		
        /// <summary>Executes the business transaction internal logic.</summary>
        protected override void ExecuteInternal()
        {
            // A fresh output is created on each run, so no query result from an earlier run is
            // carried over.
            Output = new PointActivityDetailSearchCurrentMonthBusinessTransactionOuput();
            // Input must be set before execution. CreditQueueId is nullable and is passed through
            // unchanged to the repository query.
            Output.QueryResult = PointActivityDetailGenerated.Repository.PointActivityDetailSearchCurrentMonth(Input.CompanyCode, Input.CreditQueueId);
        }
    }
	
    /// <summary>
	///Transactional Operation class generated to implement Process/Transaction logic to persist data.
	/// </summary>
    public class PointActivityDetailSearchCurrentMonthBusinessTransaction : PointActivityDetailSearchCurrentMonthBusinessTransactionGenerated
    {
		public PointActivityDetailSearchCurrentMonthBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// The application, session and process context of the parent transaction is reused, so
		/// this read runs in the same context as the parent.
		/// </summary>
		public PointActivityDetailSearchCurrentMonthBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
        public PointActivityDetailSearchCurrentMonthBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
