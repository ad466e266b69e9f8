/*
 * Converts between domain entities and their service data contracts for page identifications,
 * counters, horizontal timelines, company counters and validation messages. Entity-to-contract
 * methods copy InternalUID, let SOAAdapter fill the audit fields, then copy the plain properties.
 * Contract-to-entity methods build a fresh entity, copy InternalUID, call MarkOld when the
 * incoming Id is above zero, then copy the properties. Each list overload hands its single-item
 * method to a base-class helper, so per-item rules live in one place. A null input to any
 * single-item method gives null back.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        #region PageIdentification

        #region PageIdentificationUpdateDataContract

        /// <summary>
        /// Builds a new PageIdentification from an update contract. This file holds only this
        /// direction for PageIdentification.
        /// </summary>
        public static PageIdentification Transform(PageIdentificationUpdateDataContract dc)
        {
            PageIdentification ent = null;

            if (dc != null)
            {
                ent = new PageIdentification();
                ent.InternalUID = dc.InternalUID;

                // The check reads dc.Id rather than ent.Id, so it does not depend on Id being
                // copied first. An Id of 0 or a negative Id leaves the entity as its constructor
                // made it.
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.Name = dc.Name;
                ent.PageId = dc.PageId;
                ent.Description = dc.Description;
                ent.IsSelected = dc.IsSelected;
                ent.Id = dc.Id;
                ent.MetaObjectContextPageIdentificationId = dc.MetaObjectContextPageIdentificationId;
                ent.VersionNumber = dc.VersionNumber;

            }

            return ent;
        }

        /// <summary>
        /// Delegates to the base helper with the single-item Transform above. How a null list or
        /// null items are handled is decided by that helper.
        /// </summary>
        public static EntityList<PageIdentification> Transform(CustomListDataContract<PageIdentificationUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, new Func<PageIdentificationUpdateDataContract, PageIdentification>(Transform));
        }

        #endregion

        #endregion


        #region Counter

        #region CounterCreateDataContract

        /// <summary>
        /// Fills a create contract from a Counter. It copies Name, Value and Id. Unlike the update
        /// contracts in this file, it carries no VersionNumber.
        /// </summary>
        public static CounterCreateDataContract TransformToCreateAttributeGroup(Counter ent)
        {
            CounterCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new CounterCreateDataContract();
                dc.InternalUID = ent.InternalUID;

                // Audit fields are set from the entity in one shared call rather than copied one
                // by one here.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                dc.Value = ent.Value;
                dc.Id = ent.Id;

            }

            return dc;
        }

        /// <summary>
        /// The explicit Func picks the Counter overload of TransformToCreateAttributeGroup among
        /// the many same-named overloads in this class.
        /// </summary>
        public static CustomListDataContract<CounterCreateDataContract> TransformToCreateAttributeGroup(CustomList<Counter> ents)
        {
            return TransformEntityListToDataContractList<CounterCreateDataContract, Counter>(ents, new Func<Counter, CounterCreateDataContract>(TransformToCreateAttributeGroup));
        }

        /// <summary>
        /// Reverse of TransformToCreateAttributeGroup for Counter. No VersionNumber is set, because
        /// the create contract has none.
        /// </summary>
        public static Counter Transform(CounterCreateDataContract dc)
        {
            Counter ent = null;

            if (dc != null)
            {
                ent = new Counter();
                ent.InternalUID = dc.InternalUID;

                // For example, a contract with Id 7 gives an entity on which MarkOld was called,
                // while Id 0 gives one on which it was not.
                if (dc.Id > 0)
                    ent.MarkOld();

                ent.Name = dc.Name;
                ent.Value = dc.Value;
                ent.Id = dc.Id;


            }

            return ent;
        }

        /// <summary>
        /// List form of the Counter conversion. It uses the same base helper as the other entity
        /// lists.
        /// </summary>
        public static EntityList<Counter> Transform(CustomListDataContract<CounterCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, new Func<CounterCreateDataContract, Counter>(Transform));
        }

        #endregion

        #endregion

        #region HorizontalTimeline

        #region HorizontalTimelineUpdateDataContract

        /// <summary>
        /// Also converts the nested item list, so one call carries a whole timeline with its items
        /// into the update contract.
        /// </summary>
        public static HorizontalTimelineUpdateDataContract TransformToUpdateAttributeGroup(HorizontalTimeline ent)
        {
            HorizontalTimelineUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new HorizontalTimelineUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // A null item list is skipped, leaving the contract's list at whatever the new
                // contract holds by default rather than an empty converted list.
                if (ent.HorizontalTimelineItemList != null)
                {
                    dc.HorizontalTimelineItemList = Transform(ent.HorizontalTimelineItemList);
                }

                dc.StartDate = ent.StartDate;
                dc.EndDate = ent.EndDate;
                dc.CurrentPhaseText = ent.CurrentPhaseText;
                dc.PreviousPhaseText = ent.PreviousPhaseText;
                dc.NextPhaseText = ent.NextPhaseText;
                dc.HeaderText = ent.HeaderText;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;


            }

            return dc;
        }

        public static CustomListDataContract<HorizontalTimelineUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<HorizontalTimeline> ents)
        {
            return TransformEntityListToDataContractList<HorizontalTimelineUpdateDataContract, HorizontalTimeline>(ents, new Func<HorizontalTimeline, HorizontalTimelineUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        /// <summary>
        /// Rebuilds a HorizontalTimeline from its update contract, including its nested items and
        /// VersionNumber.
        /// </summary>
        public static HorizontalTimeline Transform(HorizontalTimelineUpdateDataContract dc)
        {
            HorizontalTimeline ent = null;

            if (dc != null)
            {
                ent = new HorizontalTimeline();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                    ent.MarkOld();

                // As in the other direction, a null item list is not converted. The entity keeps
                // its constructor value for the list.
                if (dc.HorizontalTimelineItemList != null)
                {
                    ent.HorizontalTimelineItemList = Transform(dc.HorizontalTimelineItemList);
                }

                ent.StartDate = dc.StartDate;
                ent.EndDate = dc.EndDate;
                ent.CurrentPhaseText = dc.CurrentPhaseText;
                ent.PreviousPhaseText = dc.PreviousPhaseText;
                ent.NextPhaseText = dc.NextPhaseText;
                ent.HeaderText = dc.HeaderText;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;


            }

            return ent;
        }

        public static EntityList<HorizontalTimeline> Transform(CustomListDataContract<HorizontalTimelineUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, new Func<HorizontalTimelineUpdateDataContract, HorizontalTimeline>(Transform));
        }
        #endregion

        #endregion

        #region CompanyCounter

        #region CompanyCounterUpdateDataContract

        /// <summary>
        /// Converts a CompanyCounter into an update contract. CounterType goes through its own
        /// Transform overload rather than being copied directly.
        /// </summary>
        public static CompanyCounterUpdateDataContract TransformToUpdateAttributeGroup(CompanyCounter ent)
        {
            CompanyCounterUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new CompanyCounterUpdateDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.CompanyCode = ent.CompanyCode;
                // The counter type value is converted by the matching Transform overload, so
                // entity and contract each hold their own type for it.
                dc.CounterType = Transform(ent.CounterType);
                dc.CounterValue = ent.CounterValue;
                // LastUpdateDate is nullable and is copied only when it has a value. A null date
                // leaves the new contract's own value untouched.
                if (ent.LastUpdateDate.HasValue)
                {
                    dc.LastUpdateDate = ent.LastUpdateDate;
                }
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;


            }

            return dc;
        }

        public static CustomListDataContract<CompanyCounterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CompanyCounter> ents)
        {
            return TransformEntityListToDataContractList<CompanyCounterUpdateDataContract, CompanyCounter>(ents, new Func<CompanyCounter, CompanyCounterUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        /// <summary>
        /// Rebuilds a CompanyCounter from its update contract. It mirrors the field handling of the
        /// entity-to-contract method above.
        /// </summary>
        public static CompanyCounter Transform(CompanyCounterUpdateDataContract dc)
        {
            CompanyCounter ent = null;

            if (dc != null)
            {
                ent = new CompanyCounter();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                    ent.MarkOld();

                ent.CompanyCode = dc.CompanyCode;
                ent.CounterType = Transform(dc.CounterType);
                ent.CounterValue = dc.CounterValue;
                // Same rule as the entity-to-contract direction: a missing date is not written, so
                // the entity keeps its default.
                if (dc.LastUpdateDate.HasValue)
                {
                    ent.LastUpdateDate = dc.LastUpdateDate;
                }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;


            }

            return ent;
        }

        public static EntityList<CompanyCounter> Transform(CustomListDataContract<CompanyCounterUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, new Func<CompanyCounterUpdateDataContract, CompanyCounter>(Transform));
        }

        #endregion

        #endregion

        #region ValidationMessageObject

        #region ValidationMessageObjectCreateDataContract

        /// <summary>
        /// Builds a create contract for a validation message. It holds the text, the converted Type
        /// and the Id, with no VersionNumber.
        /// </summary>
        public static ValidationMessageObjectCreateDataContract TransformToCreateAttributeGroup(ValidationMessageObject ent)
        {
            ValidationMessageObjectCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new ValidationMessageObjectCreateDataContract();
                dc.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.MessageText = ent.MessageText;
                // Type is converted through the matching Transform overload, the same way
                // CounterType is handled for company counters.
                dc.Type = Transform(ent.Type);
                dc.Id = ent.Id;

            }

            return dc;
        }

        public static CustomListDataContract<ValidationMessageObjectCreateDataContract> TransformToCreateAttributeGroup(CustomList<ValidationMessageObject> ents)
        {
            return TransformEntityListToDataContractList<ValidationMessageObjectCreateDataContract, ValidationMessageObject>(ents, new Func<ValidationMessageObject, ValidationMessageObjectCreateDataContract>(TransformToCreateAttributeGroup));
        }

        /// <summary>
        /// Reverse of the create-contract conversion for validation messages. It follows the same
        /// MarkOld rule on Id as the other contract-to-entity methods.
        /// </summary>
        public static ValidationMessageObject Transform(ValidationMessageObjectCreateDataContract dc)
        {
            ValidationMessageObject ent = null;

            if (dc != null)
            {
                ent = new ValidationMessageObject();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                    ent.MarkOld();

                ent.MessageText = dc.MessageText;
                ent.Type = Transform(dc.Type);
                ent.Id = dc.Id;


            }

            return ent;
        }

        /// <summary>
        /// List form of the validation message conversion. Each item goes through the single-item
        /// Transform above.
        /// </summary>
        public static EntityList<ValidationMessageObject> Transform(CustomListDataContract<ValidationMessageObjectCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, new Func<ValidationMessageObjectCreateDataContract, ValidationMessageObject>(Transform));
        }

        #endregion

        #endregion

    }
}
