using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>CompatibleVersionGetById business transaction</summary>
    public abstract class CompatibleVersionGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
	    #region	Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public CompatibleVersionGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.CompatibleVersionGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // The credit event name comes from this string plus "Event", giving
            // "CommonLibrary.Common.CompatibleVersionGetByIdEvent".
            this.SetEventInfo();

        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public CompatibleVersionGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // A caller-supplied name also becomes the credit event key.
            this.SetEventInfo();
        }
	    #endregion Constructor

	    #region Properties

        /// <summary>Input data for the business transaction</summary>
        public CompatibleVersionGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>Output data for the business transaction</summary>
        public CompatibleVersionGetByIdBusinessTransactionOuput Output { get; set; }
	    #endregion Properties

	    #region Execution
	
        /// <summary>Execution code for the business transaction</summary>
        protected override void ExecuteInternal()
        {
            //Getting an instance of the output
            this.Output = new CompatibleVersionGetByIdBusinessTransactionOuput();

            //Populating the output
	        this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.CompatibleVersionGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }
	    #endregion Execution

	    #region	Credit queue management

        /// <summary>Main method to manage the queue to be credited</summary>
        protected override void CreditQueueManagement()
        {
            //NOTE: This will handle the credits required for this event.
            //      Only events with a specified configuration will be credited
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name,
                                                          string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	    #endregion Credit queue management
    }

    /// <summary>CompatibleVersionGetByIdBusinessTransaction business transaction</summary>
    public class CompatibleVersionGetByIdBusinessTransaction : CompatibleVersionGetByIdBusinessTransactionGenerated
    {

	    #region Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public CompatibleVersionGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // This is a second SetEventInfo call after the one in the generated base constructor.
            this.SetEventInfo();
        }

        /// <summary>Business transaction constructor</summary>
        /// <param name="parent">A BusinessTransaction instance (the parent business transaction)</param>
        public CompatibleVersionGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)            
        {
            // The parent's context is reused, so credits are charged to the parent's company and
            // user. The name is the default one, not the parent's.
            this.SetEventInfo();
        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public CompatibleVersionGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This runs after the base has applied the custom name and billable flag.
            this.SetEventInfo();
        }
	    #endregion Constructor
    }
    /// <summary>CompatibleVersionGetById input data</summary>
    public class CompatibleVersionGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>Entity id</summary>
        public long Id
        {
            // An unset id defaults to 0 and is still sent to GetById.
            get;
            set;
        }

        /// <summary>Get audit fields</summary>
        public bool? GetAuditFields
        {
            // Null is forwarded unchanged, alongside Id.
            get;
            set;
        }
    }

    /// <summary>CompatibleVersionGetByIdBusinessTransaction input class</summary>
    public class CompatibleVersionGetByIdBusinessTransactionInput : CompatibleVersionGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>CompatibleVersionGetByIdBusinessTransaction output data</summary>
    public class CompatibleVersionGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>Query result</summary>
        public CompatibleVersion QueryResult
        {
            // Execution replaces this with the GetById result each time it runs.
            get;
            set;
        }
    }

    /// <summary>CompatibleVersionGetByIdBusinessTransaction output class</summary>
    public class CompatibleVersionGetByIdBusinessTransactionOuput : CompatibleVersionGetByIdBusinessTransactionOuputGenerated
    {
    }
}
