using System.Collections.Generic;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Bu sınıf aggregate edilen entity id bilgisine karşılık gelen aggregator (mastar) id bilgilerini bellekte eşlemek için kullanılır.
    /// </summary>
    public class AggregationBridgeMapper
    {
        /// <summary>
        /// bulk prosedürden alınan aggregated entity id bilgisi ile bu entity
        /// idsine ait mastar sınıfın idsi bilgisi birlikte dictionary hafızada tutulur.
        /// </summary>
        private Dictionary<long, List<long>> brigeMapper;

        /// <summary>
        /// map edilmiş aggregatedId sayısını getirir
        /// </summary>
        public int Count { get { return brigeMapper.Count; } }

        /// <summary>
        /// bellekte map edilmiş aggregated sınıflara ait id leri getirir
        /// </summary>
        public ICollection<long> AggregatedIds { get { return brigeMapper.Keys; } }

        /// <summary>
        /// Varsayılan constructor
        /// </summary>
        public AggregationBridgeMapper()
        {
            // Each aggregated id maps to a list of aggregator ids, because one aggregated entity
            // can belong to several aggregators.
            brigeMapper = new Dictionary<long, List<long>>();
        }

        /// <summary>
        /// parametre olarak gönderilen id çiftlerini bellekteki map içine yükler.
        /// </summary>
        /// <param name="items"></param>
        public AggregationBridgeMapper(IList<LongValuePair> items) : this()
        {
            // A null or empty list leaves the map empty and does not throw.
            LoadBridge(items);
        }

        /// <summary>
        /// parametre olarak gelen map dataları bellekte tutar.
        /// </summary>
        /// <param name="items"></param>
        private void LoadBridge(IList<LongValuePair> items)
        {
            if (items != null && items.Count > 0)
            {
                foreach (LongValuePair item in items)
                {
                    // Id is the aggregated id and Key is the aggregator id. Repeated pairs are all
                    // kept, so (5,1),(5,2),(5,1) gives the map 5 -> [1,2,1].
                    this.Add(item.Id, item.Key);
                }
            }
        }


        /// <summary>
        /// parametre olarak aggregated entity id ve aggregator entity id geçilir ve bellekteki map içine bu veriler
        /// kaydedilir
        /// </summary>
        /// <param name="aggregatedId"></param>
        /// <param name="aggregatorId"></param>
        public void Add(long aggregatedId, long aggregatorId)
        {
            List<long> aggregatorIds;
            // The key's list is created on first use. Later calls for the same aggregated id
            // append to that list and keep the order of insertion.
            if (!brigeMapper.TryGetValue(aggregatedId, out aggregatorIds))
            {
                aggregatorIds = new List<long>();
                brigeMapper.Add(aggregatedId, aggregatorIds);
            }
            aggregatorIds.Add(aggregatorId);
        }

        /// <summary>
        /// parametre olarak gönderilen aggregatedId ile bu id ye ait herhangi bir aggregatorId bilgisi var mı onu bulup
        /// geri dönüş yapan try getter metodudur
        /// </summary>
        /// <param name="aggregatedId"></param>
        /// <param name="aggregatorIds"></param>
        /// <returns></returns>
        public bool TryGetAggregators(long aggregatedId, out List<long> aggregatorIds)
        {
            // The returned list is the same instance held in the map, so adding to it changes the
            // mapping.
            return brigeMapper.TryGetValue(aggregatedId, out aggregatorIds);
        }
    }
}
