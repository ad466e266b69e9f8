/*
 * Converts import/export column mappings between tree-node models and service data contracts, in
 * both directions. Incoming create or update contract lists are merged into a node by InternalUID.
 * Unknown items become new child nodes, and known ones are overwritten in place by the single-item
 * Transform. TransformToCUDList goes the other way: it sorts models into new and existing entities
 * by their Id and sends removed Ids as deletions. The CUD-list overload hands its work to
 * ModelsAdapterHelper.TransformLists and passes this class's Transform method groups as delegates.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    public static partial class ImportexportModelsAdapter
    {
        /// <summary>
        /// Merges one page of create contracts into list and returns it, creating the node when
        /// list is null. When dcs is null or empty, list is returned untouched, possibly still
        /// null, and HasMoreChildNodes is not changed.
        /// </summary>
        public static NodeBase<ImpExpConfigMappingModelValueNode> Transform(NodeBase<ImpExpConfigMappingModelValueNode> list, CustomListDataContract<ImpExpConfigMappingCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<ImpExpConfigMappingModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The dictionary values are the same model instances the child nodes hold, so
                // updating them in the else branch changes the tree directly. ToDictionary throws
                // if list already holds two children with the same InternalUID.
                var dicOfExistingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ImpExpConfigMappingModel tmpModel;
                foreach (var dc in dcs.Items)
                {
                    if (!dicOfExistingModels.ContainsKey(dc.InternalUID))
                    {
                        tmpModel = Transform(null, dc);
                        list.AddChildNode(new ImpExpConfigMappingModelValueNode(tmpModel));
                        // The new model is registered right away. A later contract with the same
                        // InternalUID in this batch then updates this model instead of adding a
                        // duplicate node.
                        dicOfExistingModels.Add(dc.InternalUID, tmpModel);
                    }
                    else
                    {
                        Transform(dicOfExistingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Copies the contract into model, creating the model when it is null, and sets each copied
        /// field's OriginalValue equal to its new Value. When dc is null, model is returned
        /// unchanged, even if it is null.
        /// </summary>
        public static ImpExpConfigMappingModel Transform(ImpExpConfigMappingModel model, ImpExpConfigMappingUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ImpExpConfigMappingModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Null means the contract did not carry this field, so the model keeps both its
                // current and original values. The same rule applies to the nullable fields below.
                if (dc.IsUsedToMatch != null)
                {
                    model.IsUsedToMatch.Value = dc.IsUsedToMatch;
                    model.IsUsedToMatch.OriginalValue = model.IsUsedToMatch.Value;
                }

                if (dc.IsMandatory != null)
                {
                    model.IsMandatory.Value = dc.IsMandatory;
                    model.IsMandatory.OriginalValue = model.IsMandatory.Value;
                }

                if (dc.EntityPropertyName != null)
                {
                    model.EntityPropertyName.Value = dc.EntityPropertyName;
                    model.EntityPropertyName.OriginalValue = model.EntityPropertyName.Value;
                }

                if (dc.ExternalColumnName != null)
                {
                    model.ExternalColumnName.Value = dc.ExternalColumnName;
                    model.ExternalColumnName.OriginalValue = model.ExternalColumnName.Value;
                }

                if (dc.ExternalColumnPosition != null)
                {
                    model.ExternalColumnPosition.Value = dc.ExternalColumnPosition;
                    model.ExternalColumnPosition.OriginalValue = model.ExternalColumnPosition.Value;
                }

                if (dc.ExternalColumnFound != null)
                {
                    model.ExternalColumnFound.Value = dc.ExternalColumnFound;
                    model.ExternalColumnFound.OriginalValue = model.ExternalColumnFound.Value;
                }

                if (dc.EntityPropertyFound != null)
                {
                    model.EntityPropertyFound.Value = dc.EntityPropertyFound;
                    model.EntityPropertyFound.OriginalValue = model.EntityPropertyFound.Value;
                }

                // Id, OrderNumber and VersionNumber are copied unconditionally, so the contract
                // always overwrites them.
                model.OrderNumber.Value = dc.OrderNumber;
                model.OrderNumber.OriginalValue = model.OrderNumber.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Works exactly like the create-list overload above, including the null or empty handling
        /// and the in-batch duplicate handling, but for update contracts.
        /// </summary>
        public static NodeBase<ImpExpConfigMappingModelValueNode> Transform(NodeBase<ImpExpConfigMappingModelValueNode> list, CustomListDataContract<ImpExpConfigMappingUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<ImpExpConfigMappingModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dicOfExistingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ImpExpConfigMappingModel tmpModel;
                foreach (var dc in dcs.Items)
                {
                    if (!dicOfExistingModels.ContainsKey(dc.InternalUID))
                    {
                        tmpModel = Transform(null, dc);
                        list.AddChildNode(new ImpExpConfigMappingModelValueNode(tmpModel));
                        dicOfExistingModels.Add(dc.InternalUID, tmpModel);
                    }
                    else
                    {
                        Transform(dicOfExistingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null when model is null or there is nothing to create, update or delete. The
        /// contract and each of its three lists are created only on first use, so categories
        /// without entries stay null.
        /// </summary>
        public static ImpExpConfigMappingCUDListDataContract TransformToCUDList(ImpExpConfigMappingModelValueNodeCollectionValueNode model)
        {
            ImpExpConfigMappingCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var modelValue in model.Value)
                    {
                        // A missing Id or one at or below zero marks an unsaved row. For example,
                        // Id 0 or -3 goes to NewEntities, while Id 17 goes to ExistingEntities.
                        if (!modelValue.Value.Id.HasValue || (modelValue.Value.Id.HasValue && modelValue.Value.Id.Value <= 0))
                        {
                            if (dc == null)
                            {
                                dc = new ImpExpConfigMappingCUDListDataContract();
                            }
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<ImpExpConfigMappingCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<ImpExpConfigMappingCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(modelValue.Value));
                            // Skips the update branch, so a new row never also appears in
                            // ExistingEntities.
                            continue;
                        }
                        if (dc == null)
                        {
                            dc = new ImpExpConfigMappingCUDListDataContract();
                        }
                        if (dc.ExistingEntities == null)
                        {
                            dc.ExistingEntities = new CustomListDataContract<ImpExpConfigMappingUpdateDataContract>();
                            dc.ExistingEntities.Items = new Collections.CustomList<ImpExpConfigMappingUpdateDataContract>();
                        }
                        dc.ExistingEntities.Add(TransformToUpdate(modelValue.Value));
                    }
                }

                // Runs even when HasValue is false, so a collection that only lost rows still
                // produces a contract with just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new ImpExpConfigMappingCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    // Ids are copied as given, with no check for duplicates or for overlap with
                    // the updated rows.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// The result comes from ModelsAdapterHelper.TransformLists, which receives dc, the
        /// existing list, a fresh empty node and two Transform method groups. The delegate
        /// parameter types of TransformLists decide which overloads the two Transform method groups
        /// bind to.
        /// </summary>
        public static NodeBase<ImpExpConfigMappingModelValueNode> Transform(NodeBase<ImpExpConfigMappingModelValueNode> list, ImpExpConfigMappingCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ImpExpConfigMappingCUDListDataContract, ImpExpConfigMappingCreateDataContract, ImpExpConfigMappingUpdateDataContract, ImpExpConfigMappingModelValueNode, ImpExpConfigMappingModel>(dc,
                list,
                new NodeBase<ImpExpConfigMappingModelValueNode>(),
                Transform,
                Transform);
        }
    }
}
