/*
 * Converts between domain entities and service data contracts for five common types:
 * VerticalTimeline, StringValuePair, Owner, KeyValuePair and UserCounter. It converts in both
 * directions for the first four, and only from entity to contract for UserCounter. Each
 * single-item converter returns null for null input. Otherwise it builds a new target and copies
 * InternalUID, the mapped properties and Id, and the entity-to-contract side also copies audit
 * fields through SOAAdapter. Contract-to-entity converters call MarkOld on the new entity when the
 * incoming Id is positive. The list overloads pass the single-item converters to the generic
 * helpers of ServiceAdapterBase, so the per-item rules stay in one place.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Collections;

    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        #region VerticalTimeline


        /// <summary>
        /// Produces the create-shaped contract for a timeline; unlike the update contracts in this
        /// file, it receives Id but no VersionNumber.
        /// </summary>
        public static VerticalTimelineCreateDataContract TransformToCreateAttributeGroup(VerticalTimeline ent)
        {
            // Stays null when ent is null, so callers get null rather than an empty contract.
            VerticalTimelineCreateDataContract returnValue = null;

            if (ent != null)
            {
                returnValue = new VerticalTimelineCreateDataContract();
                returnValue.InternalUID = ent.InternalUID;
                // Audit fields are copied by SOAAdapter from the entity before any timeline
                // property is set.
                SOAAdapter.SetAuditFieldsInDataContract(ent, returnValue);

                if (ent.VerticalTimelineItemList != null)
                {
                    // The item list goes through the Transform overload that matches its type;
                    // when the entity's list is null, the contract keeps whatever its constructor
                    // gave it.
                    returnValue.VerticalTimelineItemList = Transform(ent.VerticalTimelineItemList);
                }
                returnValue.StartDate = ent.StartDate;
                returnValue.EndDate = ent.EndDate;
                returnValue.StartText = ent.StartText;
                returnValue.EndText = ent.EndText;
                returnValue.HasPreviousPhase = ent.HasPreviousPhase;
                returnValue.HasNextPhase = ent.HasNextPhase;
                returnValue.BaseUnit = ent.BaseUnit;


                returnValue.Id = ent.Id;

            }

            return returnValue;
        }

        /// <summary>
        /// The method group resolves to the single-timeline overload above through the delegate
        /// type the helper expects.
        /// </summary>
        public static CustomListDataContract<VerticalTimelineCreateDataContract> TransformToCreateAttributeGroup(CustomList<VerticalTimeline> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<VerticalTimelineCreateDataContract, VerticalTimeline>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a timeline entity from the create contract; this is the inverse of the method
        /// above, without the audit fields.
        /// </summary>
        public static VerticalTimeline Transform(VerticalTimelineCreateDataContract dc)
        {
            VerticalTimeline returnValue = null;

            if (dc != null)
            {
                returnValue = new VerticalTimeline();
                returnValue.InternalUID = dc.InternalUID;

                // The decision reads dc.Id because the entity's Id is assigned only further down;
                // for example, Id 42 marks the entity old, while Id 0 or any negative Id leaves it
                // as constructed.
                if (dc.Id > 0)
                {
                    returnValue.MarkOld();
                }

                if (dc.VerticalTimelineItemList != null)
                {
                    // Items are converted with the contract-to-entity overload for the item list;
                    // a null list is skipped and the entity's default stays.
                    returnValue.VerticalTimelineItemList = Transform(dc.VerticalTimelineItemList);
                }
                returnValue.StartDate = dc.StartDate;
                returnValue.EndDate = dc.EndDate;
                returnValue.StartText = dc.StartText;
                returnValue.EndText = dc.EndText;
                returnValue.HasPreviousPhase = dc.HasPreviousPhase;
                returnValue.HasNextPhase = dc.HasNextPhase;
                returnValue.BaseUnit = dc.BaseUnit;


                returnValue.Id = dc.Id;



            }

            return returnValue;
        }

        public static EntityList<VerticalTimeline> Transform(CustomListDataContract<VerticalTimelineCreateDataContract> dcs)
        {
            // Each contract in dcs is converted by the single-item Transform above, passed as a
            // method group.
            return ServiceAdapterBase.TransformDataContractListToEntityList<VerticalTimeline, VerticalTimelineCreateDataContract>(dcs, Transform);
        }





        #endregion


        #region StringValuePair


        /// <summary>
        /// Produces the update-shaped contract, which, unlike the create contracts here, also
        /// carries VersionNumber.
        /// </summary>
        public static StringValuePairUpdateDataContract TransformToUpdateAttributeGroup(StringValuePair ent)
        {
            StringValuePairUpdateDataContract returnValue = null;

            if (ent != null)
            {
                returnValue = new StringValuePairUpdateDataContract();
                returnValue.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, returnValue);


                returnValue.Key = ent.Key;
                // A null Value is not copied, so the contract keeps the value its constructor set.
                if (ent.Value != null)
                {
                    returnValue.Value = ent.Value;
                }


                returnValue.Id = ent.Id;
                // VersionNumber travels with the update contract alongside Id.
                returnValue.VersionNumber = ent.VersionNumber;

            }

            return returnValue;
        }

        public static CustomListDataContract<StringValuePairUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<StringValuePair> ents)
        {
            // Converts each pair through the single-item overload above.
            return ServiceAdapterBase.TransformEntityListToDataContractList<StringValuePairUpdateDataContract, StringValuePair>(ents, TransformToUpdateAttributeGroup);
        }

        public static StringValuePair Transform(StringValuePairUpdateDataContract dc)
        {
            StringValuePair returnValue = null;

            if (dc != null)
            {
                returnValue = new StringValuePair();
                returnValue.InternalUID = dc.InternalUID;

                // Same rule as the timeline: only a positive incoming Id calls MarkOld on the
                // fresh pair.
                if (dc.Id > 0)
                {
                    returnValue.MarkOld();
                }

                returnValue.Key = dc.Key;
                // A null Value leaves the entity's constructed default in place instead of
                // overwriting it.
                if (dc.Value != null)
                {
                    returnValue.Value = dc.Value;
                }


                returnValue.Id = dc.Id;
                // VersionNumber is copied back onto the entity along with Id.
                returnValue.VersionNumber = dc.VersionNumber;



            }

            return returnValue;
        }

        public static EntityList<StringValuePair> Transform(CustomListDataContract<StringValuePairUpdateDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<StringValuePair, StringValuePairUpdateDataContract>(dcs, Transform);
        }





        #endregion


        #region Owner


        /// <summary>
        /// Builds the create-shaped Owner contract; Code and OwnerType are always copied, while
        /// Description and the owners-Id fields are copied only when not null.
        /// </summary>
        public static OwnerCreateDataContract TransformToCreateAttributeGroup(Owner ent)
        {
            OwnerCreateDataContract returnValue = null;

            if (ent != null)
            {
                returnValue = new OwnerCreateDataContract();
                returnValue.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, returnValue);


                returnValue.Code = ent.Code;
                returnValue.OwnerType = ent.OwnerType;
                if (ent.Description != null)
                {
                    returnValue.Description = ent.Description;
                }


                returnValue.Id = ent.Id;


                // Each of the five owners-Id fields is checked on its own, so a null in one leaves
                // only that field at the contract's default.
                if (ent.HomePageAlertOwnersId != null)
                {
                    returnValue.HomePageAlertOwnersId = ent.HomePageAlertOwnersId;
                }
                if (ent.AlertGroupOwnersId != null)
                {
                    returnValue.AlertGroupOwnersId = ent.AlertGroupOwnersId;
                }
                if (ent.DocumentOwnersId != null)
                {
                    returnValue.DocumentOwnersId = ent.DocumentOwnersId;
                }
                if (ent.FenlalioReceiptReceiptOwnersId != null)
                {
                    returnValue.FenlalioReceiptReceiptOwnersId = ent.FenlalioReceiptReceiptOwnersId;
                }
                if (ent.FenlalioPackagePackageOwnersId != null)
                {
                    returnValue.FenlalioPackagePackageOwnersId = ent.FenlalioPackagePackageOwnersId;
                }

            }

            return returnValue;
        }

        public static CustomListDataContract<OwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<Owner> ents)
        {
            // Delegates each owner to the single-item create transform above.
            return ServiceAdapterBase.TransformEntityListToDataContractList<OwnerCreateDataContract, Owner>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds an Owner entity from its create contract, with the same null checks as the
        /// entity-to-contract direction.
        /// </summary>
        public static Owner Transform(OwnerCreateDataContract dc)
        {
            Owner returnValue = null;

            if (dc != null)
            {
                returnValue = new Owner();
                returnValue.InternalUID = dc.InternalUID;

                // For example, an incoming Id of 7 calls MarkOld before any field is copied, and
                // an Id of 0 leaves the owner as constructed.
                if (dc.Id > 0)
                {
                    returnValue.MarkOld();
                }

                returnValue.Code = dc.Code;
                returnValue.OwnerType = dc.OwnerType;
                if (dc.Description != null)
                {
                    returnValue.Description = dc.Description;
                }


                returnValue.Id = dc.Id;


                // As with the contract, each owners-Id value is copied only when present, so the
                // entity keeps its default for any null one.
                if (dc.HomePageAlertOwnersId != null)
                {
                    returnValue.HomePageAlertOwnersId = dc.HomePageAlertOwnersId;
                }
                if (dc.AlertGroupOwnersId != null)
                {
                    returnValue.AlertGroupOwnersId = dc.AlertGroupOwnersId;
                }
                if (dc.DocumentOwnersId != null)
                {
                    returnValue.DocumentOwnersId = dc.DocumentOwnersId;
                }
                if (dc.FenlalioReceiptReceiptOwnersId != null)
                {
                    returnValue.FenlalioReceiptReceiptOwnersId = dc.FenlalioReceiptReceiptOwnersId;
                }
                if (dc.FenlalioPackagePackageOwnersId != null)
                {
                    returnValue.FenlalioPackagePackageOwnersId = dc.FenlalioPackagePackageOwnersId;
                }
            }

            return returnValue;
        }

        public static EntityList<Owner> Transform(CustomListDataContract<OwnerCreateDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<Owner, OwnerCreateDataContract>(dcs, Transform);
        }





        #endregion


        #region KeyValuePair


        /// <summary>
        /// Mirrors the StringValuePair update transform field for field: Key, an optional Value, Id
        /// and VersionNumber.
        /// </summary>
        public static KeyValuePairUpdateDataContract TransformToUpdateAttributeGroup(KeyValuePair ent)
        {
            KeyValuePairUpdateDataContract returnValue = null;

            if (ent != null)
            {
                returnValue = new KeyValuePairUpdateDataContract();
                returnValue.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, returnValue);


                returnValue.Key = ent.Key;
                // A null Value is skipped and the contract's default is kept.
                if (ent.Value != null)
                {
                    returnValue.Value = ent.Value;
                }


                returnValue.Id = ent.Id;
                returnValue.VersionNumber = ent.VersionNumber;

            }

            return returnValue;
        }

        public static CustomListDataContract<KeyValuePairUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<KeyValuePair> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<KeyValuePairUpdateDataContract, KeyValuePair>(ents, TransformToUpdateAttributeGroup);
        }

        public static KeyValuePair Transform(KeyValuePairUpdateDataContract dc)
        {
            KeyValuePair returnValue = null;

            if (dc != null)
            {
                returnValue = new KeyValuePair();
                returnValue.InternalUID = dc.InternalUID;

                // A positive incoming Id calls MarkOld; zero or negative leaves the new pair as
                // constructed.
                if (dc.Id > 0)
                {
                    returnValue.MarkOld();
                }

                returnValue.Key = dc.Key;
                if (dc.Value != null)
                {
                    returnValue.Value = dc.Value;
                }


                returnValue.Id = dc.Id;
                // VersionNumber is restored onto the entity together with Id.
                returnValue.VersionNumber = dc.VersionNumber;



            }

            return returnValue;
        }

        public static EntityList<KeyValuePair> Transform(CustomListDataContract<KeyValuePairUpdateDataContract> dcs)
        {
            // Converts each contract through the single-item KeyValuePair overload above.
            return ServiceAdapterBase.TransformDataContractListToEntityList<KeyValuePair, KeyValuePairUpdateDataContract>(dcs, Transform);
        }





        #endregion


        #region UserCounter


        /// <summary>
        /// UserCounter is converted only from entity to update contract; no contract-to-entity
        /// transform for it is defined here.
        /// </summary>
        public static UserCounterUpdateDataContract TransformToUpdateAttributeGroup(UserCounter ent)
        {
            UserCounterUpdateDataContract returnValue = null;

            if (ent != null)
            {
                returnValue = new UserCounterUpdateDataContract();
                returnValue.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, returnValue);


                returnValue.UserCode = ent.UserCode;
                returnValue.CompanyCode = ent.CompanyCode;
                // CounterType is not copied directly; it goes through the Transform overload of
                // this class that matches its type.
                returnValue.CounterType = CommonServiceAdapter.Transform(ent.CounterType);
                returnValue.CounterValue = ent.CounterValue;
                // LastUpdateDate is copied only when not null, so the contract's default stays
                // otherwise.
                if (ent.LastUpdateDate != null)
                {
                    returnValue.LastUpdateDate = ent.LastUpdateDate;
                }


                returnValue.Id = ent.Id;
                // As with the other update contracts, VersionNumber is carried with Id.
                returnValue.VersionNumber = ent.VersionNumber;

            }

            return returnValue;
        }




        #endregion
    }
}
