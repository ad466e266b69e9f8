/*
 * Caches, per company code, a dictionary of BalancePointProvider objects keyed by credit queue
 * name, fetched through AppProfilesServiceClient under the current UserContext. On a cache miss
 * AddInternal requests only active balance points and folds rows that share a queue name into one
 * provider. Each provider can later re-read its own figures with Update, which queries by its
 * CreditQueueId and the current user's company and merges rows by the same rules.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    public class BalancePointCacheManager : Cache<string, Dictionary<string, BalancePointProvider>>
    {
        protected override Dictionary<string, BalancePointProvider> AddInternal(string key)
        {
            var returning = new Dictionary<string, BalancePointProvider>();

            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                // The cache key is used as the company code, so each company gets its own
                // dictionary.
                var request = new GetBalancePointByCompanyCodeAndNameRequestMessage(UserContext.CurrentUserContext)
                {
                    CompanyCode = key,
                    QueueName = null,
                    UserCode = null,
                    OnlyActive = true,
                    OnlyVisible = false
                };

                var response = client.GetBalancePointByCompanyCodeAndName(request);

                // A null QueryResult skips the loop, and the empty dictionary is what gets
                // returned and cached.
                if (response.QueryResult != null)
                {
                    foreach (var bpp in response.QueryResult.Items)
                    {
                        // The first row for a queue name fixes CreditPoints, DebitPoints and
                        // CreditQueueId; later rows with the same name only fill in the flags
                        // below.
                        if (!returning.ContainsKey(bpp.CreditQueueName))
                        {
                            returning.Add(bpp.CreditQueueName, new BalancePointProvider(new BalancePointDataContract()
                            {
                                CreditPoints = bpp.CreditPoints,
                                DebitPoints = bpp.DebitPoints,
                                CreditQueueId = bpp.CreditQueueId
                            }, bpp.FallBackCreditQueueName, bpp.CanGoNegative, bpp.UnLimited));
                        }
                        else
                        {
                            // Merge rules: the first non-blank fallback queue name is kept, and
                            // CanGoNegative and UnLimited become true if any row has them true.
                            // Example: rows ('', false, true) then ('Q2', true, false) give 'Q2',
                            // true, true.
                            if (string.IsNullOrWhiteSpace(returning[bpp.CreditQueueName].FallBackQueueName))
                            {
                                returning[bpp.CreditQueueName].FallBackQueueName = bpp.FallBackCreditQueueName;
                            }

                            if (!returning[bpp.CreditQueueName].CanGoNegative)
                            {
                                returning[bpp.CreditQueueName].CanGoNegative = bpp.CanGoNegative;
                            }

                            if (!returning[bpp.CreditQueueName].UnLimited)
                            {
                                returning[bpp.CreditQueueName].UnLimited = bpp.UnLimited;
                            }
                        }
                    }
                }
            }

            return returning;
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }

        public override System.Collections.Generic.Dictionary<string, string> GetFullInfo()
        {
            ConcurrentDictionary<string, string> returning = new ConcurrentDictionary<string, string>();
            var thmList = GetAll();

            foreach (var key in thmList.Keys)
            {                
                // Reports only how many queues each company entry holds, e.g. 'Count: 3'.
                returning.TryAdd(key, string.Format("Count: {0}", thmList[key].Keys.Count));
            }

            return new System.Collections.Generic.Dictionary<string, string>(returning);
        }
    }

    /// <summary>
    /// Holds one credit queue's points and flags; the constructor takes only the three point fields
    /// from the data contract and the flags from separate arguments.
    /// </summary>
    public class BalancePointProvider
    {
        public BalancePointProvider(Services.Contracts.AppProfiles.BalancePointDataContract bp, string fallBackQueueName, bool canGoNegative, bool unLimited)
        {
            CreditPoints = bp.CreditPoints;
            DebitPoints = bp.DebitPoints;
            CreditQueueId = bp.CreditQueueId;
            FallBackQueueName = fallBackQueueName;
            CanGoNegative = canGoNegative;
            UnLimited = unLimited;
        }

        /// <summary>
        /// Refreshes points and flags in place from the service, using the current user's company
        /// rather than the company this provider was cached under; CreditQueueId is left unchanged.
        /// </summary>
        public void Update()
        {
            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                var request = new GetBalancePointProviderByCompanyCodeRequestMessage(UserContext.CurrentUserContext);
                request.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;
                request.QueueId = CreditQueueId;

                var response = client.GetBalancePointProviderByCompanyCode(request);

                // The first returned row becomes the result, and later rows are merged into that
                // same row object by the same rules as AddInternal.
                GetBalancePointProviderByCompanyCodeQueryResultSetDataContract item = null;

                if (response.QueryResult != null)
                {
                    foreach (var i in response.QueryResult.Items)
                    {
                        if (item == null)
                        {
                            item = i;
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(item.FallBackCreditQueueName))
                            {
                                item.FallBackCreditQueueName = i.FallBackCreditQueueName;
                            }

                            if (!item.CanGoNegative)
                            {
                                item.CanGoNegative = i.CanGoNegative;
                            }

                            if (!item.UnLimited)
                            {
                                item.UnLimited = i.UnLimited;
                            }
                        }
                    }
                }

                // With a null QueryResult or no items, item is still null here and these reads
                // throw NullReferenceException, leaving the previous values in place.
                CreditPoints = item.CreditPoints;
                DebitPoints = item.DebitPoints;
                CanGoNegative = item.CanGoNegative;
                UnLimited = item.UnLimited;
                FallBackQueueName = item.FallBackCreditQueueName;
            }
        }

        public int CreditPoints { get; set; }

        public int DebitPoints { get; set; }

        /// <summary>
        /// Computed on each read and never stored: CreditPoints 100 and DebitPoints 130 give -30,
        /// so the value can be negative.
        /// </summary>
        public int Balance { get { return CreditPoints - DebitPoints; } }

        public long CreditQueueId { get; set; }

        public string FallBackQueueName { get; set; }

        public bool CanGoNegative { get; set; }
        
        public bool UnLimited { get; set; }

        public bool GetFromCache { get; set; }
    }
}
