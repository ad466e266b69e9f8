using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Linq;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
	///Businesss Transaction class generated from MetaModel that gets all QuickAccessAreas.
	///This class is generated and it can be updated while regenerating.
	///To complete or change its behavior, modify the business transaction class (without the ".Generated" suffix) or override methods in this class.
	/// </summary>
    public abstract partial class QuickAccessAreaGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
		///<para>Summary: Read All QuickAccessAreas</para>
		///<para>Description: Read All QuickAccessAreas</para>
		/// </summary>
        public QuickAccessAreaGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.QuickAccessAreaGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Every constructor calls SetEventInfo, so event details are set whichever constructor
            // builds the transaction.
            SetEventInfo();
        }
        
        /// <summary>
        /// This overload lets a caller supply its own transaction name and billable flag instead of
        /// the fixed name and false.
        /// </summary>
        public QuickAccessAreaGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		
		 /// <summary>Gets or sets input.</summary>
        public QuickAccessAreaGetAllBusinessTransactionInput Input { get; set; }
		
        /// <summary>Gets or sets output.</summary>
        public QuickAccessAreaGetAllBusinessTransactionOuput Output { get; set; }
		
        /// <summary>Executes the business transaction internal logic.</summary>
        protected override void ExecuteInternal()
        {
            // A fresh output is created on each run, so no list from an earlier run is carried
            // over.
            Output = new QuickAccessAreaGetAllBusinessTransactionOuput();
            // Input must be set before execution. GetAuditFields is nullable and is passed through
            // unchanged to the repository.
            Output.QueryResult = QuickAccessAreaGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }
	
    /// <summary>
	///Transactional Operation class generated to implement Process/Transaction logic to persist data.
	/// </summary>
    public class QuickAccessAreaGetAllBusinessTransaction : QuickAccessAreaGetAllBusinessTransactionGenerated
    {
		public QuickAccessAreaGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// The application, session and process context of the parent transaction is reused, so
		/// this read runs in the same context as the parent.
		/// </summary>
		public QuickAccessAreaGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
        public QuickAccessAreaGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
