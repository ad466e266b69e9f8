#pragma warning disable 618

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Provides transformation logic between Data Transfer Objects for the Common Service and their counterpart entities.
    /// </summary>
    public partial class CommonServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
    {

        /// <summary>
        /// Transforms a Auction Bid entity into a Update Attribute Group Auction Bid Data Contract.
        /// <para>Entity <see cref="Fenlalio.CommonLibrary.Entities.Common.AuctionBid"/> transformed into  Data Contract <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.AuctionBid ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract auctionBidUpdateDataContract = null;

            // A null entity gives a null contract rather than an empty one, so callers must check
            // the result.
            if (ent != null)
            {

                auctionBidUpdateDataContract = new Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract();

                // InternalUID is copied in both directions, so a record keeps the same identity
                // through a round trip.
                auctionBidUpdateDataContract.InternalUID = ent.InternalUID;

                // Audit fields are copied only from entity to contract. The reverse Transform
                // below never copies them back, so audit data sent by a caller does not reach the
                // entity through this method.
                SOAAdapter.SetAuditFieldsInDataContract(ent, auctionBidUpdateDataContract);

                auctionBidUpdateDataContract.auctionId = ent.auctionId;
                auctionBidUpdateDataContract.bidderId = ent.bidderId;
                auctionBidUpdateDataContract.rank = ent.rank;
                auctionBidUpdateDataContract.biddingId = ent.biddingId;
                auctionBidUpdateDataContract.biddingRank = ent.biddingRank;
                auctionBidUpdateDataContract.biddingBidValue = ent.biddingBidValue;
                auctionBidUpdateDataContract.biddingTotalValue = ent.biddingTotalValue;

                auctionBidUpdateDataContract.Id = ent.Id;
                // Update contracts carry VersionNumber, and create contracts in this class do not.
                // Dropping this line sends version 0 or the contract's default, whatever the
                // entity held.
                auctionBidUpdateDataContract.VersionNumber = ent.VersionNumber;

            }
            return auctionBidUpdateDataContract;
        }

        /// <summary>
        /// Transforms a <see cref="CustomList{T}"/> of Auction Bid Entities
        /// into a <see cref="CustomListDataContract{T}"/> of Update Attribute Group Auction Bid Data Contracts.
        /// <para>A <see cref="CustomList{T}"/> of <see cref="Fenlalio.CommonLibrary.Entities.Common.AuctionBid"/> transformed into
        ///       a <see cref="CustomListDataContract{T}"/> of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract>
          TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.AuctionBid> ents)
        {
            // The single-item overload is passed as a method group. The compiler picks it by the
            // delegate's parameter type, so each item goes through the same mapping as a lone
            // record.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract,
                                                         Fenlalio.CommonLibrary.Entities.Common.AuctionBid
                                                        >(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a Update Attribute Group Auction Bid Data Contract into a Auction Bid entity.
        /// <para>Data Contract <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract"/> transformed into an entity <see cref="Fenlalio.CommonLibrary.Entities.Common.AuctionBid"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.AuctionBid Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract dc)
        {

            Fenlalio.CommonLibrary.Entities.Common.AuctionBid ent = null;
            // A null contract gives a null entity.
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.AuctionBid();
                // InternalUID is set first, before the stored mark and the other fields.
                ent.InternalUID = dc.InternalUID;

                //Mark as old if has a defined key
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.auctionId = dc.auctionId;
                ent.bidderId = dc.bidderId;
                ent.rank = dc.rank;
                ent.biddingId = dc.biddingId;
                ent.biddingRank = dc.biddingRank;
                ent.biddingBidValue = dc.biddingBidValue;
                ent.biddingTotalValue = dc.biddingTotalValue;

                ent.Id = dc.Id;
                // The version number from the caller is restored onto the entity, alongside the Id
                // that decided whether it counts as stored.
                ent.VersionNumber = dc.VersionNumber;

            }
            return ent;
        }

        /// <summary>
        /// Transforms a <see cref="CustomListDataContract{T}"/> of Update Attribute Group Auction Bid Data Contracts
        /// into a <see cref="EntityList{T}"/> of Auction Bid entities.
        /// <para>A <see cref="CustomListDataContract{T}"/> of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract"/> transformed into
        ///       a <see cref="EntityList{T}"/> of <see cref="Fenlalio.CommonLibrary.Entities.Common.AuctionBid"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Common.AuctionBid>
            Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract> dcs)
        {
            // The method group Transform resolves to the overload taking
            // AuctionBidUpdateDataContract. Each item is therefore marked old by the same Id rule.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Common.AuctionBid,
                                                         Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract
                                                        >(dcs, Transform);
        }

        /// <summary>
        /// Transforms a Create Attribute Group KeyValueIntPair entity into a Create Attribute Group KeyValueIntPair Data Contract.
        /// <para>Entity <see cref="Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair"/> transformed into  Data Contract <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract keyValueIntPairCreateDataContract = null;

            // A null entity gives a null contract.
            if (ent != null)
            {

                keyValueIntPairCreateDataContract = new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract();

                keyValueIntPairCreateDataContract.InternalUID = ent.InternalUID;

                // Audit fields go out on the contract but are not read back in the reverse
                // Transform.
                SOAAdapter.SetAuditFieldsInDataContract(ent, keyValueIntPairCreateDataContract);

                keyValueIntPairCreateDataContract.Key = ent.Key;

                // The null check keeps an unset Value unset on the contract instead of assigning
                // null explicitly.
                if (ent.Value != null)
                {
                    keyValueIntPairCreateDataContract.Value = ent.Value;
                }

                keyValueIntPairCreateDataContract.Id = ent.Id;

            }
            return keyValueIntPairCreateDataContract;
        }

        /// <summary>
        /// Transforms a <see cref="CustomList{T}"/> of Create Attribute Group KeyValueIntPair Entities
        /// into a <see cref="CustomListDataContract{T}"/> of Create Attribute Group KeyValueIntPair Data Contracts.
        /// <para>A <see cref="CustomList{T}"/> of <see cref="Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair"/> transformed into
        ///       a <see cref="CustomListDataContract{T}"/> of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract>
          TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair> ents)
        {
            // Each list item goes through the single-item create mapping.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract,
                                                         Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair
                                                        >(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a Create Attribute Group KeyValueIntPair Data Contract into a Create Attribute Group KeyValueIntPair entity.
        /// <para>Data Contract <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract"/> transformed into an entity <see cref="Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract dc)
        {

            Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair ent = null;
            // A null contract gives a null entity.
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair();
                ent.InternalUID = dc.InternalUID;

                //Mark as old if has a defined key
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.Key = dc.Key;

                // Value is nullable here, so a null Value is not copied and the new entity keeps
                // whatever Value its constructor gives it. This matches the null check on the
                // outbound side, so a missing value stays missing in both directions.
                if (dc.Value.HasValue)
                    ent.Value = dc.Value;

                ent.Id = dc.Id;

            }
            return ent;
        }

        /// <summary>
        /// Transforms a <see cref="CustomListDataContract{T}"/> of Create Attribute Group KeyValueIntPair Data Contracts
        /// into a <see cref="EntityList{T}"/> of Create Attribute Group KeyValueIntPair entities.
        /// <para>A <see cref="CustomListDataContract{T}"/> of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract"/> transformed into
        ///       a <see cref="EntityList{T}"/> of <see cref="Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair>
            Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract> dcs)
        {
            // Each list item goes through the single-item reverse mapping and its Id rule.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Common.KeyValueIntPair,
                                                         Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValueIntPairCreateDataContract
                                                        >(dcs, Transform);
        }

        /// <summary>
        /// Transforms a Update Attribute Group ContentItem entity into a Update Attribute Group ContentItem Data Contract.
        /// <para>Entity <see cref="Fenlalio.CommonLibrary.Entities.Common.ContentItem"/> transformed into  Data Contract <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.ContentItem ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract contentItemUpdateDataContract = null;

            // A null entity gives a null contract.
            if (ent != null)
            {

                contentItemUpdateDataContract = new Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract();

                contentItemUpdateDataContract.InternalUID = ent.InternalUID;

                // Audit fields go out on the contract but are not read back in the reverse
                // Transform.
                SOAAdapter.SetAuditFieldsInDataContract(ent, contentItemUpdateDataContract);

                contentItemUpdateDataContract.Name = ent.Name;
                contentItemUpdateDataContract.Description = ent.Description;
                contentItemUpdateDataContract.Code = ent.Code;
                contentItemUpdateDataContract.HTMLCode = ent.HTMLCode;

                contentItemUpdateDataContract.Id = ent.Id;
                contentItemUpdateDataContract.DefaultLanguage = ent.DefaultLanguage;
                // VersionNumber travels with the update contract so the reverse Transform can
                // restore it onto the entity.
                contentItemUpdateDataContract.VersionNumber = ent.VersionNumber;

            }
            return contentItemUpdateDataContract;
        }

        /// <summary>
        /// Transforms a <see cref="CustomList{T}"/> of Update Attribute Group ContentItem Entities
        /// into a <see cref="CustomListDataContract{T}"/> of Update Attribute Group ContentItem Data Contracts.
        /// <para>A <see cref="CustomList{T}"/> of <see cref="Fenlalio.CommonLibrary.Entities.Common.ContentItem"/> transformed into
        ///       a <see cref="CustomListDataContract{T}"/> of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract>
          TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.ContentItem> ents)
        {
            // Each list item goes through the single-item update mapping.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract,
                                                         Fenlalio.CommonLibrary.Entities.Common.ContentItem
                                                        >(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a Update Attribute Group ContentItem Data Contract into a Update Attribute Group ContentItem entity.
        /// <para>Data Contract <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract"/> transformed into an entity <see cref="Fenlalio.CommonLibrary.Entities.Common.ContentItem"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ContentItem Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract dc)
        {

            Fenlalio.CommonLibrary.Entities.Common.ContentItem ent = null;
            // A null contract gives a null entity.
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.ContentItem();
                ent.InternalUID = dc.InternalUID;

                //Mark as old if has a defined key
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.Name = dc.Name;
                ent.Description = dc.Description;
                ent.Code = dc.Code;
                ent.HTMLCode = dc.HTMLCode;

                ent.Id = dc.Id;
                ent.DefaultLanguage = dc.DefaultLanguage;
                ent.VersionNumber = dc.VersionNumber;

            }
            return ent;
        }

        /// <summary>
        /// Transforms a <see cref="CustomListDataContract{T}"/> of Update Attribute Group ContentItem Data Contracts
        /// into a <see cref="EntityList{T}"/> of Update Attribute Group ContentItem entities.
        /// <para>A <see cref="CustomListDataContract{T}"/> of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract"/> transformed into
        ///       a <see cref="EntityList{T}"/> of <see cref="Fenlalio.CommonLibrary.Entities.Common.ContentItem"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Common.ContentItem>
            Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract> dcs)
        {
            // Each list item goes through the single-item reverse mapping and its Id rule.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Common.ContentItem,
                                                         Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract
                                                        >(dcs, Transform);
        }

        /// <summary>
        /// Transforms a Create Attribute Group UserCounter entity into a Create Attribute Group UserCounter Data Contract.
        /// <para>Entity <see cref="Fenlalio.CommonLibrary.Entities.Common.UserCounter"/> transformed into  Data Contract <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.UserCounter ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract userCounterCreateDataContract = null;

            // A null entity gives a null contract.
            if (ent != null)
            {

                userCounterCreateDataContract = new Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract();

                userCounterCreateDataContract.InternalUID = ent.InternalUID;

                // Audit fields go out on the contract but are not read back in the reverse
                // Transform.
                SOAAdapter.SetAuditFieldsInDataContract(ent, userCounterCreateDataContract);

                userCounterCreateDataContract.UserCode = ent.UserCode;
                userCounterCreateDataContract.CompanyCode = ent.CompanyCode;
                // CounterType is converted by another Transform overload, which the compiler picks
                // from the argument's type. If the type of CounterType changes, this call binds to
                // a different overload or fails to compile.
                userCounterCreateDataContract.CounterType = Transform(ent.CounterType);
                userCounterCreateDataContract.CounterValue = ent.CounterValue;

                // LastUpdateDate is copied only when it has a value, so the contract's own default
                // stays in place for a missing date.
                if (ent.LastUpdateDate.HasValue)
                {
                    userCounterCreateDataContract.LastUpdateDate = ent.LastUpdateDate;
                }

                userCounterCreateDataContract.Id = ent.Id;

            }
            return userCounterCreateDataContract;
        }

        /// <summary>
        /// Transforms a <see cref="CustomList{T}"/> of Create Attribute Group UserCounter Entities
        /// into a <see cref="CustomListDataContract{T}"/> of Create Attribute Group UserCounter Data Contracts.
        /// <para>A <see cref="CustomList{T}"/> of <see cref="Fenlalio.CommonLibrary.Entities.Common.UserCounter"/> transformed into
        ///       a <see cref="CustomListDataContract{T}"/> of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract>
          TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.UserCounter> ents)
        {
            // Each list item goes through the single-item create mapping, including the
            // CounterType conversion.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract,
                                                         Fenlalio.CommonLibrary.Entities.Common.UserCounter
                                                        >(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a Create Attribute Group UserCounter Data Contract into a Create Attribute Group UserCounter entity.
        /// <para>Data Contract <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract"/> transformed into an entity <see cref="Fenlalio.CommonLibrary.Entities.Common.UserCounter"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.UserCounter Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract dc)
        {

            Fenlalio.CommonLibrary.Entities.Common.UserCounter ent = null;
            // A null contract gives a null entity.
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.UserCounter();
                ent.InternalUID = dc.InternalUID;

                //Mark as old if has a defined key
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.UserCode = dc.UserCode;
                ent.CompanyCode = dc.CompanyCode;
                // This is the reverse CounterType conversion, bound by overload from the
                // contract's type. It must stay the counterpart of the call used when building the
                // contract, or the counter type will not survive a round trip.
                ent.CounterType = Transform(dc.CounterType);
                ent.CounterValue = dc.CounterValue;

                // A missing LastUpdateDate leaves the entity's default date untouched.
                if (dc.LastUpdateDate.HasValue)
                    ent.LastUpdateDate = dc.LastUpdateDate;

                ent.Id = dc.Id;

            }
            return ent;
        }

        /// <summary>
        /// Transforms a <see cref="CustomListDataContract{T}"/> of Create Attribute Group UserCounter Data Contracts
        /// into a <see cref="EntityList{T}"/> of Create Attribute Group UserCounter entities.
        /// <para>A <see cref="CustomListDataContract{T}"/> of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract"/> transformed into
        ///       a <see cref="EntityList{T}"/> of <see cref="Fenlalio.CommonLibrary.Entities.Common.UserCounter"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Common.UserCounter>
            Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract> dcs)
        {
            // Each list item goes through the single-item reverse mapping and its Id rule.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Common.UserCounter,
                                                         Fenlalio.CommonLibrary.Services.Contracts.Common.UserCounterCreateDataContract
                                                        >(dcs, Transform);
        }

        /// <summary>
        /// Transforms a Create Attribute Group MoreInfo entity into a Create Attribute Group MoreInfo Data Contract.
        /// <para>Entity <see cref="Fenlalio.CommonLibrary.Entities.Common.MoreInfo"/> transformed into  Data Contract <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.MoreInfo ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract moreInfoCreateDataContract = null;

            // A null entity gives a null contract.
            if (ent != null)
            {

                moreInfoCreateDataContract = new Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract();

                moreInfoCreateDataContract.InternalUID = ent.InternalUID;

                // Audit fields go out on the contract but are not read back in the reverse
                // Transform.
                SOAAdapter.SetAuditFieldsInDataContract(ent, moreInfoCreateDataContract);

                // The three optional fields below are each copied only when not null. Each one is
                // independent, so any subset may be missing.
                if (ent.Description != null)
                {
                    moreInfoCreateDataContract.Description = ent.Description;
                }
                if (ent.CompatibleVersions != null)
                {
                    // CompatibleVersions is a nested object converted through its own Transform
                    // overload. It is only converted when present, so a null collection on the
                    // entity stays null on the contract.
                    moreInfoCreateDataContract.CompatibleVersions = Transform(ent.CompatibleVersions);
                }
                if (ent.UpgradeLink != null)
                {
                    moreInfoCreateDataContract.UpgradeLink = ent.UpgradeLink;
                }

                moreInfoCreateDataContract.Id = ent.Id;

            }
            return moreInfoCreateDataContract;
        }

        /// <summary>
        /// Transforms a <see cref="CustomList{T}"/> of Create Attribute Group MoreInfo Entities
        /// into a <see cref="CustomListDataContract{T}"/> of Create Attribute Group MoreInfo Data Contracts.
        /// <para>A <see cref="CustomList{T}"/> of <see cref="Fenlalio.CommonLibrary.Entities.Common.MoreInfo"/> transformed into
        ///       a <see cref="CustomListDataContract{T}"/> of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract>
          TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.MoreInfo> ents)
        {
            // Each list item goes through the single-item create mapping, including the nested
            // CompatibleVersions.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract,
                                                         Fenlalio.CommonLibrary.Entities.Common.MoreInfo
                                                        >(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a Create Attribute Group MoreInfo Data Contract into a Create Attribute Group MoreInfo entity.
        /// <para>Data Contract <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract"/> transformed into an entity <see cref="Fenlalio.CommonLibrary.Entities.Common.MoreInfo"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.MoreInfo Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract dc)
        {

            Fenlalio.CommonLibrary.Entities.Common.MoreInfo ent = null;
            // A null contract gives a null entity.
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.MoreInfo();
                ent.InternalUID = dc.InternalUID;

                //Mark as old if has a defined key
                if (dc.Id > 0)
                    ent.MarkOld();

                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                if (dc.CompatibleVersions != null)
                {
                    // This is the reverse conversion of the nested CompatibleVersions. It runs
                    // only when the contract carries a value, so a null leaves the entity's
                    // default untouched.
                    ent.CompatibleVersions = Transform(dc.CompatibleVersions);
                }
                if (dc.UpgradeLink != null)
                {
                    ent.UpgradeLink = dc.UpgradeLink;
                }

                ent.Id = dc.Id;

            }
            return ent;
        }

        /// <summary>
        /// Transforms a <see cref="CustomListDataContract{T}"/> of Create Attribute Group MoreInfo Data Contracts
        /// into a <see cref="EntityList{T}"/> of Create Attribute Group MoreInfo entities.
        /// <para>A <see cref="CustomListDataContract{T}"/> of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract"/> transformed into
        ///       a <see cref="EntityList{T}"/> of <see cref="Fenlalio.CommonLibrary.Entities.Common.MoreInfo"/>.</para>
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Common.MoreInfo>
            Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract> dcs)
        {
            // Each list item goes through the single-item reverse mapping and its Id rule.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Common.MoreInfo,
                                                         Fenlalio.CommonLibrary.Services.Contracts.Common.MoreInfoCreateDataContract
                                                        >(dcs, Transform);
        }



    }
}
