/*
 * Converts between entity lists and the CUD list data contracts used at the service boundary, with
 * one pair of static Transform overloads per entity type. Each contract-to-entity overload hands
 * the incoming list contract to the generic TransformCUDDataContractListToEntityList helper, along
 * with two Transform method groups. Each entity-to-contract overload hands the entity list to
 * TransformEntityListToCUDDataContractList, along with TransformToUpdateAttributeGroup. Nothing is
 * stored and every method returns the helper's result directly, so calls need no particular order.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        #region DateRule
        /// <summary>
        /// Only the entity-to-contract direction is declared for DateRule; no overload here turns a
        /// DateRule CUD list contract back into entities.
        /// </summary>
        public static DateRuleCUDListDataContract Transform(EntityList<DateRule> list)
        {
            // The type arguments follow the helper's order: list contract, create contract, update
            // contract, entity. TransformToUpdateAttributeGroup is passed as a method group, so
            // the compiler binds whichever overload fits the helper's delegate parameter for
            // DateRule. Adding another overload with the same parameter shape would make this call
            // ambiguous and stop it compiling.
            return TransformEntityListToCUDDataContractList<DateRuleCUDListDataContract, DateRuleCreateDataContract, DateRuleUpdateDataContract, DateRule>(list,
                TransformToUpdateAttributeGroup);
        }
        #endregion DateRule

        #region HorizontalTimeline
        /// <summary>
        /// Contract-to-entity direction for HorizontalTimeline, producing an EntityList from the
        /// CUD list contract.
        /// </summary>
        public static EntityList<HorizontalTimeline> Transform(HorizontalTimelineCUDListDataContract dc)
        {
            // The name Transform is passed twice. Each argument is resolved on its own against the
            // delegate type of the helper parameter it fills, so the two can bind to different
            // Transform overloads. The type arguments are given explicitly, so the compiler does
            // not have to infer them from these method groups.
            return TransformCUDDataContractListToEntityList<HorizontalTimelineCUDListDataContract,
                HorizontalTimelineCreateDataContract,
                HorizontalTimelineUpdateDataContract, HorizontalTimeline>(dc, Transform, Transform);
        }

        /// <summary>
        /// Reverse of the overload above; overload resolution separates the two because one takes a
        /// contract and the other an EntityList.
        /// </summary>
        public static HorizontalTimelineCUDListDataContract Transform(EntityList<HorizontalTimeline> list)
        {
            // The first type argument fixes which CUD list contract type the helper builds and
            // returns here.
            return TransformEntityListToCUDDataContractList<HorizontalTimelineCUDListDataContract,
                HorizontalTimelineCreateDataContract,
                HorizontalTimelineUpdateDataContract, HorizontalTimeline>(list, TransformToUpdateAttributeGroup);
        }
        #endregion HorizontalTimeline

        #region VerticalTimelineItem
        /// <summary>
        /// Same contract-to-entity pattern for VerticalTimelineItem. Only the parameter type tells
        /// this overload apart from the other Transform overloads, so callers pick it just by the
        /// static type of their argument.
        /// </summary>
        public static EntityList<VerticalTimelineItem> Transform(VerticalTimelineItemCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<VerticalTimelineItemCUDListDataContract,
                VerticalTimelineItemCreateDataContract,
                VerticalTimelineItemUpdateDataContract, VerticalTimelineItem>(dc, Transform, Transform);
        }

        /// <summary>
        /// Entity-to-contract counterpart for VerticalTimelineItem, again delegating the per-item
        /// work through TransformToUpdateAttributeGroup.
        /// </summary>
        public static VerticalTimelineItemCUDListDataContract Transform(EntityList<VerticalTimelineItem> list)
        {
            return TransformEntityListToCUDDataContractList<VerticalTimelineItemCUDListDataContract,
                VerticalTimelineItemCreateDataContract,
                VerticalTimelineItemUpdateDataContract, VerticalTimelineItem>(list, TransformToUpdateAttributeGroup);
        }
        #endregion VerticalTimelineItem

        #region FolderArgument
        /// <summary>
        /// FolderArgument contract-to-entity conversion. Like every region, it relies on a
        /// Transform overload existing for each of the two delegate parameters the helper expects
        /// for FolderArgument; if one is removed, this line no longer compiles.
        /// </summary>
        public static EntityList<FolderArgument> Transform(FolderArgumentCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<FolderArgumentCUDListDataContract,
                FolderArgumentCreateDataContract,
                FolderArgumentUpdateDataContract, FolderArgument>(dc, Transform, Transform);
        }

        /// <summary>
        /// FolderArgument entity-to-contract conversion, with the same four type arguments as the
        /// overload above in the same order.
        /// </summary>
        public static FolderArgumentCUDListDataContract Transform(EntityList<FolderArgument> list)
        {
            return TransformEntityListToCUDDataContractList<FolderArgumentCUDListDataContract,
                FolderArgumentCreateDataContract,
                FolderArgumentUpdateDataContract, FolderArgument>(list, TransformToUpdateAttributeGroup);
        }
        #endregion FolderArgument

        #region ViewModel
        /// <summary>
        /// ViewModel contract-to-entity conversion. The generic arguments must list the create
        /// contract before the update contract, matching the helper's type parameter order used in
        /// every other region.
        /// </summary>
        public static EntityList<ViewModel> Transform(ViewModelCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<ViewModelCUDListDataContract, ViewModelCreateDataContract,
                ViewModelUpdateDataContract, ViewModel>(dc, Transform, Transform);
        }

        /// <summary>
        /// ViewModel entity-to-contract conversion through the shared generic helper.
        /// </summary>
        public static ViewModelCUDListDataContract Transform(EntityList<ViewModel> list)
        {
            return TransformEntityListToCUDDataContractList<ViewModelCUDListDataContract, ViewModelCreateDataContract,
                ViewModelUpdateDataContract, ViewModel>(list, TransformToUpdateAttributeGroup);
        }
        #endregion ViewModel

        #region SelectOptionModel
        /// <summary>
        /// SelectOptionModel contract-to-entity conversion, delegating to the same generic helper
        /// as the other regions.
        /// </summary>
        public static EntityList<SelectOptionModel> Transform(SelectOptionModelCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<SelectOptionModelCUDListDataContract,
                SelectOptionModelCreateDataContract,
                SelectOptionModelUpdateDataContract, SelectOptionModel>(dc, Transform, Transform);
        }

        /// <summary>
        /// SelectOptionModel entity-to-contract conversion; the return type and the first type
        /// argument name the same list contract type.
        /// </summary>
        public static SelectOptionModelCUDListDataContract Transform(EntityList<SelectOptionModel> list)
        {
            return TransformEntityListToCUDDataContractList<SelectOptionModelCUDListDataContract,
                SelectOptionModelCreateDataContract,
                SelectOptionModelUpdateDataContract, SelectOptionModel>(list, TransformToUpdateAttributeGroup);
        }
        #endregion SelectOptionModel

        #region ContentItem
        /// <summary>
        /// ContentItem contract-to-entity conversion; the method-group arguments resolve to
        /// ContentItem-specific Transform overloads because the type arguments fix the delegate
        /// types.
        /// </summary>
        public static EntityList<ContentItem> Transform(ContentItemCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<ContentItemCUDListDataContract,
                ContentItemCreateDataContract,
                ContentItemUpdateDataContract, ContentItem>(dc, Transform, Transform);
        }

        /// <summary>
        /// ContentItem entity-to-contract conversion.
        /// </summary>
        public static ContentItemCUDListDataContract Transform(EntityList<ContentItem> list)
        {
            return TransformEntityListToCUDDataContractList<ContentItemCUDListDataContract,
                ContentItemCreateDataContract,
                ContentItemUpdateDataContract, ContentItem>(list, TransformToUpdateAttributeGroup);
        }
        #endregion ContentItem

        #region CompanyCounter
        /// <summary>
        /// CompanyCounter contract-to-entity conversion, following the same pairing as the other
        /// regions.
        /// </summary>
        public static EntityList<CompanyCounter> Transform(CompanyCounterCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CompanyCounterCUDListDataContract,
                CompanyCounterCreateDataContract,
                CompanyCounterUpdateDataContract, CompanyCounter>(dc, Transform, Transform);
        }

        /// <summary>
        /// CompanyCounter entity-to-contract conversion.
        /// </summary>
        public static CompanyCounterCUDListDataContract Transform(EntityList<CompanyCounter> list)
        {
            return TransformEntityListToCUDDataContractList<CompanyCounterCUDListDataContract,
                CompanyCounterCreateDataContract,
                CompanyCounterUpdateDataContract, CompanyCounter>(list, TransformToUpdateAttributeGroup);
        }
        #endregion CompanyCounter

        #region Folder
        /// <summary>
        /// Folder contract-to-entity conversion. It is separate from the FolderArgument overloads
        /// because the contract types differ.
        /// </summary>
        public static EntityList<Folder> Transform(FolderCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<FolderCUDListDataContract,
                FolderCreateDataContract,
                FolderUpdateDataContract, Folder>(dc, Transform, Transform);
        }

        /// <summary>
        /// Folder entity-to-contract conversion.
        /// </summary>
        public static FolderCUDListDataContract Transform(EntityList<Folder> list)
        {
            return TransformEntityListToCUDDataContractList<FolderCUDListDataContract, FolderCreateDataContract,
                FolderUpdateDataContract, Folder>(list, TransformToUpdateAttributeGroup);
        }
        #endregion Folder

        #region LongValuePair
        /// <summary>
        /// LongValuePair contract-to-entity conversion through the generic helper.
        /// </summary>
        public static EntityList<LongValuePair> Transform(LongValuePairCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<LongValuePairCUDListDataContract,
                LongValuePairCreateDataContract,
                LongValuePairUpdateDataContract, LongValuePair>(dc, Transform, Transform);
        }

        /// <summary>
        /// LongValuePair entity-to-contract conversion.
        /// </summary>
        public static LongValuePairCUDListDataContract Transform(EntityList<LongValuePair> list)
        {
            return TransformEntityListToCUDDataContractList<LongValuePairCUDListDataContract,
                LongValuePairCreateDataContract,
                LongValuePairUpdateDataContract, LongValuePair>(list, TransformToUpdateAttributeGroup);
        }
        #endregion LongValuePair

        #region KeyListValuePair
        /// <summary>
        /// KeyListValuePair contract-to-entity conversion through the generic helper.
        /// </summary>
        public static EntityList<KeyListValuePair> Transform(KeyListValuePairCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<KeyListValuePairCUDListDataContract,
                KeyListValuePairCreateDataContract,
                KeyListValuePairUpdateDataContract, KeyListValuePair>(dc, Transform, Transform);
        }

        /// <summary>
        /// KeyListValuePair entity-to-contract conversion.
        /// </summary>
        public static KeyListValuePairCUDListDataContract Transform(EntityList<KeyListValuePair> list)
        {
            return TransformEntityListToCUDDataContractList<KeyListValuePairCUDListDataContract,
                KeyListValuePairCreateDataContract,
                KeyListValuePairUpdateDataContract, KeyListValuePair>(list, TransformToUpdateAttributeGroup);
        }
        #endregion KeyListValuePair

        #region ValidationMessageObject
        /// <summary>
        /// The expression is wrapped over more lines than in the other regions but has the same
        /// shape: four type arguments, then the input and the two Transform method groups.
        /// </summary>
        public static EntityList<ValidationMessageObject> Transform(ValidationMessageObjectCUDListDataContract dc)
        {
            return
                TransformCUDDataContractListToEntityList<ValidationMessageObjectCUDListDataContract,
                    ValidationMessageObjectCreateDataContract,
                    ValidationMessageObjectUpdateDataContract, ValidationMessageObject>(dc, Transform,
                    Transform);
        }

        /// <summary>
        /// ValidationMessageObject entity-to-contract conversion, wrapped like the overload above,
        /// with the entity list followed by TransformToUpdateAttributeGroup.
        /// </summary>
        public static ValidationMessageObjectCUDListDataContract Transform(EntityList<ValidationMessageObject> list)
        {
            return
                TransformEntityListToCUDDataContractList<ValidationMessageObjectCUDListDataContract,
                    ValidationMessageObjectCreateDataContract,
                    ValidationMessageObjectUpdateDataContract, ValidationMessageObject>(list,
                    TransformToUpdateAttributeGroup);
        }
        #endregion ValidationMessageObject

        #region CounterTypeMapping
        /// <summary>
        /// CounterTypeMapping contract-to-entity conversion.
        /// </summary>
        public static EntityList<CounterTypeMapping> Transform(CounterTypeMappingCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<CounterTypeMappingCUDListDataContract,
                CounterTypeMappingCreateDataContract,
                CounterTypeMappingUpdateDataContract, CounterTypeMapping>(dc, Transform, Transform);
        }

        /// <summary>
        /// CounterTypeMapping entity-to-contract conversion.
        /// </summary>
        public static CounterTypeMappingCUDListDataContract Transform(EntityList<CounterTypeMapping> list)
        {
            return TransformEntityListToCUDDataContractList<CounterTypeMappingCUDListDataContract,
                CounterTypeMappingCreateDataContract,
                CounterTypeMappingUpdateDataContract, CounterTypeMapping>(list, TransformToUpdateAttributeGroup);
        }
        #endregion CounterTypeMapping

        #region Owner
        /// <summary>
        /// Owner contract-to-entity conversion. Adding or changing a Transform overload that takes
        /// an Owner contract changes which method these method-group arguments bind to.
        /// </summary>
        public static EntityList<Owner> Transform(OwnerCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<OwnerCUDListDataContract,
                OwnerCreateDataContract,
                OwnerUpdateDataContract, Owner>(dc, Transform, Transform);
        }

        /// <summary>
        /// Owner entity-to-contract conversion, the last pair handled by this adapter part.
        /// </summary>
        public static OwnerCUDListDataContract Transform(EntityList<Owner> list)
        {
            return TransformEntityListToCUDDataContractList<OwnerCUDListDataContract, OwnerCreateDataContract,
                OwnerUpdateDataContract, Owner>(list, TransformToUpdateAttributeGroup);
        }
        #endregion Owner
    }
}
