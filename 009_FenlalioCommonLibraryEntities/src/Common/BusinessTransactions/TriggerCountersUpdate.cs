using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Business Transaction that triggers the update of all dynamic counters for a given user/company in a synchronous way.
    /// </summary>		
    [Serializable]
    public class TriggerCountersUpdateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Used both to select the user counters and in the recalculation request.
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// Selects both the user counters and the company counters, and is passed to the queued
        /// recalculation.
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// Not read by the checks; it is only forwarded to the queued recalculation.
        /// </summary>
        public string UpdateAction { get; set; }
        /// <summary>
        /// The same interval is passed to the user query, the company query and the queue, so all
        /// three judge staleness alike.
        /// </summary>
        public int UpdateInterval { get; set; }
        /// <summary>
        /// Entries are counter type names. Unknown names are silently ignored rather than rejected.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<string> WidgetList { get; set; }
    }

    /// <summary>
    /// Business Transaction that triggers the update of all dynamic counters for a given user/company in a synchronous way.
    /// </summary>		
    [Serializable]
    public class TriggerCountersUpdateBusinessTransactionInput : TriggerCountersUpdateBusinessTransactionInputGenerated
    {

    }

    /// <summary>
    /// Business Transaction that triggers the update of all dynamic counters for a given user/company in a synchronous way.
    /// </summary>
    [Serializable]
    public class TriggerCountersUpdateBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// True only once the queue request and the counter saves have been committed.
        /// </summary>
        public bool WasUpdateTriggered { get; set; }
    }

    /// <summary>
    /// Business Transaction that triggers the update of all dynamic counters for a given user/company in a synchronous way.
    /// </summary>
    [Serializable]
    public class TriggerCountersUpdateBusinessTransactionOuput : TriggerCountersUpdateBusinessTransactionOuputGenerated
    {

    }


    /// <summary>
    /// Business Transaction that triggers the update of all dynamic counters for a given user/company in a synchronous way.
    /// </summary>		
    [Serializable]
    public abstract class TriggerCountersUpdateBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        #region public Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public TriggerCountersUpdateBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.TriggerCountersUpdate", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Specific constructor
        /// </summary>
        public TriggerCountersUpdateBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #endregion

        #region Properties
        /// <summary>
        /// 
        /// </summary>
        public TriggerCountersUpdateBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public TriggerCountersUpdateBusinessTransactionOuput Output { get; set; }
        #endregion

        #region public methods

        /// <summary>
        /// Credits under this.Name plus "Event", for example
        /// "CommonLibrary.Common.TriggerCountersUpdateEvent" with the default constructor.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // UniqueId is used as the detail when CreditInfoDetail is null or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        #endregion
    } // eof TriggerCountersUpdateBusinessTransactionGenerated


    /// <summary>
    /// Business Transaction that triggers the update of all dynamic counters for a given user/company in a synchronous way.
    /// </summary>		
    [Serializable]
    public class TriggerCountersUpdateBusinessTransaction : TriggerCountersUpdateBusinessTransactionGenerated
    {
        #region public Constructors


        /// <summary>
        /// Default constructor
        /// </summary>
        public TriggerCountersUpdateBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Parent constructor.
        /// </summary>
        public TriggerCountersUpdateBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Specific constructor
        /// </summary>
        public TriggerCountersUpdateBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #endregion


        /// <summary>
        /// Execution of the Business transaction action.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new TriggerCountersUpdateBusinessTransactionOuput();
            // Every early exit below leaves this false. Only the committed path sets it to true.
            this.Output.WasUpdateTriggered = false;

            // A null or empty widget list skips all work; the result is a normal return with no
            // update triggered.
            if (Input.WidgetList.IsNullOrEmpty() == false)
            {
                // Enum.IsDefined on a string matches exact names only, so the case-insensitive
                // Parse never sees a name differing in case or a numeric string; such entries are
                // dropped. Duplicates are kept, so a repeated name yields repeated ids below.
                var filteredWidgets = Input.WidgetList.Where(w => Enum.IsDefined(typeof(CounterTypeEnum), w)).Select(w => (CounterTypeEnum)Enum.Parse(typeof(CounterTypeEnum), w, true)).ToList();

                if (filteredWidgets.IsNullOrEmpty() == false)
                {
                    // Both mappings are read before any staleness check, so even a request that
                    // triggers nothing costs two lookups.
                    var userCounters = CounterTypeMappingGenerated.Repository.GetCounterTypeMappingsByObjectType(CounterObjectTypeEnum.User);
                    var companyCounters = CounterTypeMappingGenerated.Repository.GetCounterTypeMappingsByObjectType(CounterObjectTypeEnum.Company);


                    // Null means no user recalculation is needed. The company branch below follows
                    // the same rule.
                    List<CounterTypeEnum> usedUserCounterTypes = null;

                    if (userCounters != null && userCounters.Count > 0)
                    {
                        usedUserCounterTypes = new List<CounterTypeEnum>();

                        // This projection is deferred and is enumerated again by each Contains
                        // call in the next statement.
                        var allUserCounters = userCounters.Select(rs => rs.CounterType);//as the query result was filtered based on user type

                        // Keeps the widget order and only the types mapped to users. For example,
                        // widgets [A, B] with only B mapped to users leaves [B].
                        usedUserCounterTypes.AddRange(filteredWidgets.Where(c => allUserCounters.Contains(c)));

                        if (usedUserCounterTypes.Count > 0)
                        {
                            var counterTypeIds = new Fenlalio.CommonLibrary.Collections.IntListDataRecord(usedUserCounterTypes.Select(c => (int)c));

                            //pick up the user counters that need to be updated which are part of the given widget list and filter them by the counters that are mapped to the given user type
                            GetUserCountersToBeUpdatedQueryResultSet counters = UserCounterGenerated.Repository.GetUserCountersToBeUpdated(Input.UserCode, Input.CompanyCode, Input.UpdateInterval, counterTypeIds);

                            // A null result, or a count of zero or less, means nothing is stale
                            // for this user, which cancels the user part.
                            if (counters == null || counters.NrCountersToUpdate <= 0)
                            {
                                usedUserCounterTypes = null;//there is no need to update the counters for the given user
                            }
                        }
                    }

                    List<CounterTypeEnum> usedCompanyCounterTypes = null;

                    if (companyCounters != null && companyCounters.Count > 0)
                    {
                        usedCompanyCounterTypes = new List<CounterTypeEnum>();

                        // Deferred like the user projection above. A type mapped to both users and
                        // companies is checked on both sides.
                        var allCompanyCounters = companyCounters.Select(rs => rs.CounterType);//as the query result was filtered based on company type
                        usedCompanyCounterTypes.AddRange(filteredWidgets.Where(c => allCompanyCounters.Contains(c)));

                        if (usedCompanyCounterTypes.Count > 0)
                        {
                            var counterTypeIds = new Fenlalio.CommonLibrary.Collections.IntListDataRecord(usedCompanyCounterTypes.Select(c => (int)c));

                            // Company staleness depends only on the company code, not on the user.
                            GetCompanyCountersToBeUpdatedQueryResultSet counters = CompanyCounterGenerated.Repository.GetCompanyCountersToBeUpdated(Input.CompanyCode, Input.UpdateInterval, counterTypeIds);

                            // A null result, or a count of zero or less, cancels the company part.
                            if (counters == null || counters.NrCountersToUpdate <= 0)
                            {
                                usedCompanyCounterTypes = null;//there is no need to update the counters for the given company
                            }
                        }

                    }

                    // A side with no mappings stays null and a side whose mappings matched no widget
                    // is empty; neither triggers an update, so both are checked for null and Count.
                    if ((usedUserCounterTypes != null && usedUserCounterTypes.Count > 0) || (usedCompanyCounterTypes != null && usedCompanyCounterTypes.Count > 0))
                    {
                        List<CounterTypeEnum> usedCounterTypes = new List<CounterTypeEnum>();

                        Fenlalio.CommonLibrary.Entities.EntityList<UserCounter> userCounterList = null;
                        Fenlalio.CommonLibrary.Entities.EntityList<CompanyCounter> companyCounterList = null;

                        // One timestamp is shared, so user and company counters touched by this
                        // call get the same LastUpdateDate.
                        DateTime currentDate = DateTime.UtcNow;//we update the counter without the messaging layer

                        if (usedUserCounterTypes != null && usedUserCounterTypes.Count > 0)
                        {
                            // Loads only the stale-checked types for this user and company; their
                            // dates change in memory only until the save below.
                            userCounterList = UserCounterGenerated.Repository.GetUserCounters(Input.UserCode, Input.CompanyCode, new Fenlalio.CommonLibrary.Collections.IntListDataRecord(usedUserCounterTypes.Select(c => (int)c)));

                            foreach (UserCounter counter in userCounterList)
                            {
                                counter.LastUpdateDate = currentDate;
                            }

                            // User types are added before company types, so a type mapped to both
                            // appears twice in the queued list.
                            usedCounterTypes.AddRange(usedUserCounterTypes);
                        }

                        if (usedCompanyCounterTypes != null && usedCompanyCounterTypes.Count > 0)
                        {
                            // Loaded by company code alone, so these rows are shared by every user
                            // of the company.
                            companyCounterList = CompanyCounterGenerated.Repository.GetCompanyCounters(Input.CompanyCode, new Fenlalio.CommonLibrary.Collections.IntListDataRecord(usedCompanyCounterTypes.Select(c => (int)c)));

                            foreach (CompanyCounter counter in companyCounterList)
                            {
                                counter.LastUpdateDate = currentDate;
                            }

                            usedCounterTypes.AddRange(usedCompanyCounterTypes);
                        }

                        // Complete is reached only if the enqueue and both saves succeed. An
                        // exception disposes the scope uncompleted, which rolls back the saves,
                        // leaves the output false and skips the log flag.
                        using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, Fenlalio.CommonLibrary.Entities.BaseEntity.DefaultTransactionOptions))
                        {
                            // Queued before the dates are saved but inside the same scope, so a
                            // rerun whose saves roll back sees the counters as stale again.
                            Fenlalio.CommonLibrary.EntitiesBase.Helpers.CommonClientDispatcher.EnqueueUpdateCounters(Input.CompanyCode, Input.UserCode, Input.UpdateAction, Input.UpdateInterval, usedCounterTypes);

                            if (userCounterList != null && userCounterList.Count > 0)
                            {
                                UserCounterGenerated.Repository.Save(userCounterList);//update to the user's last update day when the process is triggered
                            }

                            if (companyCounterList != null && companyCounterList.Count > 0)
                            {
                                CompanyCounterGenerated.Repository.Save(companyCounterList);//update to the company's last update day when the process is triggered
                            }

                            scope.Complete();
                        }

                        // Set only after the scope has committed, so a caller never sees true for
                        // a rolled-back run.
                        this.Output.WasUpdateTriggered = true;
                    }
                }
            }

            // Reached on every non-throwing path, including the early exits, so none of them
            // writes a log.
            this.ShouldCreateLog = false; // this bt is called by every report control
        }
    }  // eof TriggerCountersUpdateBusinessTransaction

}
