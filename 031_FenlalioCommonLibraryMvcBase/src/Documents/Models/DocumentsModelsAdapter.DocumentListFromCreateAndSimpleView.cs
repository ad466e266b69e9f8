/*
 * Merges batches of document data contracts into a tree node whose children wrap document models,
 * keyed by InternalUID. Each list overload indexes the current children in a dictionary, then
 * updates matching models in place and appends new nodes for unseen IDs. The single-model overload
 * copies the contract fields and sets each OriginalValue to the copied value. A null or empty
 * batch returns the passed list unchanged, even when it is null.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        public static NodeBase<DocumentModelValueNode> Transform(NodeBase<DocumentModelValueNode> list, CustomListDataContract<DocumentCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<DocumentModelValueNode>();
                // The paging flag comes from the latest batch, even when every item matches an
                // existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing children share an InternalUID.
                var temp_dict_list = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!temp_dict_list.ContainsKey(item.InternalUID))
                    {
                        DocumentModel temp_model = Transform((DocumentModel)null, item);
                        list.AddChildNode(new DocumentModelValueNode(temp_model));
                        // Registering the new model means a repeated UID later in the same batch
                        // updates this node. For example, two items with the same UID give one
                        // node holding the second item's values.
                        temp_dict_list.Add(item.InternalUID, temp_model);
                    }
                    else
                    {
                        // The model is changed in place, so the return value is not needed.
                        Transform(temp_dict_list[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        public static DocumentModel Transform(DocumentModel model, DocumentSimpleViewDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new DocumentModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just copied makes the field start unchanged
                // relative to the contract.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // A null Description leaves the model's current description as it was.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.IsSigned.Value = dc.IsSigned;
                model.IsSigned.OriginalValue = model.IsSigned.Value;
                // Without a value, IsConfidential keeps whatever the model already held.
                if (dc.IsConfidential.HasValue)
                {
                    model.IsConfidential.Value = dc.IsConfidential.Value;
                    model.IsConfidential.OriginalValue = model.IsConfidential.Value;
                }
            }
            // With a null contract, the model comes back untouched and may be null.
            return model;
        }

        public static NodeBase<DocumentModelValueNode> Transform(NodeBase<DocumentModelValueNode> list, CustomListDataContract<DocumentSimpleViewDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<DocumentModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The same UID matching is applied to simple-view items.
                var temp_dict_list = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!temp_dict_list.ContainsKey(item.InternalUID))
                    {
                        DocumentModel temp_model = Transform((DocumentModel)null, item);
                        list.AddChildNode(new DocumentModelValueNode(temp_model));
                        temp_dict_list.Add(item.InternalUID, temp_model);
                    }
                    else
                    {
                        Transform(temp_dict_list[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
    }
}
