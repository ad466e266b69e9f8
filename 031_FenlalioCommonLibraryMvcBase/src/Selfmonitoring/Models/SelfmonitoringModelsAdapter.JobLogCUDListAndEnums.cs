/*
 * Converts between MVC tree-model nodes and service data contracts, for job logs and for five
 * kinds of list values: the order parameters of three searches, job actions and job events. For
 * job logs, TransformToCUDList sorts edited nodes into create, update and delete lists using each
 * node's Id and the model's removed IDs. The matching Transform passes the reverse mapping to
 * ModelsAdapterHelper.TransformLists. Each of the other five kinds has a pair of Transform
 * overloads: one builds a NodeBase of value nodes from a CustomListDataContract, and the other
 * flattens a NodeBase back into a contract, with both carrying the has-more flag across.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models
{
    public static partial class SelfmonitoringModelsAdapter
    {
        #region JobLog

        /// <summary>
        /// Returns null, not an empty contract, when model is null or yields nothing to send. Any
        /// of the three lists that no node falls into also stays null, so callers must null-check
        /// NewEntities, ExistingEntities and DeletedEntities separately.
        /// </summary>
        public static JobLogCUDListDataContract TransformToCUDList(JobLogModelValueNodeCollectionValueNode model)
        {
            JobLogCUDListDataContract enumDcList = null;

            if (model != null)
            {

                if (model.HasValue)
                {
                    foreach (JobLogModelValueNode node in model.Value)
                    {
                        // An absent, zero or negative Id marks a node not yet stored, so it
                        // becomes a create entry, and any positive Id becomes an update; for Ids
                        // null, 0 and 7 the result holds two creates and one update. Each node's
                        // Value is read directly here, so every node in model.Value must carry
                        // one.
                        if (node.Value.Id.HasValue == false || (node.Value.Id.HasValue && node.Value.Id.Value <= 0))
                        {
                            // Whichever branch first needs the contract creates it, which is how
                            // the method keeps its null result for input with nothing in it.
                            if (enumDcList == null)
                                enumDcList = new JobLogCUDListDataContract();

                            if (enumDcList.NewEntities == null)
                            {
                                enumDcList.NewEntities = new CustomListDataContract<JobLogCreateDataContract>();
                                enumDcList.NewEntities.Items = new CustomList<JobLogCreateDataContract>();
                            }

                            // Nodes keep their order within each list, because the loop adds them
                            // one by one in sequence.
                            enumDcList.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (enumDcList == null)
                                enumDcList = new JobLogCUDListDataContract();

                            if (enumDcList.ExistingEntities == null)
                            {
                                enumDcList.ExistingEntities = new CustomListDataContract<JobLogUpdateDataContract>();
                                enumDcList.ExistingEntities.Items = new CustomList<JobLogUpdateDataContract>();
                            }

                            enumDcList.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Removed IDs are read even when model has no value, so a model that only deletes
                // still produces a contract in which only DeletedEntities is set.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (enumDcList == null)
                        enumDcList = new JobLogCUDListDataContract();

                    if (enumDcList.DeletedEntities == null)
                    {
                        enumDcList.DeletedEntities = new CustomListDataContract<long>();
                        enumDcList.DeletedEntities.Items = new CustomList<long>();
                    }

                    // IDs are copied as given and in order; duplicates are kept, and none are
                    // checked against the new or existing entries.
                    foreach (long removedId in model.RemovedIds)
                    {
                        enumDcList.DeletedEntities.Add(removedId);
                    }
                }
            }

            return enumDcList;
        }

        public static NodeBase<JobLogModelValueNode> Transform(NodeBase<JobLogModelValueNode> list, JobLogCUDListDataContract dc)
        {
            // The two Transform method groups passed last are resolved by C# overload rules to
            // this class's per-item JobLog mappings, and a fresh empty NodeBase is passed in next
            // to list and dc; TransformLists decides how these are combined.
            return ModelsAdapterHelper.TransformLists<JobLogCUDListDataContract, JobLogCreateDataContract, JobLogUpdateDataContract, JobLogModelValueNode, JobLogModel>(dc, list, new NodeBase<JobLogModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region JobReportSearch

        /// <summary>
        /// A null list gives a new empty node, and a null or empty contract returns list unchanged,
        /// so a caller's existing children and has-more flag survive.
        /// </summary>
        public static NodeBase<JobReportSearchQueryOrderParamValueNode> Transform(NodeBase<JobReportSearchQueryOrderParamValueNode> list, CustomListDataContract<JobReportSearchQueryOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<JobReportSearchQueryOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When the contract has entries, the incoming list is discarded and a new node is
                // built, so old children are replaced rather than merged. Three contracts with
                // HasMoreEntities true give a node with three children and HasMoreChildNodes true,
                // which keeps paging state across the conversion.
                list = new NodeBase<JobReportSearchQueryOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (JobReportSearchQueryOrderParamDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new JobReportSearchQueryOrderParamValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Never returns null: a null node, or one without children, yields a fresh contract whose
        /// Items and HasMoreEntities stay at whatever the contract's constructor leaves.
        /// </summary>
        public static CustomListDataContract<JobReportSearchQueryOrderParamDataContract> Transform(NodeBase<JobReportSearchQueryOrderParamValueNode> node)
        {
            CustomListDataContract<JobReportSearchQueryOrderParamDataContract> enumDcList = new CustomListDataContract<JobReportSearchQueryOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<JobReportSearchQueryOrderParamDataContract>();
                enumDcList.Items = new CustomList<JobReportSearchQueryOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                // Children without a value, or with a null Value, are skipped, so the result can
                // be shorter than ChildNodesCount; three children of which one has HasValue false
                // give two items, in child order.
                foreach (JobReportSearchQueryOrderParamValueNode item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            // The inner Value is the contract itself, since Items accepts only
                            // that type.
                            enumDcList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }

        /// <summary>
        /// Works like the query order-param overload above, for the 4MVCMAN order parameters: a
        /// null or empty contract keeps list, and a non-empty one replaces it with a new node.
        /// </summary>
        public static NodeBase<JobReportSearch4MVCMANOrderParamValueNode> Transform(NodeBase<JobReportSearch4MVCMANOrderParamValueNode> list, CustomListDataContract<JobReportSearch4MVCMANOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<JobReportSearch4MVCMANOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<JobReportSearch4MVCMANOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (JobReportSearch4MVCMANOrderParamDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new JobReportSearch4MVCMANOrderParamValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Reverse of the overload above, under the same rules: the result is never null, and
        /// value-less children are left out.
        /// </summary>
        public static CustomListDataContract<JobReportSearch4MVCMANOrderParamDataContract> Transform(NodeBase<JobReportSearch4MVCMANOrderParamValueNode> node)
        {
            CustomListDataContract<JobReportSearch4MVCMANOrderParamDataContract> enumDcList = new CustomListDataContract<JobReportSearch4MVCMANOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<JobReportSearch4MVCMANOrderParamDataContract>();
                enumDcList.Items = new CustomList<JobReportSearch4MVCMANOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (JobReportSearch4MVCMANOrderParamValueNode item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            enumDcList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }

        #endregion

        #region JobAction

        /// <summary>
        /// Job actions follow the same replace-not-merge rule; HasMoreChildNodes is set only when
        /// the contract has entries, and otherwise list keeps whatever flag it already had.
        /// </summary>
        public static NodeBase<JobActionValueNode> Transform(NodeBase<JobActionValueNode> list, CustomListDataContract<JobActionDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<JobActionValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<JobActionValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (JobActionDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new JobActionValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Flattens job action nodes back into a contract, and HasMoreEntities follows the node
        /// only when the node has children.
        /// </summary>
        public static CustomListDataContract<JobActionDataContract> Transform(NodeBase<JobActionValueNode> node)
        {
            CustomListDataContract<JobActionDataContract> enumDcList = new CustomListDataContract<JobActionDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<JobActionDataContract>();
                enumDcList.Items = new CustomList<JobActionDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (JobActionValueNode item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            enumDcList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }

        #endregion

        #region JobEvent

        /// <summary>
        /// Replaces list with a new node of job events when the contract has entries, and otherwise
        /// returns list, or a new empty node if list was null.
        /// </summary>
        public static NodeBase<JobEventValueNode> Transform(NodeBase<JobEventValueNode> list, CustomListDataContract<JobEventDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<JobEventValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<JobEventValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (JobEventDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new JobEventValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Job event counterpart of the flattening overloads: the result is never null and
        /// value-less children are skipped.
        /// </summary>
        public static CustomListDataContract<JobEventDataContract> Transform(NodeBase<JobEventValueNode> node)
        {
            CustomListDataContract<JobEventDataContract> enumDcList = new CustomListDataContract<JobEventDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<JobEventDataContract>();
                enumDcList.Items = new CustomList<JobEventDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (JobEventValueNode item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            enumDcList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }

        #endregion

        #region JobLogSearch

        /// <summary>
        /// JobLogSearch order parameters follow the same rule: a non-empty contract replaces list,
        /// and anything else leaves it as it was.
        /// </summary>
        public static NodeBase<JobLogSearchQueryOrderParamValueNode> Transform(NodeBase<JobLogSearchQueryOrderParamValueNode> list, CustomListDataContract<JobLogSearchQueryOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<JobLogSearchQueryOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<JobLogSearchQueryOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (JobLogSearchQueryOrderParamDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new JobLogSearchQueryOrderParamValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// An empty or null node gives an empty, non-null contract, as it does for the other kinds.
        /// </summary>
        public static CustomListDataContract<JobLogSearchQueryOrderParamDataContract> Transform(NodeBase<JobLogSearchQueryOrderParamValueNode> node)
        {
            CustomListDataContract<JobLogSearchQueryOrderParamDataContract> enumDcList = new CustomListDataContract<JobLogSearchQueryOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<JobLogSearchQueryOrderParamDataContract>();
                enumDcList.Items = new CustomList<JobLogSearchQueryOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (JobLogSearchQueryOrderParamValueNode item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        if (item.Value != null)
                        {
                            enumDcList.Items.Add(item.Value.Value);
                        }
                    }
                }
            }

            return enumDcList;
        }

        #endregion

    }
}
