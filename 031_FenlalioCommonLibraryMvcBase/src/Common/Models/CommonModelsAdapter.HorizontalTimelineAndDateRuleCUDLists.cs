/*
 * Converts three kinds of editable collections (horizontal timeline items, date rules and
 * horizontal timelines) into create/update/delete change sets, and maps those change sets back
 * onto node lists. Each TransformToCUDList walks the collection's values and sorts each model by
 * its Id into a create or an update entry, then copies the collection's RemovedIds into the delete
 * list. The Transform overloads hand the reverse mapping to ModelsAdapterHelper.TransformLists,
 * passing the overloads of this partial class as converters. The three method pairs follow one
 * pattern and differ only in their types.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {

        /// <summary>
        /// Builds the change set for timeline items. It returns null when the model is null, or
        /// when it has no values and no removed ids, so callers must treat null as "no changes".
        /// </summary>
        public static HorizontalTimelineItemCUDListDataContract TransformToCUDList(HorizontalTimelineItemModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entry is needed, so an empty input never yields an empty
            // contract.
            HorizontalTimelineItemCUDListDataContract dc = null;
            if (model != null)
            {
                // Removed ids are read even when HasValue is false, so a change set can hold only
                // deletions.
                if (model.HasValue)
                {
                    foreach (HorizontalTimelineItemModelValueNode m in model.Value)
                    {
                        // An Id that is missing or not positive marks a new item: Id 0 or -3 goes
                        // to NewEntities, while Id 5 goes to ExistingEntities.
                        if (!m.Value.Id.HasValue || m.Value.Id.Value <= 0)
                        {
                            // The contract and each of its lists are created on first use, so a
                            // list that never gets an entry stays null rather than empty.
                            if (dc == null)
                                dc = new HorizontalTimelineItemCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<HorizontalTimelineItemCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<HorizontalTimelineItemCreateDataContract>();
                            }
                            // Items are added in the order of the source collection, and each is
                            // converted by the TransformToCreate overload for this model type.
                            dc.NewEntities.Add(TransformToCreate(m.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new HorizontalTimelineItemCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<HorizontalTimelineItemUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<HorizontalTimelineItemUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                    }
                }
                // This is true only for a non-null RemovedIds with at least one entry, so an empty
                // list adds nothing and leaves DeletedEntities null.
                if (!(model.RemovedIds == null || model.RemovedIds.Count <= 0))
                {
                    if (dc == null)
                        dc = new HorizontalTimelineItemCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in order as given, and duplicates are not filtered out.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // The result may be null, or it may hold any subset of the three lists.
            return dc;
        }

        /// <summary>
        /// Maps a timeline item change set back onto a node list by delegating to the shared
        /// helper.
        /// </summary>
        public static NodeBase<HorizontalTimelineItemModelValueNode> Transform(NodeBase<HorizontalTimelineItemModelValueNode> list, HorizontalTimelineItemCUDListDataContract dc)
        {
            // A new NodeBase is built on each call and passed as the third argument. The two
            // Transform method groups are bound by the compiler to the overloads whose signatures
            // match the helper's delegate parameters.
            return ModelsAdapterHelper.TransformLists<HorizontalTimelineItemCUDListDataContract, HorizontalTimelineItemCreateDataContract, HorizontalTimelineItemUpdateDataContract, HorizontalTimelineItemModelValueNode, HorizontalTimelineItemModel>(dc, list, new NodeBase<HorizontalTimelineItemModelValueNode>(), Transform, Transform);
        }


        /// <summary>
        /// Builds the date rule change set by the same rules as the timeline item version. It
        /// returns null when there is nothing to create, update or delete.
        /// </summary>
        public static DateRuleCUDListDataContract TransformToCUDList(DateRuleModelValueNodeCollectionValueNode model)
        {
            DateRuleCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (DateRuleModelValueNode m in model.Value)
                    {
                        // Date rules follow the same split: a null Id or one of 0 or less means
                        // create, and a positive Id means update.
                        if (!m.Value.Id.HasValue || m.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new DateRuleCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<DateRuleCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<DateRuleCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(m.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new DateRuleCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<DateRuleUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<DateRuleUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                    }
                }
                // Deletions for date rules are gathered after all values, whether or not any
                // values exist.
                if (!(model.RemovedIds == null || model.RemovedIds.Count <= 0))
                {
                    if (dc == null)
                        dc = new DateRuleCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // Null here means the date rule collection had no values and no removed ids, or was
            // itself null.
            return dc;
        }

        /// <summary>
        /// Reverse mapping for date rules. The type arguments fix the create, update, node and
        /// model types that the helper works with.
        /// </summary>
        public static NodeBase<DateRuleModelValueNode> Transform(NodeBase<DateRuleModelValueNode> list, DateRuleCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<DateRuleCUDListDataContract, DateRuleCreateDataContract, DateRuleUpdateDataContract, DateRuleModelValueNode, DateRuleModel>(dc, list, new NodeBase<DateRuleModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Builds the change set for whole horizontal timelines. It classifies entries by Id and
        /// collects removed ids just as the other two methods do.
        /// </summary>
        public static HorizontalTimelineCUDListDataContract TransformToCUDList(HorizontalTimelineModelValueNodeCollectionValueNode model)
        {
            HorizontalTimelineCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (HorizontalTimelineModelValueNode m in model.Value)
                    {
                        // A timeline whose Id is missing or not positive is sent as a create, and
                        // any other is sent as an update.
                        if (!m.Value.Id.HasValue || m.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new HorizontalTimelineCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<HorizontalTimelineCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<HorizontalTimelineCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(m.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new HorizontalTimelineCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<HorizontalTimelineUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<HorizontalTimelineUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                    }
                }
                // Removed timeline ids fill DeletedEntities only when at least one id is present.
                if (!(model.RemovedIds == null || model.RemovedIds.Count <= 0))
                {
                    if (dc == null)
                        dc = new HorizontalTimelineCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // Callers get null when the timeline collection is null, or when it holds neither
            // values nor removed ids.
            return dc;
        }

        /// <summary>
        /// Reverse mapping for horizontal timelines, passing a fresh NodeBase and this class's
        /// Transform overloads to ModelsAdapterHelper.TransformLists.
        /// </summary>
        public static NodeBase<HorizontalTimelineModelValueNode> Transform(NodeBase<HorizontalTimelineModelValueNode> list, HorizontalTimelineCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<HorizontalTimelineCUDListDataContract, HorizontalTimelineCreateDataContract, HorizontalTimelineUpdateDataContract, HorizontalTimelineModelValueNode, HorizontalTimelineModel>(dc, list, new NodeBase<HorizontalTimelineModelValueNode>(), Transform, Transform);
        }


    }
}
