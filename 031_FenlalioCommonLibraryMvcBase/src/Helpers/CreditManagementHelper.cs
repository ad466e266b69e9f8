/*
 * Works out and records point charges for controller actions against credit queues held in the
 * current user's session. Each action key maps to a pair: a list of fixed queues and a list of
 * parameters that name a method, which AssemblyHelper runs on the controller to pick more queue
 * names at run time. CreditViewAction builds the key, and CreditAction turns the chosen queues
 * that are not block-only into entries sent to the AppProfiles service through
 * ManageCreditListDataContract. GetCreditDetailsByAction and GetActionsCredits only read the
 * controller's BalancePoints for the current company and report cost and balance, following each
 * queue's fallback chain.
 */
using Fenlalio.CommonLibrary.MvcLib.STS;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.ResourceConfiguration;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Static helpers that share no mutable state apart from the setting below; everything else
    /// comes from UserContext.CurrentUserContext and the controller passed in.
    /// </summary>
    public class CreditManagementHelper
    {
        /// <summary>
        /// Read once when the type is first used, from the app setting key
        /// "UseCreditAgentLatePersist". A missing key gives null, which Convert.ToBoolean turns
        /// into false. A value that is not a boolean string throws during type initialization.
        /// </summary>
        public static bool UseCreditAgentLatestPersist = Convert.ToBoolean(ConfigurationManager.AppSettings["UseCreditAgentLatePersist"]);

        /// <summary>
        /// Charges one action: it gathers one entry per queue that is not block-only, from both the
        /// fixed list and the method-selected list, then sends them all in a single service call.
        /// Nothing happens, not even the finally step, when there is no current user context.
        /// </summary>
        private static void CreditAction(MVCControllerBase ctrl, string viewActionNameKey, string actionName, string transactionName, string transactionReference)
        {

            if (UserContext.CurrentUserContext != null)
            {
                try
                {
                    // Actions with no credit configuration are not charged at all. The key is
                    // expected in the form built by CreditViewAction.
                    if (UserContext.CurrentUserContext.SessionResourceProvider.ViewsCreditQueuesParamaterization.ContainsKey(viewActionNameKey))
                    {
                        var lstUseCreditQueuesCurrentKey = UserContext.CurrentUserContext.SessionResourceProvider.ViewsCreditQueuesParamaterization[viewActionNameKey].Key;

                        var dataContracts = new CustomListDataContract<CreditQueueEntryDataContract>();

                        foreach (var creditQueueByKey in lstUseCreditQueuesCurrentKey)
                        {
                            // Block-only queues take part in the configuration but never produce a
                            // charge entry.
                            if (!creditQueueByKey.OnlyBlock)
                            {
                                CreditQueueEntryDataContract creditModelToSend = new CreditQueueEntryDataContract();
                                creditModelToSend.ActionName = actionName;
                                creditModelToSend.CreditQueueName = creditQueueByKey.Name;
                                creditModelToSend.TransactionReference = transactionReference;
                                creditModelToSend.TransactionName = transactionName;
                                // PerUse is read through .Value, so a queue configured without a
                                // per-use amount makes this throw, and the catch below records it
                                // as a credit error.
                                creditModelToSend.PointsPerUse = creditQueueByKey.Points.PerUse.Value;
                                creditModelToSend.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                                creditModelToSend.UserCode = UserContext.CurrentUserContext.UserCode;
                                // Each entry gets its own UTC timestamp, so entries in one batch
                                // can differ by a few ticks.
                                creditModelToSend.Movement = DateTime.UtcNow;
                                creditModelToSend.NotCharged = creditQueueByKey.NotCharged;
                                dataContracts.Add(creditModelToSend);
                            }
                        }

                        var lstCreditParameter = UserContext.CurrentUserContext.SessionResourceProvider.ViewsCreditQueuesParamaterization[viewActionNameKey].Value;

                        // NOTE: key => queue name | value => user context session bag
                        var eventQueueNames = new Dictionary<string, List<SOA.CreditEntryInfo>>();

                        foreach (var currentCreditParameter in lstCreditParameter)
                        {

                            // The configured method receives the parameter's UseCreditQueues list
                            // and must return a List<string> of queue names. The cast throws if it
                            // returns another type.
                            var lstMethodValue = (List<string>)AssemblyHelper.ExecuteMethod(ctrl, currentCreditParameter.Assembly.AssemblyName, currentCreditParameter.Assembly.AssemblyClass, currentCreditParameter.Assembly.AssemblyMethod, new object[] { currentCreditParameter.UseCreditQueues });

                            foreach (var methodValue in lstMethodValue)
                            {

                                var creditQueueByQueueName = from inList in currentCreditParameter.UseCreditQueues
                                                             where inList.Name == methodValue
                                                             select
                                                                 inList;

                                // First throws when a returned name is not in UseCreditQueues.
                                // Here that ends up in the catch block, and no entries from this
                                // call are sent.
                                var creditQueueByQueueNameLine = creditQueueByQueueName.First<UseCreditQueueElement>();

                                if (creditQueueByQueueNameLine.OnlyBlock == false)
                                {
                                    CreditQueueEntryDataContract creditModelToSend = new CreditQueueEntryDataContract();
                                    creditModelToSend.ActionName = actionName;
                                    creditModelToSend.CreditQueueName = creditQueueByQueueNameLine.Name;
                                    creditModelToSend.TransactionReference = transactionReference;
                                    creditModelToSend.TransactionName = transactionName;
                                    creditModelToSend.PointsPerUse = creditQueueByQueueNameLine.Points.PerUse.Value;
                                    creditModelToSend.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                                    creditModelToSend.UserCode = UserContext.CurrentUserContext.UserCode;
                                    creditModelToSend.Movement = DateTime.UtcNow;
                                    creditModelToSend.NotCharged = creditQueueByQueueNameLine.NotCharged;
                                    dataContracts.Add(creditModelToSend);
                                }
                            }
                        }

                        if (eventQueueNames.Count > 0)
                        {
                            ctrl.CurrentUserContext.SetCreditEvent(eventQueueNames);
                        }

                        // The service is called only when at least one entry was built. Its
                        // NotProcessed result is not used here.
                        if (dataContracts.Count > 0)
                        {
                            ManageCreditListDataContract(dataContracts, false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the first message is kept. A message set earlier on the controller is
                    // not overwritten, but the error flag is set in every case.
                    if (string.IsNullOrEmpty(ctrl.ErrorMessageOnCreditAction))
                        ctrl.ErrorMessageOnCreditAction = ex.Message;
                    ctrl.ErrorOnCreditAction = true;
                }
                finally
                {
                    // Runs after success and failure alike, so the controller's own check sees the
                    // flag that may have been set above.
                    ctrl.HasErrorOnCreditAction();
                }
            }
        }

        /// <summary>
        /// Sends the entries in one request built from the current user context and returns the
        /// entries the service reports as not processed. The client is disposed when the call
        /// returns or throws, and exceptions from the call reach the caller.
        /// </summary>
        public static CustomListDataContract<CreditQueueEntryDataContract> ManageCreditListDataContract(CustomListDataContract<CreditQueueEntryDataContract> dataContracts, bool onlyPointActivityDetails)
        {
            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                ManageCreditQueueEntrysRequestMessage requestMessageToSave = new ManageCreditQueueEntrysRequestMessage(UserContext.CurrentUserContext);

                requestMessageToSave.CreditQueueEntries = new CustomListDataContract<CreditQueueEntryDataContract>();
                requestMessageToSave.CreditQueueEntries = dataContracts;
                requestMessageToSave.OnlyPointActivityDetails = onlyPointActivityDetails;
                var response = client.ManageCreditQueueEntrys(requestMessageToSave);
                return response.NotProcessed;
            }
        }

        /// <summary>
        /// Example: with ReleaseName "R" and actionName "Save", the key is "ViewAction.R.Save". A
        /// missing ReleaseName setting formats as an empty segment, giving "ViewAction..Save".
        /// </summary>
        public static void CreditViewAction(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase ctr, string actionName, string transactionName, string transactionReference)
        {

            var viewActionNameKey = string.Format("ViewAction.{0}.{1}", System.Configuration.ConfigurationManager.AppSettings["ReleaseName"], actionName);
            CreditAction(ctr, viewActionNameKey, actionName, transactionName, transactionReference);
        }

        /// <summary>
        /// Unlike CreditViewAction, this uses actionName itself as the configuration key. It
        /// reports a single queue: the last matching one, taken from the fixed list first and then
        /// from the method-selected list.
        /// </summary>
        public static CreditInfo GetCreditDetailsByAction(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase ctrl, string actionName)
        {

            int balance = 0, credit = 0;
            UseCreditQueueElement useCreditQueus = null;
            // Any missing precondition returns a CreditInfo with zeros and a null queue.
            if (UserContext.CurrentUserContext != null && !string.IsNullOrEmpty(UserContext.CurrentUserContext.CurrentCompanyCode) && UserContext.CurrentUserContext.SessionResourceProvider.ViewsCreditQueuesParamaterization.ContainsKey(actionName) && ctrl.BalancePoints != null)
            {
                var balances = ctrl.BalancePoints.Get(UserContext.CurrentUserContext.CurrentCompanyCode);
                foreach (var val in UserContext.CurrentUserContext.SessionResourceProvider.ViewsCreditQueuesParamaterization[actionName].Key)
                {
                    // Queues without a balance entry for the company are ignored.
                    if (balances.ContainsKey(val.Name))
                    {
                        useCreditQueus = val;
                        if (!balances[val.Name].UnLimited)
                        {
                            // Credit is updated only for limited queues, so it can come from an
                            // earlier queue than the one finally reported. For example, if limited
                            // X costs 2 and unlimited Y matches after it, the result reports Y
                            // with Credit 2.
                            credit = val.Points.PerUse.Value;
                        }
                    }
                }
                foreach (var methodValue in UserContext.CurrentUserContext.SessionResourceProvider.ViewsCreditQueuesParamaterization[actionName].Value)
                {
                    var lstMethodValue = (List<string>)AssemblyHelper.ExecuteMethod(ctrl, methodValue.Assembly.AssemblyName, methodValue.Assembly.AssemblyClass, methodValue.Assembly.AssemblyMethod, new object[] { methodValue.UseCreditQueues });

                    foreach (var currentCreditName in lstMethodValue)
                    {
                        if (balances.ContainsKey(currentCreditName))
                        {
                            var creditQueueByQueueName = from inList in methodValue.UseCreditQueues
                                                         where inList.Name == currentCreditName
                                                         select
                                                             inList;

                            // First throws when the method returns a name missing from
                            // UseCreditQueues. Unlike CreditAction, nothing here catches it.
                            useCreditQueus = creditQueueByQueueName.First<UseCreditQueueElement>();

                            if (balances[currentCreditName].UnLimited == false)
                            {
                                credit = useCreditQueus.Points.PerUse.Value;
                            }
                        }
                    }
                }
                if (useCreditQueus != null && balances.ContainsKey(useCreditQueus.Name))
                {
                    // The balance sums the chosen queue and every queue down its fallback chain,
                    // whether or not a queue is unlimited.
                    balance = CalculateFallBack(balances, useCreditQueus.Name, 0);
                }
            }
            return new CreditInfo() { Balance = balance, Credit = credit, CreditQueue = useCreditQueus != null ? useCreditQueus.Name : null };
        }
        /// <summary>
        /// Adds up balances recursively along FallBackQueueName links until a queue has a blank
        /// fallback name. Example: A has 10 and falls back to B, and B has 5 with no fallback, so
        /// the result is 15.
        /// </summary>
        private static int CalculateFallBack(Dictionary<string, BalancePointProvider> provider, string creditName, int balance)
        {
            if (String.IsNullOrWhiteSpace(provider[creditName].FallBackQueueName))
            {
                return balance + provider[creditName].Balance;
            }

            return CalculateFallBack(provider, provider[creditName].FallBackQueueName, balance + provider[creditName].Balance);
        }

        /// <summary>
        /// Builds the same "ViewAction." key shape as CreditViewAction, but the middle segment is
        /// the controller's full name instead of the release name.
        /// </summary>
        private static string GetCreditViewKey(string action, string controllerFullName)
        {
            return string.Format("ViewAction.{0}.{1}",
                controllerFullName, action);
        }

        //Credit Action Without CreditEvent.
        public static void GetActionsCredits(MVCControllerBase ctrl, string[] actions, out int credit, out int balance)
        {

            // The out values are zero whenever the guard below fails or nothing matches.
            credit = 0;
            balance = 0;
            if (actions != null && actions.Length > 0 &&
                UserContext.CurrentUserContext != null &&
                !String.IsNullOrEmpty(UserContext.CurrentUserContext.CurrentCompanyCode)
                && ctrl.BalancePoints != null)
            {
                // Collects each matched queue name once. Credit can count the same queue several
                // times, but balance counts each queue only once.
                var actionQueues = new HashSet<String>();

                var balances = ctrl.BalancePoints.Get(UserContext.CurrentUserContext.CurrentCompanyCode);

                foreach (var action in actions)
                {
                    var viewKey = CreditManagementHelper.GetCreditViewKey(action, ctrl.ControllerFullName);

                    if (UserContext.CurrentUserContext.SessionResourceProvider.ViewsCreditQueuesParamaterization.ContainsKey(viewKey))
                    {
                        var creditMeter = UserContext.CurrentUserContext.SessionResourceProvider.ViewsCreditQueuesParamaterization[viewKey];
                        foreach (var val in creditMeter.Key)
                        {
                            BalancePointProvider balancePoint;

                            if (balances.TryGetValue(val.Name, out balancePoint))
                            {
                                // Unlimited queues, or queues with no per-use points, add no cost.
                                // They are still recorded so that they count toward balance.
                                if (!balancePoint.UnLimited && val.Points != null && val.Points.PerUse != null)
                                {
                                    // Costs add up across actions. Example: actions A and B both
                                    // use limited queue Q at 3 per use, so credit becomes 6.
                                    credit += val.Points.PerUse.Value;
                                }

                                if (!actionQueues.Contains(val.Name))
                                {
                                    actionQueues.Add(val.Name);
                                }
                            }
                        }
                        foreach (var methodValue in creditMeter.Value)
                        {
                            var lstMethodValue = (List<string>)AssemblyHelper.ExecuteMethod(
                                ctrl, methodValue.Assembly.AssemblyName,
                                methodValue.Assembly.AssemblyClass, methodValue.Assembly.AssemblyMethod,
                                new object[] { methodValue.UseCreditQueues });

                            foreach (var currentCreditName in lstMethodValue)
                            {
                                BalancePointProvider balancePoint;

                                if (balances.TryGetValue(currentCreditName, out balancePoint))
                                {

                                    var creditQueueByQueueName = from inList in methodValue.UseCreditQueues
                                                                 where inList.Name == currentCreditName
                                                                 select
                                                                     inList;

                                    // First throws when the selected name is absent from
                                    // UseCreditQueues. The exception reaches the caller.
                                    var queue = creditQueueByQueueName.First<UseCreditQueueElement>();

                                    if (!balancePoint.UnLimited && queue.Points != null && queue.Points.PerUse != null)
                                    {
                                        credit += queue.Points.PerUse.Value;
                                    }

                                    if (!actionQueues.Contains(currentCreditName) && balances.ContainsKey(currentCreditName))
                                    {
                                        actionQueues.Add(currentCreditName);
                                    }
                                }
                            }
                        }
                    }
                }

                // Breadth-first walk over fallback links. The expanded set stops any queue from
                // being walked twice, even where chains meet.
                if (actionQueues.Count > 0)
                {
                    var expanded = new HashSet<String>();
                    // The walk queue starts from a copy of the set, so adding fallback names to
                    // actionQueues below does not disturb it.
                    var queue = new Queue<String>(actionQueues);

                    while (queue.Count > 0)
                    {
                        var queueName = queue.Dequeue();
                        if (!expanded.Contains(queueName))
                        {
                            expanded.Add(queueName);

                            // A fallback name with no entry in balances makes this indexer throw.
                            var queueBalance = balances[queueName];
                            // Only limited queues pass on to their fallback. The chain stops at
                            // the first unlimited queue.
                            if (!queueBalance.UnLimited && !String.IsNullOrWhiteSpace(queueBalance.FallBackQueueName))
                            {
                                queue.Enqueue(queueBalance.FallBackQueueName);
                            }

                            if (!actionQueues.Contains(queueName))
                            {
                                actionQueues.Add(queueName);
                            }
                        }
                    }
                }

                // Continuing the example above, if Q has 20 points and falls back to limited R
                // with -4, balance is 16, and each queue is counted once.
                foreach (var queue in actionQueues)
                {
                    var queueBalance = balances[queue];

                    // Unlimited queues add nothing to the balance, even though they were
                    // collected.
                    if (!queueBalance.UnLimited)
                    {
                        // NOTE: amount is not capped at 0, hence it is summed no matter if it is negative or positive
                        balance += queueBalance.Balance;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Result of GetCreditDetailsByAction. CreditQueue is null when no queue matched.
    /// </summary>
    public class CreditInfo
    {
        /// <summary>
        /// Total of the reported queue and its fallback chain. It can be negative, since the
        /// balances are summed without a floor.
        /// </summary>
        public int Balance { get; set; }

        /// <summary>
        /// Per-use cost of the last limited queue that matched, or 0 when none did.
        /// </summary>
        public int Credit { get; set; }

        public String CreditQueue { get; set; }
    }
}
