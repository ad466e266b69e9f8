using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>ContentItemGetById business transaction</summary>
    public abstract class ContentItemGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
	    #region	Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public ContentItemGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.ContentItemGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // The credit event name is this string plus "Event", giving
            // "CommonLibrary.Common.ContentItemGetByIdEvent".
            this.SetEventInfo();

        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public ContentItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // A caller-supplied name becomes the credit key in place of the default.
            this.SetEventInfo();
        }
	    #endregion Constructor

	    #region Properties

        /// <summary>Input data for the business transaction</summary>
        public ContentItemGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>Output data for the business transaction</summary>
        public ContentItemGetByIdBusinessTransactionOuput Output { get; set; }
	    #endregion Properties

	    #region Execution
	
        /// <summary>Execution code for the business transaction</summary>
        protected override void ExecuteInternal()
        {
            //Getting an instance of the output
            this.Output = new ContentItemGetByIdBusinessTransactionOuput();

            //Populating the output
	        this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.ContentItemGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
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

    /// <summary>ContentItemGetByIdBusinessTransaction business transaction</summary>
    public class ContentItemGetByIdBusinessTransaction : ContentItemGetByIdBusinessTransactionGenerated
    {

	    #region Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public ContentItemGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo has already run in the base constructor, so this call repeats it.
            this.SetEventInfo();
        }

        /// <summary>Business transaction constructor</summary>
        /// <param name="parent">A BusinessTransaction instance (the parent business transaction)</param>
        public ContentItemGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)            
        {
            // Only the context objects are taken from the parent. The name and billable flag are
            // the defaults.
            this.SetEventInfo();
        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public ContentItemGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This runs after the base has stored the caller's name and billable flag.
            this.SetEventInfo();
        }
	    #endregion Constructor
    }
    /// <summary>ContentItemGetById input data</summary>
    public class ContentItemGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>Entity id</summary>
        public long Id
        {
            // An unset id is 0 and is still passed to GetById.
            get;
            set;
        }

        /// <summary>Get audit fields</summary>
        public bool? GetAuditFields
        {
            // Null is forwarded to the repository as is.
            get;
            set;
        }
    }

    /// <summary>ContentItemGetByIdBusinessTransaction input class</summary>
    public class ContentItemGetByIdBusinessTransactionInput : ContentItemGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>ContentItemGetByIdBusinessTransaction output data</summary>
    public class ContentItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>Query result</summary>
        public ContentItem QueryResult
        {
            // Execution replaces this with the GetById result each time it runs.
            get;
            set;
        }
    }

    /// <summary>ContentItemGetByIdBusinessTransaction output class</summary>
    public class ContentItemGetByIdBusinessTransactionOuput : ContentItemGetByIdBusinessTransactionOuputGenerated
    {
    }
}
