using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>Business transaction to get all</summary>
    public class CompanyCounterGetAllBusinessTransaction : CompanyCounterGetAllBusinessTransactionGenerated
    {

	    #region Constructor

        /// <summary>Default class constructor</summary>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        public CompanyCounterGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo also runs in the generated base constructor, so it runs twice for each
            // new instance. Anything added to it must be safe to repeat.
            this.SetEventInfo();
        }

        /// <summary>Business transaction constructor</summary>
        /// <param name="parent">A BusinessTransaction instance (the parent business transaction)</param>
        public CompanyCounterGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)            
        {
            // Only the parent's application, session and process info are copied. The name and
            // billable flag come from the base defaults, not from the parent.
            this.SetEventInfo();
        }

        /// <summary>Default class constructor</summary>
        /// <param name="btName">Business transaction name</param>
        /// <param name="applicationInfo">The ApplicationInfo instance</param>
        /// <param name="sessionInfo">The SessionInfo instance</param>
        /// <param name="processInfo">The ProcessInfo instance</param>
        /// <param name="isBillable">Flag for a billable event</param>
        public CompanyCounterGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This runs after the base has stored the caller's name and billable flag, so
            // SetEventInfo sees those values rather than the defaults.
            this.SetEventInfo();
        }
	    #endregion Constructor
    }
    /// <summary>CompanyCounterGetAllBusinessTransaction input data</summary>
    public class CompanyCounterGetAllBusinessTransactionInputGenerated
    {
        /// <summary>Get audit fields</summary>
        public bool? GetAuditFields
        {
            // Null is a valid value and is passed to the repository unchanged, so there are three
            // cases: true, false and unset.
            get;
            set;
        }
    }

    /// <summary>CompanyCounterGetAllBusinessTransaction input class</summary>
    public class CompanyCounterGetAllBusinessTransactionInput : CompanyCounterGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>CompanyCounterGetAllBusinessTransaction output data</summary>
    public class CompanyCounterGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>Query result</summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<CompanyCounter> QueryResult
        {
            // Execution assigns this list. It is not set before the transaction runs.
            get;
            set;
        }
    }

    /// <summary>CompanyCounterGetAllBusinessTransaction output class</summary>
    public class CompanyCounterGetAllBusinessTransactionOuput : CompanyCounterGetAllBusinessTransactionOuputGenerated
    {
    }
}
