/*
 * Defines read-only business transactions over StarredObject records: fetching all rows, one row
 * by Id, or rows matching search parameters. It also declares empty input and output shells for
 * setting an object as starred. Each query pairs an abstract class, which owns the Input and
 * Output properties, ExecuteInternal and credit reporting, with a concrete class that only adds
 * constructors. A caller sets Input before execution. ExecuteInternal then builds a new Output and
 * fills its QueryResult from StarredObjectGenerated.Repository.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Business Transaction that gets the input to set an object(Tender,ConsortiumJoinRequest,Project,LotProcess) as starred and update the buyer prequalification requirement
    /// </summary>
    [Serializable]
    public partial class SetStarredBusinessTransactionInput : SetStarredBusinessTransactionInputGenerated
    {

    }
    /// <summary>
    /// Business Transaction that gets the input to set an object(Tender,ConsortiumJoinRequest,Project,LotProcess) as starred and update the buyer prequalification requirement
    /// </summary>
    [Serializable]
    public partial class SetStarredBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {

    }

    /// <summary>
    /// Business Transaction that gets the input to set an object(Tender,ConsortiumJoinRequest,Project,LotProcess) as starred and update the buyer prequalification requirement
    /// </summary>
    [Serializable]
    public partial class SetStarredBusinessTransactionOuput : SetStarredBusinessTransactionOuputGenerated
    {

    }

    /// <summary>
    /// Business Transaction that gets all the records of StarredObject entity table 
    /// </summary>		
    [Serializable]
    public abstract class StarredObjectGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region public Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public StarredObjectGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.StarredObjectGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // The base constructor has already received the fixed name and the false billable flag
            // by the time SetEventInfo runs here, because a base(...) call always completes before
            // the constructor body starts.
            this.SetEventInfo();
        }

        /// <summary>
        /// Specific constructor
        /// </summary>
        public StarredObjectGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets a caller pick the transaction name and billable flag; the default constructor
            // above fixes them to "CommonLibrary.Common.StarredObjectGetAll" and false.
            this.SetEventInfo();
        }

        #endregion

        #region Properties
        /// <summary>
        /// 
        /// </summary>
        public StarredObjectGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public StarredObjectGetAllBusinessTransactionOuput Output { get; set; }
        #endregion

        #region public methods

        /// <summary>
        /// Execution of the Business transaction action.
        /// </summary>
        protected override void ExecuteInternal()
        {
			// A new Output is built on every run, so executing the same instance twice replaces
			// the earlier result instead of merging into it.
			this.Output = new StarredObjectGetAllBusinessTransactionOuput();
			// Input must be set before execution because it is dereferenced here without a check;
			// GetAuditFields is passed on as a nullable bool, so an unset value reaches the
			// repository as null and its meaning is left to GetAll.
			this.Output.QueryResult = StarredObjectGenerated.Repository.GetAll( Input.GetAuditFields);
        }
		
        /// <summary>
        /// Reports a credit event for this run, named after the transaction with "Event" appended;
        /// with the default constructor that gives "CommonLibrary.Common.StarredObjectGetAllEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit detail is CreditInfoDetail when it has visible text, and the run's
            // UniqueId as a string when it is null, empty or only whitespace such as "  ".
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
    } // eof StarredObjectGetAllBusinessTransactionGenerated


    /// <summary>
    /// Business Transaction that gets all the records of StarredObject entity table 
    /// </summary>		
    [Serializable]
    public class StarredObjectGetAllBusinessTransaction : StarredObjectGetAllBusinessTransactionGenerated
    {
        #region public Constructors


        /// <summary>
        /// Default constructor
        /// </summary>
        public StarredObjectGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Keeps the fixed name and non-billable flag chosen by the abstract base's default
            // constructor.
            this.SetEventInfo();
        }

        /// <summary>
        /// Parent constructor.
        /// </summary>
        public StarredObjectGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Copies the parent's application, session and process info so the nested run shares
            // its context, but the name and billable flag still come from the default constructor,
            // not from the parent.
            this.SetEventInfo();
        }

        /// <summary>
        /// Specific constructor
        /// </summary>
        public StarredObjectGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes the caller's name and billable flag straight through to the abstract base.
            this.SetEventInfo();
        }
			 
        #endregion
    }  // eof StarredObjectGetAllBusinessTransaction


    /// <summary>
    /// 
    /// </summary>
    [Serializable]	
    public class StarredObjectGetAllBusinessTransactionInputGenerated
    { 
		/// <summary>
		/// Has three states: true, false, or null when the caller leaves it unset.
		/// </summary>
		public Nullable<bool> GetAuditFields { get; set;}
    }
	
    /// <summary>
    /// 
    /// </summary>
    [Serializable]	
    public class StarredObjectGetAllBusinessTransactionInput : StarredObjectGetAllBusinessTransactionInputGenerated
    {
		#region Public Constructors
		/// <summary>
		/// Custom Input Object for StarredObjectGetAllBusinessTransaction
		/// </summary>
		public StarredObjectGetAllBusinessTransactionInput()
			: base()
		{
		} 
		#endregion
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]	
    public class StarredObjectGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput 
    { 
		/// <summary>
		/// Null until ExecuteInternal stores the GetAll result on the Output it creates.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<StarredObject> QueryResult { get; set;}		
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class StarredObjectGetAllBusinessTransactionOuput : StarredObjectGetAllBusinessTransactionOuputGenerated 
    {
		#region Public Constructors
		/// <summary>
		/// Custom Output Object for StarredObjectGetAllBusinessTransaction
		/// </summary>
		public StarredObjectGetAllBusinessTransactionOuput()
			: base()
		{
		} 
		#endregion

    }




    /// <summary>
    /// Business Transaction that gets a StarredObject record by its Id 
    /// </summary>		
    [Serializable]
    public abstract class StarredObjectGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region public Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public StarredObjectGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.StarredObjectGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // As in the get-all transaction, SetEventInfo runs after the base has received the
            // fixed "CommonLibrary.Common.StarredObjectGetById" name and the false billable flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// Specific constructor
        /// </summary>
        public StarredObjectGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Used when a caller needs a different transaction name or a billable run.
            this.SetEventInfo();
        }

        #endregion

        #region Properties
        /// <summary>
        /// 
        /// </summary>
        public StarredObjectGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public StarredObjectGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion

        #region public methods

        /// <summary>
        /// Execution of the Business transaction action.
        /// </summary>
        protected override void ExecuteInternal()
        {
			// Replaced on each execution, so a repeated run never returns a record left over from
			// an earlier Id.
			this.Output = new StarredObjectGetByIdBusinessTransactionOuput();
			// Both Input.Id and Input.GetAuditFields are forwarded unchanged; an Input created
			// without setting Id sends 0, since Id is a non-nullable long.
			this.Output.QueryResult = StarredObjectGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
		
        /// <summary>
        /// Same credit reporting as the other transactions here; with the default constructor the
        /// event name is "CommonLibrary.Common.StarredObjectGetByIdEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Falls back to UniqueId as the credit detail whenever CreditInfoDetail has no visible
            // characters.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
    } // eof StarredObjectGetByIdBusinessTransactionGenerated


    /// <summary>
    /// Business Transaction that gets a StarredObject record by its Id 
    /// </summary>		
    [Serializable]
    public class StarredObjectGetByIdBusinessTransaction : StarredObjectGetByIdBusinessTransactionGenerated
    {
        #region public Constructors


        /// <summary>
        /// Default constructor
        /// </summary>
        public StarredObjectGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Inherits the fixed get-by-id name and false billable flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// Parent constructor.
        /// </summary>
        public StarredObjectGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Runs the lookup under the parent's application, session and process info; the
            // parent's name and billable flag are not carried over.
            this.SetEventInfo();
        }

        /// <summary>
        /// Specific constructor
        /// </summary>
        public StarredObjectGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Forwards a caller-chosen name and billable flag.
            this.SetEventInfo();
        }
			 
        #endregion
    }  // eof StarredObjectGetByIdBusinessTransaction


    /// <summary>
    /// 
    /// </summary>
    [Serializable]	
    public class StarredObjectGetByIdBusinessTransactionInputGenerated
    { 
		/// <summary>
		/// Defaults to 0 when not set, and that value is passed to the repository as is.
		/// </summary>
		public long Id { get; set;}		
		/// <summary>
		/// Left null unless the caller sets it; the repository decides what null means.
		/// </summary>
		public Nullable<bool> GetAuditFields { get; set;}
    }
	
    /// <summary>
    /// 
    /// </summary>
    [Serializable]	
    public class StarredObjectGetByIdBusinessTransactionInput : StarredObjectGetByIdBusinessTransactionInputGenerated
    {
		#region Public Constructors
		/// <summary>
		/// Custom Input Object for StarredObjectGetByIdBusinessTransaction
		/// </summary>
		public StarredObjectGetByIdBusinessTransactionInput()
			: base()
		{
		} 
		#endregion
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]	
    public class StarredObjectGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput 
    { 
		/// <summary>
		/// Holds a single entity rather than a list; whether it is null when no record matches the
		/// Id is up to GetById.
		/// </summary>
		public StarredObject QueryResult { get; set;}		
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class StarredObjectGetByIdBusinessTransactionOuput : StarredObjectGetByIdBusinessTransactionOuputGenerated 
    {
		#region Public Constructors
		/// <summary>
		/// Custom Output Object for StarredObjectGetByIdBusinessTransaction
		/// </summary>
		public StarredObjectGetByIdBusinessTransactionOuput()
			: base()
		{
		} 
		#endregion

    }




    /// <summary>
    /// Business Transaction that searches for records of StarredObject entity table using some criteria 
    /// </summary>		
    [Serializable]
    public abstract class StarredObjectSearchBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region public Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public StarredObjectSearchBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.StarredObjectSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            // SetEventInfo runs once the base has received
            // "CommonLibrary.Common.StarredObjectSearch" and the false billable flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// Specific constructor
        /// </summary>
        public StarredObjectSearchBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Alternative entry point for a custom name or a billable search.
            this.SetEventInfo();
        }

        #endregion

        #region Properties
        /// <summary>
        /// 
        /// </summary>
        public StarredObjectSearchBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public StarredObjectSearchBusinessTransactionOuput Output { get; set; }
        #endregion

        #region public methods

        /// <summary>
        /// Execution of the Business transaction action.
        /// </summary>
        protected override void ExecuteInternal()
        {
			// A fresh Output per run keeps the results of different searches apart.
			this.Output = new StarredObjectSearchBusinessTransactionOuput();
			// QueryParameters is handed over as is, so the filter criteria, and any null, are
			// interpreted only by StarredObjectSearch; Input itself must be non-null.
			this.Output.QueryResult = StarredObjectGenerated.Repository.StarredObjectSearch(Input.QueryParameters);
        }
		
        /// <summary>
        /// Reports the search as a credit event, named
        /// "CommonLibrary.Common.StarredObjectSearchEvent" under the default constructor.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Uses UniqueId as the detail when CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
    } // eof StarredObjectSearchBusinessTransactionGenerated


    /// <summary>
    /// Business Transaction that searches for records of StarredObject entity table using some criteria 
    /// </summary>		
    [Serializable]
    public class StarredObjectSearchBusinessTransaction : StarredObjectSearchBusinessTransactionGenerated
    {
        #region public Constructors


        /// <summary>
        /// Default constructor
        /// </summary>
        public StarredObjectSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Keeps the fixed search name and non-billable flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// Parent constructor.
        /// </summary>
        public StarredObjectSearchBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Takes only the parent's context objects, leaving the name and billable flag at the
            // search defaults.
            this.SetEventInfo();
        }

        /// <summary>
        /// Specific constructor
        /// </summary>
        public StarredObjectSearchBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes the name and billable flag through unchanged.
            this.SetEventInfo();
        }
			 
        #endregion
    }  // eof StarredObjectSearchBusinessTransaction


    /// <summary>
    /// 
    /// </summary>
    [Serializable]	
    public class StarredObjectSearchBusinessTransactionInputGenerated
    { 
		/// <summary>
		/// Carries all search criteria in one object; it is null unless the caller sets it.
		/// </summary>
		public StarredObjectSearchQueryParameters QueryParameters { get; set;}
    }
	
    /// <summary>
    /// 
    /// </summary>
    [Serializable]	
    public class StarredObjectSearchBusinessTransactionInput : StarredObjectSearchBusinessTransactionInputGenerated
    {
		#region Public Constructors
		/// <summary>
		/// Custom Input Object for StarredObjectSearchBusinessTransaction
		/// </summary>
		public StarredObjectSearchBusinessTransactionInput()
			: base()
		{
		} 
		#endregion
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]	
    public class StarredObjectSearchBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput 
    { 
		/// <summary>
		/// Rows are StarredObjectSearchQueryResultSet items produced by the search, not
		/// StarredObject entities as in the get-all result.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.CustomList<StarredObjectSearchQueryResultSet> QueryResult { get; set;}		
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class StarredObjectSearchBusinessTransactionOuput : StarredObjectSearchBusinessTransactionOuputGenerated 
    {
		#region Public Constructors
		/// <summary>
		/// Custom Output Object for StarredObjectSearchBusinessTransaction
		/// </summary>
		public StarredObjectSearchBusinessTransactionOuput()
			: base()
		{
		} 
		#endregion

    }
}
