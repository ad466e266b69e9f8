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
	///Businesss Transaction class generated from MetaModel that gets a QuickAccessArea by Id.
	///This class is generated and it can be updated while regenerating.
	///To complete or change its behavior, modify the business transaction class (without the ".Generated" suffix) or override methods in this class.
	/// </summary>
    public abstract partial class QuickAccessAreaGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
		///<para>Summary: Read QuickAccessArea By Id</para>
		///<para>Description: Read QuickAccessArea By Id</para>
		/// </summary>
        public QuickAccessAreaGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.QuickAccessAreaGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Every constructor calls SetEventInfo, so event details are set whichever constructor
            // builds the transaction.
            SetEventInfo();
        }
        
        /// <summary>
        /// This overload lets a caller supply its own transaction name and billable flag instead of
        /// the fixed name and false.
        /// </summary>
        public QuickAccessAreaGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		
		 /// <summary>Gets or sets input.</summary>
        public QuickAccessAreaGetByIdBusinessTransactionInput Input { get; set; }
		
        /// <summary>Gets or sets output.</summary>
        public QuickAccessAreaGetByIdBusinessTransactionOuput Output { get; set; }
		
        /// <summary>Executes the business transaction internal logic.</summary>
        protected override void ExecuteInternal()
        {
            // A fresh output is created on each run, so no result from an earlier run is carried
            // over.
            Output = new QuickAccessAreaGetByIdBusinessTransactionOuput();
            // Input must be set before execution. Id is a non-nullable long, so it defaults to 0
            // when the caller does not set it.
            Output.QueryResult = QuickAccessAreaGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }
	
    /// <summary>
	///Transactional Operation class generated to implement Process/Transaction logic to persist data.
	/// </summary>
    public class QuickAccessAreaGetByIdBusinessTransaction : QuickAccessAreaGetByIdBusinessTransactionGenerated
    {
		public QuickAccessAreaGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// The application, session and process context of the parent transaction is reused, so
		/// this read runs in the same context as the parent.
		/// </summary>
		public QuickAccessAreaGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		
        public QuickAccessAreaGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
