using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>ContentItemSearch business transaction</summary>
    public abstract class ContentItemSearchBusinessTransactionGenerated : BusinessTransaction
    {
	    #region	Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public ContentItemSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.ContentItemSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            // The credit event name is this string plus "Event", giving
            // "CommonLibrary.Common.ContentItemSearchEvent".
            this.SetEventInfo();

        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public ContentItemSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The passed name drives the credit event key.
            this.SetEventInfo();
        }
	    #endregion Constructor

	    #region Properties

        /// <summary>Input data for the business transaction</summary>
        public ContentItemSearchBusinessTransactionInput Input { get; set; }

        /// <summary>Output data for the business transaction</summary>
        public ContentItemSearchBusinessTransactionOuput Output { get; set; }


	    #endregion Properties

	    #region Execution
	
        /// <summary>Execution code for the business transaction</summary>
        protected override void ExecuteInternal()
        {
            //Getting an instance of the output
            this.Output = new ContentItemSearchBusinessTransactionOuput();

            //Populating the output
	        this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.ContentItemGenerated.Repository.ContentItemSearch(this.Input.QueryParameters);
        }
		
	    #endregion Execution

	    #region	Credit queue management
	
        /// <summary>Main method to manage the queue to be credited</summary>
        protected override void CreditQueueManagement()
        {
            //NOTE: This will handle the credits required for this event.
            //      Only events with a specified configuration will be credited
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	    #endregion Credit queue management
    }

    /// <summary>ContentItemSearchBusinessTransaction business transaction</summary>
    public class ContentItemSearchBusinessTransaction : ContentItemSearchBusinessTransactionGenerated
    {

	    #region Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public ContentItemSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo has already run in the generated base constructor, so this call repeats
            // it.
            this.SetEventInfo();
        }

        /// <summary>Business transaction constructor</summary>
        /// <param name="parent">A BusinessTransaction instance (the parent business transaction)</param>
        public ContentItemSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)            
        {
            // The parent's company and user context is reused under the default search name.
            this.SetEventInfo();
        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public ContentItemSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This runs after the base has applied the custom name and billable flag.
            this.SetEventInfo();
        }
	    #endregion Constructor
    }
    /// <summary>ContentItemSearch input data</summary>
    public class ContentItemSearchBusinessTransactionInputGenerated
    {
        /// <summary>Query parameters</summary>
        public ContentItemSearchQueryParameters QueryParameters
        {
            // This object is handed to ContentItemSearch unchanged, and ExecuteInternal does no
            // checks on it first.
            get;
            set;
        }
    }

    /// <summary>ContentItemSearchBusinessTransaction input class</summary>
    public class ContentItemSearchBusinessTransactionInput : ContentItemSearchBusinessTransactionInputGenerated
    {
    }

    /// <summary>ContentItemSearchBusinessTransaction output data</summary>
    public class ContentItemSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>Query result</summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<ContentItemSearchQueryResultSet> QueryResult
        {
            // This holds result-set rows, not ContentItem entities. A fresh list is assigned on
            // each execution.
            get;
            set;
        }
    }

    /// <summary>ContentItemSearchBusinessTransaction output class</summary>
    public class ContentItemSearchBusinessTransactionOuput : ContentItemSearchBusinessTransactionOuputGenerated
    {
    }
}
