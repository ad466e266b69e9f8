/*
 * Converts communication address field models held in an MVC tree into service data contracts and
 * back. Going out, TransformToUpdate and TransformToKeyValue walk a NodeBase's child nodes,
 * convert each node's Value with the single-model overload of the same name, and collect the
 * results into a CustomListDataContract. Coming in, there are three pairs of Transform overloads,
 * one pair each for read, create and update contracts. Each single-model overload copies contract
 * fields into a model and sets every copied field's OriginalValue equal to its Value. Each list
 * overload merges a contract list into an existing tree, matching entries by InternalUID.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
    
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes, so callers
        /// must check for null. Otherwise the list holds one update contract per child, in
        /// ChildNodes order, each built from that child's Value.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldUpdateDataContract>();
                // The loop variable's type fixes each child as a
                // CommunicationAddressFieldModelValueNode, whose Value is the model to convert.
                foreach (CommunicationAddressFieldModelValueNode model in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds the short key-value form, which carries only InternalUID, Name and Value. A null
        /// model gives a null result. Name and Value are copied only when the model's field is
        /// non-null and reports HasValue, so an absent field leaves the contract's default in
        /// place.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldKeyValueDataContract TransformToKeyValue(CommunicationAddressFieldModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldKeyValueDataContract result = null;
            if (model != null)
            {
                result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldKeyValueDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                };
                if (model.Name != null && model.Name.HasValue)
                {
                    // Name is unwrapped one level further than Value: the field's Value itself
                    // exposes a Value that holds the name.
                    result.Name = model.Name.Value.Value;
                };
                if ((model.Value != null && model.Value.HasValue))
                {
                    result.Value = model.Value.Value;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Works like the update list above: null for a null or childless tree, otherwise one
        /// key-value contract per child in order. A child whose Value is null yields a null entry.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldKeyValueDataContract> TransformToKeyValue(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldKeyValueDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldKeyValueDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldKeyValueDataContract>();
                foreach (CommunicationAddressFieldModelValueNode model in models.ChildNodes)
                {
                    result.Items.Add(TransformToKeyValue(model.Value));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Fills a model from a read contract and creates the model if none is given. When dc is
        /// null, the model passed in is returned untouched, so null in and null contract gives null
        /// back. Setting OriginalValue right after Value makes each loaded field start with both
        /// values equal.
        /// </summary>
        public static CommunicationAddressFieldModel Transform(CommunicationAddressFieldModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CommunicationAddressFieldModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                // ContentFilename is overwritten only when the contract carries one. When this
                // updates an existing model, a null in the contract keeps the model's earlier
                // filename instead of clearing it.
                if (dc.ContentFilename != null)
                {
                    model.ContentFilename.Value = dc.ContentFilename;
                    model.ContentFilename.OriginalValue = model.ContentFilename.Value;
                };
                model.Updated.Value = dc.Updated;
                model.Updated.OriginalValue = model.Updated.Value;
                if (dc.CommunicationAddressFieldsId != null)
                {
                    model.CommunicationAddressFieldsId.Value = dc.CommunicationAddressFieldsId.Value;
                    model.CommunicationAddressFieldsId.OriginalValue = model.CommunicationAddressFieldsId.Value;
                };
                // Only this read overload fills audit data. The create and update overloads skip
                // it, so their models keep whatever audit values they already had.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// Merges read contracts into a tree. A null or empty dcs returns list as given, possibly
        /// null, and leaves HasMoreChildNodes untouched. Otherwise a missing tree is created.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode>();
                // Copies the paging flag, so the tree records whether the service has more
                // entities beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID.
                var cachedEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldDataContract dc in dcs.Items)
                    {
                        // New ids become appended nodes and are also added to the cache, so a
                        // repeated id later in the same batch updates that node instead of adding
                        // it twice. Example: tree [A] and batch [B, A, B] gives [A, B]; A is
                        // updated once and B twice, with the last B's values winning.
                        if (!cachedEntities.ContainsKey(dc.InternalUID))
                        {
                            var node = Transform(null, dc);
                            list.AddChildNode(new CommunicationAddressFieldModelValueNode(node));
                            cachedEntities.Add(dc.InternalUID, node);
                        }
                        else
                        {
                            // Updates the matching model in place, so the node keeps its position
                            // in the tree.
                            Transform(cachedEntities[dc.InternalUID], dc);
                        }
                    }
            }
            return list;
        }
        
        /// <summary>
        /// Same copying as the read overload, but from a create contract. It fills no audit data
        /// and has no version number.
        /// </summary>
        public static CommunicationAddressFieldModel Transform(CommunicationAddressFieldModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CommunicationAddressFieldModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                if (dc.ContentFilename != null)
                {
                    model.ContentFilename.Value = dc.ContentFilename;
                    model.ContentFilename.OriginalValue = model.ContentFilename.Value;
                };
                model.Updated.Value = dc.Updated;
                model.Updated.OriginalValue = model.Updated.Value;
                if (dc.CommunicationAddressFieldsId != null)
                {
                    model.CommunicationAddressFieldsId.Value = dc.CommunicationAddressFieldsId.Value;
                    model.CommunicationAddressFieldsId.OriginalValue = model.CommunicationAddressFieldsId.Value;
                };
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the read list overload, but it uses the create-contract Transform for each
        /// entry.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var cachedEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldCreateDataContract dc in dcs.Items)
                    {
                        if (!cachedEntities.ContainsKey(dc.InternalUID))
                        {
                            var node = Transform(null, dc);
                            list.AddChildNode(new CommunicationAddressFieldModelValueNode(node));
                            cachedEntities.Add(dc.InternalUID, node);
                        }
                        else
                        {
                            Transform(cachedEntities[dc.InternalUID], dc);
                        }
                    }
            }
            return list;
        }
        
        /// <summary>
        /// Copies from an update contract, with the same keep-if-absent handling for
        /// ContentFilename and the parent id. It is the only overload that also sets the version
        /// number. It fills no audit data.
        /// </summary>
        public static CommunicationAddressFieldModel Transform(CommunicationAddressFieldModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CommunicationAddressFieldModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                if (dc.ContentFilename != null)
                {
                    model.ContentFilename.Value = dc.ContentFilename;
                    model.ContentFilename.OriginalValue = model.ContentFilename.Value;
                };
                model.Updated.Value = dc.Updated;
                model.Updated.OriginalValue = model.Updated.Value;
                if (dc.CommunicationAddressFieldsId != null)
                {
                    model.CommunicationAddressFieldsId.Value = dc.CommunicationAddressFieldsId.Value;
                    model.CommunicationAddressFieldsId.OriginalValue = model.CommunicationAddressFieldsId.Value;
                };
                // Unlike ContentFilename, VersionNumber is copied without a null check, so the
                // contract's value always replaces the model's.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the other list overloads, but it uses the update-contract Transform for
        /// each entry. Existing ids are updated in place and new ids are appended in batch order.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var cachedEntities = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressFieldUpdateDataContract dc in dcs.Items)
                    {
                        if (!cachedEntities.ContainsKey(dc.InternalUID))
                        {
                            var node = Transform(null, dc);
                            list.AddChildNode(new CommunicationAddressFieldModelValueNode(node));
                            cachedEntities.Add(dc.InternalUID, node);
                        }
                        else
                        {
                            Transform(cachedEntities[dc.InternalUID], dc);
                        }
                    }
            }
            return list;
        }
    }
}
