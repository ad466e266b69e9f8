using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>ContentItemGetAll business transaction</summary>
    public abstract class ContentItemGetAllBusinessTransactionGenerated : BusinessTransaction
    {
	    #region	Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public ContentItemGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.ContentItemGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // The credit event name is this string plus "Event", giving
            // "CommonLibrary.Common.ContentItemGetAllEvent".
            this.SetEventInfo();

        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public ContentItemGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The passed name and billable flag replace the defaults, which also changes the
            // credit key.
            this.SetEventInfo();
        }
	    #endregion Constructor

	    #region Properties

        /// <summary>Input data for the business transaction</summary>
        public ContentItemGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>Output data for the business transaction</summary>
        public ContentItemGetAllBusinessTransactionOuput Output { get; set; }
	    #endregion Properties

	    #region Execution

        /// <summary>Execution code for the business transaction</summary>
        protected override void ExecuteInternal()
        {
            //Getting an instance of the output
            this.Output = new ContentItemGetAllBusinessTransactionOuput();

            //Populating the output
	        this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.ContentItemGenerated.Repository.GetAll(this.Input.GetAuditFields);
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

    /// <summary>ContentItemGetAllBusinessTransaction business transaction</summary>
    public class ContentItemGetAllBusinessTransaction : ContentItemGetAllBusinessTransactionGenerated
    {

	    #region Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public ContentItemGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo has already run in the base constructor, so this repeats it.
            this.SetEventInfo();
        }

        /// <summary>Business transaction constructor</summary>
        /// <param name="parent">A BusinessTransaction instance (the parent business transaction)</param>
        public ContentItemGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)            
        {
            // Only the parent's context objects are copied. The name and billable flag stay at
            // their defaults.
            this.SetEventInfo();
        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public ContentItemGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This runs after the base has stored the caller's name and billable flag.
            this.SetEventInfo();
        }
	    #endregion Constructor
    }
    /// <summary>ContentItemGetAllBusinessTransaction input data</summary>
    public class ContentItemGetAllBusinessTransactionInputGenerated
    {
        /// <summary>Get audit fields</summary>
        public bool? GetAuditFields
        {
            // GetAll has no other filter, so this flag is the only thing that shapes the result.
            get;
            set;
        }
    }

    /// <summary>ContentItemGetAllBusinessTransaction input class</summary>
    public class ContentItemGetAllBusinessTransactionInput : ContentItemGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>ContentItemGetAllBusinessTransaction output data</summary>
    public class ContentItemGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>Query result</summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<ContentItem> QueryResult
        {
            // This holds every content item returned by GetAll. A fresh output object is created
            // on each run.
            get;
            set;
        }
    }

    /// <summary>ContentItemGetAllBusinessTransaction output class</summary>
    public class ContentItemGetAllBusinessTransactionOuput : ContentItemGetAllBusinessTransactionOuputGenerated
    {
    }
}
