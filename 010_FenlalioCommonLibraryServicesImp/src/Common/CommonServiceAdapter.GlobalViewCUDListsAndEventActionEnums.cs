using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    /// <summary>
    /// Service adapter, containing the conversion methods
    /// (DataContract->Entity and
    /// Entity->DataContract)
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the entity list to CUD data contract list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <returns></returns>
        public static PageIdentificationCUDListDataContract Transform(EntityList<PageIdentification> list)
        {
            // TransformToUpdateAttributeGroup is passed as the per-item converter. The base class
            // applies it to each entity when building the create/update contract list.
            return TransformEntityListToCUDDataContractList<PageIdentificationCUDListDataContract, PageIdentificationCreateDataContract, PageIdentificationUpdateDataContract,PageIdentification>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified DataContract list to EntityList.
        /// </summary>
        /// <param name="dc">The DataContract list.</param>
        /// <returns></returns>
        public static EntityList<ExpiringCredits> Transform(ExpiringCreditsCUDListDataContract dc)
        {
            // The two Transform arguments bind by parameter type: one to the create contract
            // overload and one to the update contract overload. Renaming or removing either
            // single-item overload changes which method is picked, or breaks the build.
            return TransformCUDDataContractListToEntityList<ExpiringCreditsCUDListDataContract, ExpiringCreditsCreateDataContract, ExpiringCreditsUpdateDataContract, ExpiringCredits>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms the entity list to CUD data contract list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <returns></returns>
        public static ExpiringCreditsCUDListDataContract Transform(EntityList<ExpiringCredits> list)
        {
            // Entity-to-contract direction. Each entity is converted through
            // TransformToUpdateAttributeGroup inside the base helper.
            return TransformEntityListToCUDDataContractList<ExpiringCreditsCUDListDataContract, ExpiringCreditsCreateDataContract, ExpiringCreditsUpdateDataContract,ExpiringCredits>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified DataContract list to EntityList.
        /// </summary>
        /// <param name="dc">The DataContract list.</param>
        /// <returns></returns>
        public static EntityList<CompatibleVersion> Transform(CompatibleVersionCUDListDataContract dc)
        {
            // The create and update overloads are resolved by parameter type, so both single-item
            // CompatibleVersion transforms must exist with those signatures.
            return TransformCUDDataContractListToEntityList<CompatibleVersionCUDListDataContract, CompatibleVersionCreateDataContract, CompatibleVersionUpdateDataContract, CompatibleVersion>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms the entity list to CUD data contract list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <returns></returns>
        public static CompatibleVersionCUDListDataContract Transform(EntityList<CompatibleVersion> list)
        {
            return TransformEntityListToCUDDataContractList<CompatibleVersionCUDListDataContract, CompatibleVersionCreateDataContract, CompatibleVersionUpdateDataContract,CompatibleVersion>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified DataContract list to EntityList.
        /// </summary>
        /// <param name="dc">The DataContract list.</param>
        /// <returns></returns>
        public static EntityList<VerticalTimeline> Transform(VerticalTimelineCUDListDataContract dc)
        {
            // Same pattern: the base helper selects the create or update converter per item, and
            // both are bound here by overload resolution.
            return TransformCUDDataContractListToEntityList<VerticalTimelineCUDListDataContract, VerticalTimelineCreateDataContract, VerticalTimelineUpdateDataContract, VerticalTimeline>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms the entity list to CUD data contract list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <returns></returns>
        public static VerticalTimelineCUDListDataContract Transform(EntityList<VerticalTimeline> list)
        {
            return TransformEntityListToCUDDataContractList<VerticalTimelineCUDListDataContract, VerticalTimelineCreateDataContract, VerticalTimelineUpdateDataContract,VerticalTimeline>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified DataContract list to EntityList.
        /// </summary>
        /// <param name="dc">The DataContract list.</param>
        /// <returns></returns>
        public static EntityList<MetaUserAction> Transform(MetaUserActionCUDListDataContract dc)
        {
            // Both MetaUserAction single-item overloads are bound here by their contract parameter
            // types.
            return TransformCUDDataContractListToEntityList<MetaUserActionCUDListDataContract, MetaUserActionCreateDataContract, MetaUserActionUpdateDataContract, MetaUserAction>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms the entity list to CUD data contract list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <returns></returns>
        public static MetaUserActionCUDListDataContract Transform(EntityList<MetaUserAction> list)
        {
            return TransformEntityListToCUDDataContractList<MetaUserActionCUDListDataContract, MetaUserActionCreateDataContract, MetaUserActionUpdateDataContract,MetaUserAction>(list, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified DataContract list to EntityList.
        /// </summary>
        /// <param name="dc">The DataContract list.</param>
        /// <returns></returns>
        public static EntityList<GlobalView> Transform(GlobalViewCUDListDataContract dc)
        {
            // GlobalView create and update converters are bound by overload resolution on their
            // contract types.
            return TransformCUDDataContractListToEntityList<GlobalViewCUDListDataContract, GlobalViewCreateDataContract, GlobalViewUpdateDataContract, GlobalView>(dc, Transform, Transform);
        }

        /// <summary>
        /// Transforms the entity list to CUD data contract list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <returns></returns>
        public static GlobalViewCUDListDataContract Transform(EntityList<GlobalView> list)
        {
            return TransformEntityListToCUDDataContractList<GlobalViewCUDListDataContract, GlobalViewCreateDataContract, GlobalViewUpdateDataContract,GlobalView>(list, TransformToUpdateAttributeGroup);
        }
            /// <summary>
            /// Transforms the specified enum data contract value to the business entity value.
            /// </summary>
            /// <param name="enumDcValue">The enum data contract value.</param>
            /// <returns></returns>
            public static Entities.Common.CounterObjectTypeEnum Transform(Services.Contracts.Common.CounterObjectTypeDataContract enumDcValue)
            {
                // The data contract enum and the entity enum are separate types, so every member
                // needs its own explicit case in this switch.
                switch (enumDcValue)
                {
                    case Services.Contracts.Common.CounterObjectTypeDataContract.Company: return Entities.Common.CounterObjectTypeEnum.Company;
                    case Services.Contracts.Common.CounterObjectTypeDataContract.User: return Entities.Common.CounterObjectTypeEnum.User;

                }

                // Values are matched by member name, not by underlying number. Any other value,
                // such as an integer cast to the enum, falls through to this exception instead of
                // being passed on unchanged. A member added to either enum needs a case here and
                // in the reverse method, or conversions of it will throw.
                throw new NotSupportedException();
            }

            /// <summary>
            /// Transforms the specified nullable enum data contract value to the nullable business entity value.
            /// </summary>
            /// <param name="enumDcValue">The enum data contract value.</param>
            /// <returns></returns>
            public static Entities.Common.CounterObjectTypeEnum? Transform(Services.Contracts.Common.CounterObjectTypeDataContract? enumDcValue)
            {
                // Null passes through as null. Only a present value that has no case throws, so
                // "not given" and "unsupported" stay distinct.
                if (enumDcValue.HasValue)
                {
                    // Switching on the nullable itself works because each case constant is
                    // compared against the wrapped value; null has already been handled above.
                    switch (enumDcValue)
                    {
                        case Services.Contracts.Common.CounterObjectTypeDataContract.Company: return Entities.Common.CounterObjectTypeEnum.Company;
                        case Services.Contracts.Common.CounterObjectTypeDataContract.User: return Entities.Common.CounterObjectTypeEnum.User;

                    }

                    throw new NotSupportedException();
                }

                return null;
            }

            /// <summary>
            /// Transforms the specified List enum data contract value to List enum business entity value.
            /// </summary>
            /// <param name="enumDcListValue">The enum data contract list value.</param>
            /// <returns></returns>
            public static CustomList<Entities.Common.CounterObjectTypeEnum> Transform(CustomListDataContract<Services.Contracts.Common.CounterObjectTypeDataContract> enumDcListValue)
            {
                CustomList<Entities.Common.CounterObjectTypeEnum> enums = null;

                // A null or empty list yields null, never an empty list, so callers must
                // null-check the result. Only a non-empty input produces a list, and its
                // HasMoreEntities paging flag is carried over so the caller can still tell that
                // further pages exist.
                if (enumDcListValue != null && enumDcListValue.Count > 0)
                {
                    enums = new CustomList<Entities.Common.CounterObjectTypeEnum>();
                            // The flag is set right after creation so that it is kept even when
                            // all elements are present in this page.
                            enums.HasMoreEntities = enumDcListValue.HasMoreEntities;

                    // The emptiness test reads Count on the contract list but the loop walks
                    // Items, so both must describe the same elements for the result to make sense.
                    foreach (var enumDcValue in enumDcListValue.Items)
                    {
                        // Each element goes through the single-value overload, which throws
                        // NotSupportedException for any value without a case. The half-built list
                        // is then dropped and the whole call fails, so one unknown element rejects
                        // the entire list.
                        enums.Add(Transform(enumDcValue));
                    }
                }

                return enums;
            }

            /// <summary>
            /// Transforms the specified enum value from the business entity type to the data contract type.
            /// </summary>
            /// <param name="enumValue">The enum value.</param>
            /// <returns></returns>
            public static Services.Contracts.Common.CounterObjectTypeDataContract Transform(Entities.Common.CounterObjectTypeEnum enumValue)
            {
                // Members are mapped by name; the numeric values of the two enums are not relied
                // on to match.
                switch (enumValue)
                {
                    case Entities.Common.CounterObjectTypeEnum.Company: return Services.Contracts.Common.CounterObjectTypeDataContract.Company;
                    case Entities.Common.CounterObjectTypeEnum.User: return Services.Contracts.Common.CounterObjectTypeDataContract.User;

                }

                // Reverse of the contract-to-entity mapping. The two switches must list the same
                // members so that a value round-trips through the service boundary unchanged.
                throw new NotSupportedException();
            }

            /// <summary>
            /// Transforms the specified nullable enum value from the business entity type to the data contract type.
            /// </summary>
            /// <param name="enumValue">The enum value.</param>
            /// <returns></returns>
            public static Services.Contracts.Common.CounterObjectTypeDataContract? Transform(Entities.Common.CounterObjectTypeEnum? enumValue)
            {
                // Null stays null on the way out. A present but unmapped value throws rather than
                // being sent as a default.
                if (enumValue.HasValue)
                {
                    switch (enumValue)
                    {
                        case Entities.Common.CounterObjectTypeEnum.Company: return Services.Contracts.Common.CounterObjectTypeDataContract.Company;
                        case Entities.Common.CounterObjectTypeEnum.User: return Services.Contracts.Common.CounterObjectTypeDataContract.User;

                    }

                    throw new NotSupportedException();
                }

                return null;
            }

            /// <summary>
            /// Transforms the specified List enum value from the business entity type to the data contract type.
            /// </summary>
            /// <param name="enumList">The enum list value.</param>
            /// <returns></returns>
            public static CustomListDataContract<Services.Contracts.Common.CounterObjectTypeDataContract> Transform(CustomList<Entities.Common.CounterObjectTypeEnum> enumList)
            {
                CustomListDataContract<Services.Contracts.Common.CounterObjectTypeDataContract> enumDcList = null;

                // Same rule as the inbound direction: a null or empty entity list maps to a null
                // contract list rather than an empty one, and HasMoreEntities is copied only when
                // there is at least one item.
                if (enumList != null && enumList.Count > 0)
                {
                    enumDcList = new CustomListDataContract<Services.Contracts.Common.CounterObjectTypeDataContract>();

                            // Items must be created before the loop adds to it. A new contract
                            // list is not relied on to have an Items collection.
                            enumDcList.Items = new CustomList<Services.Contracts.Common.CounterObjectTypeDataContract>();
                                                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                    foreach (var enumValue in enumList)
                    {
                        enumDcList.Items.Add(Transform(enumValue));
                    }
                }

                return enumDcList;
            }
        /// <summary>
            /// Transforms the specified enum data contract value to the business entity value.
            /// </summary>
            /// <param name="enumDcValue">The enum data contract value.</param>
            /// <returns></returns>
            public static Entities.Common.EventActionEnum Transform(Services.Contracts.Common.EventActionDataContract enumDcValue)
            {
                // Member-by-member mapping keeps the contract enum independent of the entity
                // enum's numeric values.
                switch (enumDcValue)
                {

                }

                // Only ENTER and EXIT are mapped. Any other value is refused with
                // NotSupportedException rather than guessed.
                if (enumDcValue == Services.Contracts.Common.EventActionDataContract.OnChange)
                    return Entities.Common.EventActionEnum.OnChange;
                if (enumDcValue == Services.Contracts.Common.EventActionDataContract.OnClick)
                    return Entities.Common.EventActionEnum.OnClick;
                throw new NotSupportedException();
            }

            /// <summary>
            /// Transforms the specified nullable enum data contract value to the nullable business entity value.
            /// </summary>
            /// <param name="enumDcValue">The enum data contract value.</param>
            /// <returns></returns>
            public static Entities.Common.EventActionEnum? Transform(Services.Contracts.Common.EventActionDataContract? enumDcValue)
            {
                if (enumDcValue.HasValue)
                {
                    switch (enumDcValue)
                    {

                    }

                    // Thrown only for a present value without a case; a null input never reaches
                    // this point.
                    if (enumDcValue == Services.Contracts.Common.EventActionDataContract.OnChange)
                        return Entities.Common.EventActionEnum.OnChange;
                    if (enumDcValue == Services.Contracts.Common.EventActionDataContract.OnClick)
                        return Entities.Common.EventActionEnum.OnClick;
                    throw new NotSupportedException();
                }

                return null;
            }

            /// <summary>
            /// Transforms the specified List enum data contract value to List enum business entity value.
            /// </summary>
            /// <param name="enumDcListValue">The enum data contract list value.</param>
            /// <returns></returns>
            public static CustomList<Entities.Common.EventActionEnum> Transform(CustomListDataContract<Services.Contracts.Common.EventActionDataContract> enumDcListValue)
            {
                CustomList<Entities.Common.EventActionEnum> enums = null;

                // Null or empty input gives null. A non-empty list keeps its paging flag and
                // converts each element, failing as a whole on the first unmapped value.
                if (enumDcListValue != null && enumDcListValue.Count > 0)
                {
                    enums = new CustomList<Entities.Common.EventActionEnum>();
                            enums.HasMoreEntities = enumDcListValue.HasMoreEntities;

                    foreach (var enumDcValue in enumDcListValue.Items)
                    {
                        enums.Add(Transform(enumDcValue));
                    }
                }

                return enums;
            }

            /// <summary>
            /// Transforms the specified enum value from the business entity type to the data contract type.
            /// </summary>
            /// <param name="enumValue">The enum value.</param>
            /// <returns></returns>
            public static Services.Contracts.Common.EventActionDataContract Transform(Entities.Common.EventActionEnum enumValue)
            {
                switch (enumValue)
                {
                    // Mapping back to the contract enum must stay symmetric with the
                    // contract-to-entity switch.

                }

                if (enumValue == Entities.Common.EventActionEnum.OnChange)
                    return Services.Contracts.Common.EventActionDataContract.OnChange;
                if (enumValue == Entities.Common.EventActionEnum.OnClick)
                    return Services.Contracts.Common.EventActionDataContract.OnClick;
                throw new NotSupportedException();
            }

            /// <summary>
            /// Transforms the specified nullable enum value from the business entity type to the data contract type.
            /// </summary>
            /// <param name="enumValue">The enum value.</param>
            /// <returns></returns>
            public static Services.Contracts.Common.EventActionDataContract? Transform(Entities.Common.EventActionEnum? enumValue)
            {
                if (enumValue.HasValue)
                {
                    switch (enumValue)
                    {

                    }

                    if (enumValue == Entities.Common.EventActionEnum.OnChange)
                        return Services.Contracts.Common.EventActionDataContract.OnChange;
                    if (enumValue == Entities.Common.EventActionEnum.OnClick)
                        return Services.Contracts.Common.EventActionDataContract.OnClick;
                    throw new NotSupportedException();
                }

                return null;
            }

            /// <summary>
            /// Transforms the specified List enum value from the business entity type to the data contract type.
            /// </summary>
            /// <param name="enumList">The enum list value.</param>
            /// <returns></returns>
            public static CustomListDataContract<Services.Contracts.Common.EventActionDataContract> Transform(CustomList<Entities.Common.EventActionEnum> enumList)
            {
                CustomListDataContract<Services.Contracts.Common.EventActionDataContract> enumDcList = null;

                // Empty or null entity lists produce a null contract list. The Items collection is
                // created before elements are added.
                if (enumList != null && enumList.Count > 0)
                {
                    enumDcList = new CustomListDataContract<Services.Contracts.Common.EventActionDataContract>();

                            enumDcList.Items = new CustomList<Services.Contracts.Common.EventActionDataContract>();
                                                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                    foreach (var enumValue in enumList)
                    {
                        enumDcList.Items.Add(Transform(enumValue));
                    }
                }

                return enumDcList;
            }
        /// <summary>
            /// Transforms the specified enum data contract value to the business entity value.
            /// </summary>
            /// <param name="enumDcValue">The enum data contract value.</param>
            /// <returns></returns>
            public static Entities.Common.OpportunityDossierWorkspaceActionsEnum Transform(Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract enumDcValue)
            {
                // The entity value is chosen by name, not by casting, so the numeric layouts of
                // the two enums may differ.
                switch (enumDcValue)
                {
                    case Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract.Actions: return Entities.Common.OpportunityDossierWorkspaceActionsEnum.Actions;
                    case Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract.NotInterestedDecline: return Entities.Common.OpportunityDossierWorkspaceActionsEnum.NotInterestedDecline;

                }

                // Both workspace action members are mapped by name in each direction. A new member
                // needs matching cases in all four single-value methods.
                throw new NotSupportedException();
            }

            /// <summary>
            /// Transforms the specified nullable enum data contract value to the nullable business entity value.
            /// </summary>
            /// <param name="enumDcValue">The enum data contract value.</param>
            /// <returns></returns>
            public static Entities.Common.OpportunityDossierWorkspaceActionsEnum? Transform(Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract? enumDcValue)
            {
                if (enumDcValue.HasValue)
                {
                    switch (enumDcValue)
                    {
                        case Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract.Actions: return Entities.Common.OpportunityDossierWorkspaceActionsEnum.Actions;
                        case Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract.NotInterestedDecline: return Entities.Common.OpportunityDossierWorkspaceActionsEnum.NotInterestedDecline;

                    }

                    throw new NotSupportedException();
                }

                return null;
            }

            /// <summary>
            /// Transforms the specified List enum data contract value to List enum business entity value.
            /// </summary>
            /// <param name="enumDcListValue">The enum data contract list value.</param>
            /// <returns></returns>
            public static CustomList<Entities.Common.OpportunityDossierWorkspaceActionsEnum> Transform(CustomListDataContract<Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract> enumDcListValue)
            {
                CustomList<Entities.Common.OpportunityDossierWorkspaceActionsEnum> enums = null;

                // Null or empty input returns null. Otherwise the paging flag is copied and every
                // element must map, or the call throws.
                if (enumDcListValue != null && enumDcListValue.Count > 0)
                {
                    enums = new CustomList<Entities.Common.OpportunityDossierWorkspaceActionsEnum>();
                            enums.HasMoreEntities = enumDcListValue.HasMoreEntities;

                    foreach (var enumDcValue in enumDcListValue.Items)
                    {
                        enums.Add(Transform(enumDcValue));
                    }
                }

                return enums;
            }

            /// <summary>
            /// Transforms the specified enum value from the business entity type to the data contract type.
            /// </summary>
            /// <param name="enumValue">The enum value.</param>
            /// <returns></returns>
            public static Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract Transform(Entities.Common.OpportunityDossierWorkspaceActionsEnum enumValue)
            {
                // The reverse switch must stay in step with the contract-to-entity switch so that
                // values survive a round trip.
                switch (enumValue)
                {
                    case Entities.Common.OpportunityDossierWorkspaceActionsEnum.Actions: return Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract.Actions;
                    case Entities.Common.OpportunityDossierWorkspaceActionsEnum.NotInterestedDecline: return Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract.NotInterestedDecline;

                }

                throw new NotSupportedException();
            }

            /// <summary>
            /// Transforms the specified nullable enum value from the business entity type to the data contract type.
            /// </summary>
            /// <param name="enumValue">The enum value.</param>
            /// <returns></returns>
            public static Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract? Transform(Entities.Common.OpportunityDossierWorkspaceActionsEnum? enumValue)
            {
                if (enumValue.HasValue)
                {
                    switch (enumValue)
                    {
                        case Entities.Common.OpportunityDossierWorkspaceActionsEnum.Actions: return Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract.Actions;
                        case Entities.Common.OpportunityDossierWorkspaceActionsEnum.NotInterestedDecline: return Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract.NotInterestedDecline;

                    }

                    throw new NotSupportedException();
                }

                return null;
            }

            /// <summary>
            /// Transforms the specified List enum value from the business entity type to the data contract type.
            /// </summary>
            /// <param name="enumList">The enum list value.</param>
            /// <returns></returns>
            public static CustomListDataContract<Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract> Transform(CustomList<Entities.Common.OpportunityDossierWorkspaceActionsEnum> enumList)
            {
                CustomListDataContract<Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract> enumDcList = null;

                // Null or empty gives null. Items is created first, then filled in source order
                // with the paging flag preserved.
                if (enumList != null && enumList.Count > 0)
                {
                    enumDcList = new CustomListDataContract<Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract>();

                            enumDcList.Items = new CustomList<Services.Contracts.Common.OpportunityDossierWorkspaceActionsDataContract>();
                                                enumDcList.HasMoreEntities = enumList.HasMoreEntities;

                    foreach (var enumValue in enumList)
                    {
                        enumDcList.Items.Add(Transform(enumValue));
                    }
                }

                return enumDcList;
            }
        /// <summary>
        /// Transforms the specified enum data contract value to the business entity value.
        /// </summary>
        /// <param name="enumDcValue">The enum data contract value.</param>
        /// <returns></returns>
        public static Entities.Common.CreditPackExpirationPeriodEnum Transform(Services.Contracts.Common.CreditPackExpirationPeriodDataContract enumDcValue)
        {
            // Contract values map one-to-one by name onto entity periods.
            switch (enumDcValue)
            {
                case Services.Contracts.Common.CreditPackExpirationPeriodDataContract.TimeFrame: return Entities.Common.CreditPackExpirationPeriodEnum.TimeFrame;
                case Services.Contracts.Common.CreditPackExpirationPeriodDataContract.DatePeriod: return Entities.Common.CreditPackExpirationPeriodEnum.DatePeriod;
            }

            // Only ONE_YEAR and TWO_YEAR are accepted. Any other expiration period value throws
            // instead of being mapped to a default period.
            throw new NotSupportedException();
        }
    }
}
