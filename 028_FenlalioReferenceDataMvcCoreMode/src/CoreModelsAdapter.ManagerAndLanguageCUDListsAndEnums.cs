/*
 * Converts between MVC tree-model nodes and service data contracts for two editable entity lists
 * and three enumeration-style lists. For the editable lists, TransformToCUDList sorts each value
 * node into create or update contracts by its Id and adds removed ids as deletions. It creates the
 * contract only when there is something to send, so it stays null otherwise. The reverse Transform
 * overloads hand the contract to ModelsAdapterHelper.TransformLists. The enumeration overloads
 * wrap each contract item in a child node and unwrap it again, carrying the has-more flag both
 * ways.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        #region ReferenceDataValue
        /// <summary>
        /// Builds one contract holding creates, updates and deletes from an edited collection node.
        /// The contract and each of its three lists are created on first use. A null model, or one
        /// with no values and no removed ids, therefore returns null rather than an empty contract.
        /// Callers must handle that null.
        /// </summary>
        public static ReferenceDataManagerCUDListDataContract TransformToCUDList(ReferenceDataManagerModelValueNodeCollectionValueNode model)
        {
            ReferenceDataManagerCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var cvn in model.Value)
                    {
                        // Because && binds tighter than ||, this reads (has Id and Id <= 0) or no
                        // Id. For example, an Id of null or 0 goes to NewEntities, and an Id of 7
                        // goes to ExistingEntities.
                        if (cvn.Value.Id.HasValue && cvn.Value.Id.Value <= 0 || !cvn.Value.Id.HasValue)
                        {
                            if (dc == null)
                            {
                                dc = new ReferenceDataManagerCUDListDataContract();
                            }

                            // The list wrapper and its Items collection are created together the
                            // first time a new entity appears. Later iterations reuse them.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<ReferenceDataManagerCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<ReferenceDataManagerCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(cvn.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new ReferenceDataManagerCUDListDataContract();
                            }

                            // Set up the same way as NewEntities, but only when at least one node
                            // carries a positive Id.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<ReferenceDataManagerUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<ReferenceDataManagerUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(cvn.Value));
                        }
                    }
                }

                // Runs whether or not model.HasValue is true, so a model that only removes rows
                // still yields a contract with just DeletedEntities. Ids are copied in order, and
                // duplicates are not filtered out.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new ReferenceDataManagerCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }

            return dc;
        }

        /// <summary>
        /// Rebuilds the node list from a saved contract. It passes the existing list, a fresh empty
        /// node and two Transform method groups to the helper. The compiler binds each method group
        /// to the item-level overload whose signature matches the helper's generic parameters.
        /// </summary>
        public static NodeBase<ReferenceDataManagerModelValueNode> Transform(NodeBase<ReferenceDataManagerModelValueNode> list,
            ReferenceDataManagerCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ReferenceDataManagerCUDListDataContract, ReferenceDataManagerCreateDataContract, ReferenceDataManagerUpdateDataContract, ReferenceDataManagerModelValueNode, ReferenceDataManagerModel>(
                dc, list, new NodeBase<ReferenceDataManagerModelValueNode>(), Transform, Transform);
        }
        #endregion

        #region LanguageRefDataValue
        /// <summary>
        /// Same classification as the reference-data manager version: a null or non-positive Id
        /// becomes a create and a positive Id becomes an update, and removed ids become deletes. It
        /// also returns null when there is nothing to send.
        /// </summary>
        public static LanguageRefDataCUDListDataContract TransformToCUDList(LanguageRefDataModelValueNodeCollectionValueNode model)
        {
            LanguageRefDataCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var cvn in model.Value)
                    {
                        // Same precedence as above: a missing Id or one at or below zero counts as
                        // new.
                        if (cvn.Value.Id.HasValue && cvn.Value.Id.Value <= 0 || !cvn.Value.Id.HasValue)
                        {
                            if (dc == null)
                            {
                                dc = new LanguageRefDataCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<LanguageRefDataCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<LanguageRefDataCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(cvn.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new LanguageRefDataCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<LanguageRefDataUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<LanguageRefDataUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(cvn.Value));
                        }
                    }
                }

                // Deletions are collected even when the collection has no values, mirroring the
                // manager version.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new LanguageRefDataCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }

            return dc;
        }

        /// <summary>
        /// Language counterpart of the manager rebuild. It uses the same helper call shape with the
        /// language contract and model types.
        /// </summary>
        public static NodeBase<LanguageRefDataModelValueNode> Transform(NodeBase<LanguageRefDataModelValueNode> list,
            LanguageRefDataCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<LanguageRefDataCUDListDataContract, LanguageRefDataCreateDataContract, LanguageRefDataUpdateDataContract, LanguageRefDataModelValueNode, LanguageRefDataModel>(
                dc, list, new NodeBase<LanguageRefDataModelValueNode>(), Transform, Transform);
        }
        #endregion

        #region CUSTOM
        /// <summary>
        /// Fills a node list from an enumeration contract. A null list is replaced by an empty
        /// node. When the contract has items, the incoming list is discarded and a new node is
        /// built, not merged. For example, a list with 3 children and a contract with 2 items
        /// returns a node with 2 children. A null or empty contract returns the incoming or empty
        /// list unchanged.
        /// </summary>
        public static NodeBase<ReferenceDataTypeValueNode> Transform(NodeBase<ReferenceDataTypeValueNode> list, CustomListDataContract<ReferenceDataTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ReferenceDataTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ReferenceDataTypeValueNode>();
                // Keeps the paging flag so the view can tell that more entries exist beyond this
                // page.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new ReferenceDataTypeValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Turns a node list back into a contract and never returns null. If the node is null or
        /// has no children, the contract comes from the default constructor and Items is not set
        /// here.
        /// </summary>
        public static CustomListDataContract<ReferenceDataTypeDataContract> Transform(NodeBase<ReferenceDataTypeValueNode> node)
        {
            CustomListDataContract<ReferenceDataTypeDataContract> list = new CustomListDataContract<ReferenceDataTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<ReferenceDataTypeDataContract>();
                list.Items = new CustomList<ReferenceDataTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    // Children without a value, or whose wrapped value is empty, are skipped. The
                    // result can therefore hold fewer items than ChildNodesCount.
                    if (item.HasValue)
                    {
                        var dc = item.Value;
                        if (dc.HasValue)
                        {
                            // item.Value.Value is the contract object wrapped inside the child's
                            // value node.
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// State version of the enumeration fill. When the contract has items it replaces the list
        /// outright, and otherwise it returns the given or empty list.
        /// </summary>
        public static NodeBase<StateValueNode> Transform(NodeBase<StateValueNode> list, CustomListDataContract<StateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<StateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<StateValueNode>();
                // Has-more flag copied from the contract so paging survives the round trip.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new StateValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// State version of the reverse conversion. It always returns a contract and skips children
        /// with missing values.
        /// </summary>
        public static CustomListDataContract<StateDataContract> Transform(NodeBase<StateValueNode> node)
        {
            CustomListDataContract<StateDataContract> list = new CustomListDataContract<StateDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<StateDataContract>();
                list.Items = new CustomList<StateDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        var dc = item.Value;
                        if (dc.HasValue)
                        {
                            // Only values that pass both HasValue checks reach the contract.
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Search-order version of the enumeration fill, with the same replace-not-merge behaviour
        /// when the contract has items.
        /// </summary>
        public static NodeBase<ReferenceDataSearchOrderParamValueNode> Transform(NodeBase<ReferenceDataSearchOrderParamValueNode> list, CustomListDataContract<ReferenceDataSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ReferenceDataSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ReferenceDataSearchOrderParamValueNode>();
                // Paging flag taken from the contract before the children are added.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new ReferenceDataSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Search-order version of the reverse conversion. A null or childless node gives a
        /// default-constructed contract.
        /// </summary>
        public static CustomListDataContract<ReferenceDataSearchOrderParamDataContract> Transform(NodeBase<ReferenceDataSearchOrderParamValueNode> node)
        {
            CustomListDataContract<ReferenceDataSearchOrderParamDataContract> list = new CustomListDataContract<ReferenceDataSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<ReferenceDataSearchOrderParamDataContract>();
                list.Items = new CustomList<ReferenceDataSearchOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        var dc = item.Value;
                        if (dc.HasValue)
                        {
                            // Adds the unwrapped search-order contract, keeping the children's
                            // order.
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }

            return list;
        }
        #endregion
    }
}
