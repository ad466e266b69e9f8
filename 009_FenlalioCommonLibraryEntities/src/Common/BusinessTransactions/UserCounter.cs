/*
 * Fetches every UserCounter record through one read-only business transaction. The abstract class
 * owns Input, Output, ExecuteInternal and credit reporting, and the concrete class adds
 * constructors, including one that reuses a parent transaction's application, session and process
 * info. Input must be set before execution. ExecuteInternal then creates a new Output and stores
 * the repository's GetAll result in QueryResult.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Business Transaction that gets all the records of UserCounter entity table 
    /// </summary>		
    [Serializable]
    public abstract class UserCounterGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region public Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public UserCounterGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.UserCounterGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // SetEventInfo runs after the base has received the fixed
            // "CommonLibrary.Common.UserCounterGetAll" name and a false billable flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// Specific constructor
        /// </summary>
        public UserCounterGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets a caller supply its own transaction name and billable flag instead of the fixed
            // defaults.
            this.SetEventInfo();
        }

        #endregion

        #region Properties
        /// <summary>
        /// 
        /// </summary>
        public UserCounterGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public UserCounterGetAllBusinessTransactionOuput Output { get; set; }
        #endregion

        #region public methods

        /// <summary>
        /// Execution of the Business transaction action.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Built anew on every run, so repeated execution replaces the previous list rather
            // than adding to it.
            this.Output = new UserCounterGetAllBusinessTransactionOuput();
            // Input is read without a null check, so it must be assigned first; GetAuditFields
            // passes through as a nullable bool, so null, true and false all reach GetAll
            // unchanged.
            this.Output.QueryResult = UserCounterGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        /// <summary>
        /// Reports a credit event named after the transaction plus "Event", for example
        /// "CommonLibrary.Common.UserCounterGetAllEvent" with the default constructor.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // When CreditInfoDetail is null, empty or whitespace, the run's UniqueId string is
            // sent as the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
    } // eof UserCounterGetAllBusinessTransactionGenerated


    /// <summary>
    /// Business Transaction that gets all the records of UserCounter entity table 
    /// </summary>		
    [Serializable]
    public class UserCounterGetAllBusinessTransaction : UserCounterGetAllBusinessTransactionGenerated
    {
        #region public Constructors


        /// <summary>
        /// Default constructor
        /// </summary>
        public UserCounterGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Inherits the fixed name and non-billable flag from the abstract base.
            this.SetEventInfo();
        }

        /// <summary>
        /// Parent constructor.
        /// </summary>
        public UserCounterGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Shares the parent's context objects; the name and billable flag are the get-all
            // defaults, not the parent's.
            this.SetEventInfo();
        }

        /// <summary>
        /// Specific constructor
        /// </summary>
        public UserCounterGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes the caller's name and billable flag through to the abstract base.
            this.SetEventInfo();
        }

        #endregion
    }  // eof UserCounterGetAllBusinessTransaction


    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class UserCounterGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Null when the caller leaves it unset, and forwarded as null in that case.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class UserCounterGetAllBusinessTransactionInput : UserCounterGetAllBusinessTransactionInputGenerated
    {
        #region Public Constructors
        /// <summary>
        /// Custom Input Object for UserCounterGetAllBusinessTransaction
        /// </summary>
        public UserCounterGetAllBusinessTransactionInput()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class UserCounterGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal stores the GetAll result here.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<UserCounter> QueryResult { get; set; }
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class UserCounterGetAllBusinessTransactionOuput : UserCounterGetAllBusinessTransactionOuputGenerated
    {
        #region Public Constructors
        /// <summary>
        /// Custom Output Object for UserCounterGetAllBusinessTransaction
        /// </summary>
        public UserCounterGetAllBusinessTransactionOuput()
            : base()
        {
        }
        #endregion

    }

}
