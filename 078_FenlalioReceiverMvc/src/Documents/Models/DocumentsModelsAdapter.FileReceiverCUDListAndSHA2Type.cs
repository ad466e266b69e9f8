/*
 * Converts file-receiver and SHA2-type data between MVC tree-model nodes and service data
 * contracts. TransformToCUDList sorts edited nodes and removed ids into create, update and delete
 * lists for sending to the service. The file-receiver Transform hands a returned CUD contract to
 * ModelsAdapterHelper to merge into a node list. The two SHA2 Transform overloads copy enum lists
 * between node children and a CustomListDataContract, carrying the has-more flag in both
 * directions.
 */
namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    using Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null, or when it has no value and no removed ids. The
        /// contract and each of its three lists are created only when needed, so a list with no
        /// entries stays null rather than empty.
        /// </summary>
        public static FileReceiverCUDListDataContract TransformToCUDList(FileReceiverModelValueNodeCollectionValueNode model)
        {
            FileReceiverCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (FileReceiverModelValueNode node in model.Value)
                    {
                        // A positive Id marks an existing entity, which becomes an update. A
                        // missing, zero or negative Id (for example 0 or -3) marks a new entity,
                        // which becomes a create.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (dc == null)
                            {
                                dc = new FileReceiverCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null)
                            {
                                // Both the wrapper and its Items list are set before the first
                                // Add.
                                dc.ExistingEntities = new CustomListDataContract<FileReceiverUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<FileReceiverUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new FileReceiverCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<FileReceiverCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<FileReceiverCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // Removed ids are appended as given, duplicates included. This happens even when
                // the model has no value, so the result can be a contract that only deletes.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new FileReceiverCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            return dc;
        }

        public static NodeBase<FileReceiverModelValueNode> Transform(NodeBase<FileReceiverModelValueNode> list, FileReceiverCUDListDataContract dc)
        {
            // The helper fills a fresh empty node. The two lambdas forward each item to the
            // Transform overload that matches its create or update contract type.
            return ModelsAdapterHelper.TransformLists<FileReceiverCUDListDataContract, FileReceiverCreateDataContract, FileReceiverUpdateDataContract, FileReceiverModelValueNode, FileReceiverModel>(dc, list, new NodeBase<FileReceiverModelValueNode>(), (model, item) => Transform(model, item), (model, item) => Transform(model, item));
        }

        public static NodeBase<SHA2TypeValueNode> Transform(NodeBase<SHA2TypeValueNode> list, CustomListDataContract<SHA2TypeDataContract> enumDcList)
        {
            // A null list is replaced with an empty node, so the method never returns null.
            if (list == null)
            {
                list = new NodeBase<SHA2TypeValueNode>();
            }

            // A non-empty contract list replaces the incoming list instead of merging into it. A
            // null or empty contract list returns the original list, or the new empty one.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SHA2TypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new SHA2TypeValueNode(item));
                }
            }

            return list;
        }

        public static CustomListDataContract<SHA2TypeDataContract> Transform(NodeBase<SHA2TypeValueNode> node)
        {
            // The method always returns a non-null contract. When node is null or has no children,
            // Items stays as the constructor leaves it.
            CustomListDataContract<SHA2TypeDataContract> categories = new CustomListDataContract<SHA2TypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                categories = new CustomListDataContract<SHA2TypeDataContract>();
                categories.Items = new CustomList<SHA2TypeDataContract>();
                categories.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SHA2TypeValueNode valueNode in node.ChildNodes)
                {
                    // Children with no value, or whose value has no inner value, are skipped.
                    // Items can therefore hold fewer entries than ChildNodesCount: three children
                    // with one empty give two items.
                    if (valueNode.HasValue)
                    {
                        var data = valueNode.Value;
                        if (data.HasValue)
                        {
                            categories.Items.Add(valueNode.Value.Value);
                        }
                    }
                }
            }

            return categories;
        }
    }
}
