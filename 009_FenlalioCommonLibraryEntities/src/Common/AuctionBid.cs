/*
 * Defines the auction bid entity: seven change-tracked properties, a lazily created repository
 * shared by all bids, transactional Persist and Delete, version merging, and loading from a data
 * reader. Every setter records the previous value with AddPersistenceValue, but only when the
 * value actually changes. AutoMergeIsPossible compares those recorded values with another version,
 * and MergeVersions then copies that version's untouched properties. FillInternal sets the backing
 * fields directly, so loading does not go through the setters' change tracking. The concrete
 * AuctionBid adds only a public constructor and is the type every cast here targets.
 */
using System;
using System.Configuration;
using System.Data;
using System.Transactions;

using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// One bid of an electronic auction with its ranking: the bidder's rank in the auction and the
    /// bidding's rank, bid value and total value. Stored through <see cref="AuctionBidRepository"/>.
    /// </summary>
    [Serializable]
    [BaseEntityMetaData(TypeCode = 1409312151, XmlElementName = CLASS_NAME)]
    public abstract class AuctionBidGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.AuctionBid";
        public const string ENTITY_NAME = "AuctionBid";

        /// <summary>
        /// Backing fields, written by the setters and directly by FillInternal. The ids are strings
        /// and the two amounts are decimals.
        /// </summary>
        private string _auctionId;
        private string _bidderId;
        private int _rank;
        private string _biddingId;
        private int _biddingRank;
        private decimal _biddingBidValue;
        private decimal _biddingTotalValue;

        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

        public virtual string auctionId
        {
            get { return _auctionId; }
            set
            {
                // An equal value is ignored. Otherwise the old value is stored under the property
                // name before the new one replaces it, and the other setters follow the same rule.
                if (!CompareProperty(_auctionId, value))
                {
                    AddPersistenceValue("auctionId", _auctionId);
                    _auctionId = value;
                }
            }
        }

        public virtual string bidderId
        {
            get { return _bidderId; }
            set
            {
                if (!CompareProperty(_bidderId, value))
                {
                    AddPersistenceValue("bidderId", _bidderId);
                    _bidderId = value;
                }
            }
        }

        public virtual int rank
        {
            get { return _rank; }
            set
            {
                if (!CompareProperty(_rank, value))
                {
                    AddPersistenceValue("rank", _rank);
                    _rank = value;
                }
            }
        }

        public virtual string biddingId
        {
            get { return _biddingId; }
            set
            {
                if (!CompareProperty(_biddingId, value))
                {
                    AddPersistenceValue("biddingId", _biddingId);
                    _biddingId = value;
                }
            }
        }

        public virtual int biddingRank
        {
            get { return _biddingRank; }
            set
            {
                if (!CompareProperty(_biddingRank, value))
                {
                    AddPersistenceValue("biddingRank", _biddingRank);
                    _biddingRank = value;
                }
            }
        }

        public virtual decimal biddingBidValue
        {
            get { return _biddingBidValue; }
            set
            {
                if (!CompareProperty(_biddingBidValue, value))
                {
                    AddPersistenceValue("biddingBidValue", _biddingBidValue);
                    _biddingBidValue = value;
                }
            }
        }

        public virtual decimal biddingTotalValue
        {
            get { return _biddingTotalValue; }
            set
            {
                if (!CompareProperty(_biddingTotalValue, value))
                {
                    AddPersistenceValue("biddingTotalValue", _biddingTotalValue);
                    _biddingTotalValue = value;
                }
            }
        }

        #region Repository

        /// <summary>
        /// One repository per process, shared by all bids, and null until Repository is first read.
        /// </summary>
        static AuctionBidRepository repository;
        /// <summary>
        /// Read from the application settings once, when the type is initialised. A missing
        /// CommonDataBaseName key leaves it null.
        /// </summary>
        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        /// <summary>
        /// Repository of the auction bids, created on first use over the CommonDataBaseName database.
        /// </summary>
        public static AuctionBidRepository Repository
        {
            get
            {
                if (repository == null)
                {
                    // Locks on the AuctionBid type. The second null test stops two waiting threads
                    // from each building a repository, and the field is set only after Initialize
                    // returns.
                    lock (typeof(AuctionBid))
                    {
                        if (repository == null)
                        {
                            AuctionBidRepository newRepository = new AuctionBidRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set
            {
                // Assigning a value replaces the repository for every bid. Assigning null makes
                // the next read build a new one.
                repository = value;
            }
        }

        public override Repository GetRepository()
        {
            return Repository;
        }

        public override void Persist()
        {
            // Required joins any ambient transaction. Complete is reached only if both the save
            // and OnAfterPersist return, so an exception leaves the scope uncompleted, and the
            // work is rolled back on dispose.
            using (var transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((AuctionBid)this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }

        public override void Delete()
        {
            // Same transaction rule, wrapped around the delete.
            using (var transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((AuctionBid)this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }

        #endregion

        #region Versions and Merge

        /// <summary>
        /// A merge is possible when every property changed here still holds, in the other version,
        /// the value it had when it was loaded.
        /// </summary>
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            // The cast throws InvalidCastException if the entity is not an AuctionBid.
            var other = (AuctionBid)entity;

            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (var dirtyProperty in DirtyProperties)
                {
                    // A dirty name outside these seven cases matches nothing and is ignored.
                    // Example: rank loaded as 3 and changed here to 2 stores 3, so the merge is
                    // refused if the other version now has rank 4.
                    switch (dirtyProperty)
                    {
                        case "auctionId": if (!Equals(GetPersistenceValue("auctionId"), other.auctionId)) return false; break;
                        case "bidderId": if (!Equals(GetPersistenceValue("bidderId"), other.bidderId)) return false; break;
                        case "rank": if (!Equals(GetPersistenceValue("rank"), other.rank)) return false; break;
                        case "biddingId": if (!Equals(GetPersistenceValue("biddingId"), other.biddingId)) return false; break;
                        case "biddingRank": if (!Equals(GetPersistenceValue("biddingRank"), other.biddingRank)) return false; break;
                        case "biddingBidValue": if (!Equals(GetPersistenceValue("biddingBidValue"), other.biddingBidValue)) return false; break;
                        case "biddingTotalValue": if (!Equals(GetPersistenceValue("biddingTotalValue"), other.biddingTotalValue)) return false; break;
                    }
                }
            }

            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            var other = (AuctionBid)entity;

            // Locally changed properties are kept and all others take the other version's values.
            // VersionNumber always comes from the other version.
            if (!IsDirtyProperty("auctionId")) this.auctionId = other.auctionId;
            if (!IsDirtyProperty("bidderId")) this.bidderId = other.bidderId;
            if (!IsDirtyProperty("rank")) this.rank = other.rank;
            if (!IsDirtyProperty("biddingId")) this.biddingId = other.biddingId;
            if (!IsDirtyProperty("biddingRank")) this.biddingRank = other.biddingRank;
            if (!IsDirtyProperty("biddingBidValue")) this.biddingBidValue = other.biddingBidValue;
            if (!IsDirtyProperty("biddingTotalValue")) this.biddingTotalValue = other.biddingTotalValue;
            this.VersionNumber = other.VersionNumber;
        }

        #endregion

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            // Each column is read only when it is not DBNull. A null column leaves the field at
            // its previous value, which for a new bid is null or 0.
            if (!dr.IsDBNull(dr.GetOrdinal("auctionId")))
                _auctionId = BaseEntity.GetString(dr, "auctionId");
            if (!dr.IsDBNull(dr.GetOrdinal("bidderId")))
                _bidderId = BaseEntity.GetString(dr, "bidderId");
            if (!dr.IsDBNull(dr.GetOrdinal("rank")))
                _rank = BaseEntity.GetInt32(dr, "rank");
            if (!dr.IsDBNull(dr.GetOrdinal("biddingId")))
                _biddingId = BaseEntity.GetString(dr, "biddingId");
            if (!dr.IsDBNull(dr.GetOrdinal("biddingRank")))
                _biddingRank = BaseEntity.GetInt32(dr, "biddingRank");
            if (!dr.IsDBNull(dr.GetOrdinal("biddingBidValue")))
                _biddingBidValue = BaseEntity.GetDecimal(dr, "biddingBidValue");
            if (!dr.IsDBNull(dr.GetOrdinal("biddingTotalValue")))
                _biddingTotalValue = BaseEntity.GetDecimal(dr, "biddingTotalValue");
        }
    }

    /// <summary>
    /// An auction bid; see <see cref="AuctionBidGenerated"/>.
    /// </summary>
    [Serializable]
    public class AuctionBid : AuctionBidGenerated
    {
        public AuctionBid() { }
    }
}
