using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>CompanyCounterGetById business transaction</summary>
    public abstract class CompanyCounterGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
	    #region	Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public CompanyCounterGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.CompanyCounterGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name set here is also used by CreditQueueManagement, which builds the
            // credit event name by adding "Event", giving
            // "CommonLibrary.Common.CompanyCounterGetByIdEvent". Renaming the transaction changes
            // which credit configuration applies.
            this.SetEventInfo();

        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public CompanyCounterGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This overload takes the name and billable flag from the caller, so credit lookups
            // follow whatever name is passed here.
            this.SetEventInfo();
        }
	    #endregion Constructor

	    #region Properties

        /// <summary>Input data for the business transaction</summary>
        public CompanyCounterGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>Output data for the business transaction</summary>
        public CompanyCounterGetByIdBusinessTransactionOuput Output { get; set; }
	    #endregion Properties

	    #region Execution
	
        /// <summary>Execution code for the business transaction</summary>
        protected override void ExecuteInternal()
        {
            //Getting an instance of the output
            this.Output = new CompanyCounterGetByIdBusinessTransactionOuput();

            //Populating the output
	        this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Common.CompanyCounterGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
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

    /// <summary>CompanyCounterGetByIdBusinessTransaction business transaction</summary>
    public class CompanyCounterGetByIdBusinessTransaction : CompanyCounterGetByIdBusinessTransactionGenerated
    {

	    #region Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public CompanyCounterGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The generated base constructor has already called SetEventInfo, so this is a second
            // call on the same instance.
            this.SetEventInfo();
        }

        /// <summary>Business transaction constructor</summary>
        /// <param name="parent">A BusinessTransaction instance (the parent business transaction)</param>
        public CompanyCounterGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)            
        {
            // The parent's session and process info are reused, so credits are charged to the same
            // company and user codes as the parent. The name stays
            // "CommonLibrary.Common.CompanyCounterGetById".
            this.SetEventInfo();
        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public CompanyCounterGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // A custom name changes the credit event key to that name plus "Event".
            this.SetEventInfo();
        }
	    #endregion Constructor
    }
    /// <summary>CompanyCounterGetById input data</summary>
    public class CompanyCounterGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>Entity id</summary>
        public long Id
        {
            // This is a value type, so an unset id is 0. The repository receives 0 instead of an
            // error.
            get;
            set;
        }

        /// <summary>Get audit fields</summary>
        public bool? GetAuditFields
        {
            // Null is passed straight to GetById, so the repository decides what unset means.
            get;
            set;
        }
    }

    /// <summary>CompanyCounterGetByIdBusinessTransaction input class</summary>
    public class CompanyCounterGetByIdBusinessTransactionInput : CompanyCounterGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>CompanyCounterGetByIdBusinessTransaction output data</summary>
    public class CompanyCounterGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>Query result</summary>
        public CompanyCounter QueryResult
        {
            // This is whatever GetById returns for the id. A fresh output object replaces it on
            // every execution.
            get;
            set;
        }
    }

    /// <summary>CompanyCounterGetByIdBusinessTransaction output class</summary>
    public class CompanyCounterGetByIdBusinessTransactionOuput : CompanyCounterGetByIdBusinessTransactionOuputGenerated
    {
    }
}
