using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>CompatibleVersionGetAll business transaction</summary>
    public abstract class CompatibleVersionGetAllBusinessTransactionGenerated : BusinessTransaction
    {
	    #region	Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public CompatibleVersionGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.CompatibleVersionGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // The credit event name is this name plus "Event", giving
            // "CommonLibrary.Common.CompatibleVersionGetAllEvent". Changing the string moves
            // credits to a different configuration.
            this.SetEventInfo();

        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public CompatibleVersionGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Here the caller controls both the name and whether the event is billable. The credit
            // key is built from the passed name.
            this.SetEventInfo();
        }
	    #endregion Constructor

	    #region Properties

        /// <summary>Input data for the business transaction</summary>
        public CompatibleVersionGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>Output data for the business transaction</summary>
        public CompatibleVersionGetAllBusinessTransactionOuput Output { get; set; }
	    #endregion Properties

	    #region Execution

        /// <summary>Execution code for the business transaction</summary>
        protected override void ExecuteInternal()
        {
            //Getting an instance of the output
            this.Output = new CompatibleVersionGetAllBusinessTransactionOuput();

            //Populating the output
	        this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.CompatibleVersionGenerated.Repository.GetAll(this.Input.GetAuditFields);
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

    /// <summary>CompatibleVersionGetAllBusinessTransaction business transaction</summary>
    public class CompatibleVersionGetAllBusinessTransaction : CompatibleVersionGetAllBusinessTransactionGenerated
    {

	    #region Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public CompatibleVersionGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo has already run in the generated base constructor, so this call repeats
            // it.
            this.SetEventInfo();
        }

        /// <summary>Business transaction constructor</summary>
        /// <param name="parent">A BusinessTransaction instance (the parent business transaction)</param>
        public CompatibleVersionGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)            
        {
            // Only the context objects are taken from the parent. The transaction keeps its own
            // default name and a billable flag of false.
            this.SetEventInfo();
        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public CompatibleVersionGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This runs after the base has stored the custom name and billable flag.
            this.SetEventInfo();
        }
	    #endregion Constructor
    }
    /// <summary>CompatibleVersionGetAllBusinessTransaction input data</summary>
    public class CompatibleVersionGetAllBusinessTransactionInputGenerated
    {
        /// <summary>Get audit fields</summary>
        public bool? GetAuditFields
        {
            // This is the only input, and it may be null. There is no filter, so every row the
            // repository returns ends up in the result.
            get;
            set;
        }
    }

    /// <summary>CompatibleVersionGetAllBusinessTransaction input class</summary>
    public class CompatibleVersionGetAllBusinessTransactionInput : CompatibleVersionGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>CompatibleVersionGetAllBusinessTransaction output data</summary>
    public class CompatibleVersionGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>Query result</summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<CompatibleVersion> QueryResult
        {
            // A new output object is created on each execution, so a list from an earlier run is
            // never reused.
            get;
            set;
        }
    }

    /// <summary>CompatibleVersionGetAllBusinessTransaction output class</summary>
    public class CompatibleVersionGetAllBusinessTransactionOuput : CompatibleVersionGetAllBusinessTransactionOuputGenerated
    {
    }
}
