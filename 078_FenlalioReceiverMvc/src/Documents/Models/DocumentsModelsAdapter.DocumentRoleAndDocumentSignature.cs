/*
 * Converts document role and document signature data between MVC models and service data
 * contracts, in both directions. The model-to-contract methods copy a field only when its wrapper
 * exists and HasValue, so unset fields keep the contract's defaults. The contract-to-model methods
 * assign each value and then set OriginalValue to the same value, so the two match right after
 * loading. The list overloads walk the direct child nodes of a NodeBase tree: outgoing ones map
 * each child to a contract, and incoming ones merge contracts into an existing tree keyed by
 * InternalUID.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    /// <summary>
    /// Contains all implementation of the adapter pattern for DataContract <-> MvcModel
    /// </summary>
    public static partial class DocumentsModelsAdapter
    {
                     
        /// <summary>
        /// Transform the DocumentRoleModel into update DocumentRoleDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static DocumentRoleUpdateDataContract TransformToUpdate(DocumentRoleModel model)
        {
            // Stays null when model is null, so callers get a null contract rather than an empty
            // one.
            DocumentRoleUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new DocumentRoleUpdateDataContract();

                // Because model was already tested above, InternalUID is copied in every case,
                // unlike the other fields, which are gated on HasValue.
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
            
                // A field is copied only when its wrapper is non-null and HasValue; otherwise the
                // contract field keeps its default, so an unset DocName is simply not filled in.
                if (model.DocName != null && model.DocName.HasValue)
                {
                    dc.DocName = model.DocName.Value;
                }
            
                if (model.DocId != null && model.DocId.HasValue)
                {
                    dc.DocId = model.DocId.Value;
                }
            
                if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
                {
                    // The wrapper's Value is unwrapped a second time with .Value to reach the
                    // contract's field type; the same pattern applies to Id and VersionNumber
                    // below.
                    dc.IsEncrypted = model.IsEncrypted.Value.Value;
                }
            
                if (model.Role != null && model.Role.HasValue)
                {
                    dc.Role = model.Role.Value;
                }
            
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // Of the three DocumentRole contract types in this file, VersionNumber is set
                    // only on the update contract.
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            
            }
            return dc;
        }

        /// <summary>
        /// Transform a list of DocumentRoleModel into update DataContract list
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<DocumentRoleUpdateDataContract> TransformToUpdate(NodeBase<DocumentRoleModelValueNode> models)
        {
            // Returns null, not an empty list, when models is null or has no child nodes.
            CustomListDataContract<DocumentRoleUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocumentRoleUpdateDataContract>();
                dcs.Items = new CustomList<DocumentRoleUpdateDataContract>();
                // Only direct child nodes are converted, in ChildNodes order; TransformToUpdate
                // does not recurse into deeper nodes.
                foreach (DocumentRoleModelValueNode node in models.ChildNodes)
                {
                    // A node whose Value is null adds a null entry, because TransformToUpdate
                    // returns null for a null model.
                    dcs.Items.Add(DocumentsModelsAdapter.TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }




        /// <summary>
        /// Transform DocumentRoleDataContract into DocumentRoleModel
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static DocumentRoleModel Transform(DocumentRoleModel model, DocumentRoleDataContract dc)
        {
            // With a null dc nothing changes, and the passed model, possibly null, is returned as
            // is.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is created only when the caller passes null; otherwise the given
                    // instance is updated in place and returned.
                    model = new DocumentRoleModel();
                }

                model.InternalUID = dc.InternalUID;
                // The model's field wrappers (Id, DocName, DocId, IsEncrypted, Role) must already
                // exist, because Value is assigned on them directly.
                model.Id.Value = dc.Id;
                // Copying the just-loaded Value into OriginalValue leaves each field with no
                // difference from the service data after loading.
                model.Id.OriginalValue = model.Id.Value;
                model.DocName.Value = dc.DocName;
                model.DocName.OriginalValue = model.DocName.Value;
                model.DocId.Value = dc.DocId;
                model.DocId.OriginalValue = model.DocId.Value;
                model.IsEncrypted.Value = dc.IsEncrypted;
                model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                model.Role.Value = dc.Role;
                model.Role.OriginalValue = model.Role.Value;

                // Of the three DocumentRole contract overloads, only this one for the read
                // contract fills audit data, through ModelAdapterHelper.FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Transform a DataContractList of DocumentRoleDataContract into a model list
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<DocumentRoleModelValueNode> Transform(NodeBase<DocumentRoleModelValueNode> list, CustomListDataContract<DocumentRoleDataContract> dcs)
        {
            // A null or empty dcs leaves list untouched and returns it as given, so the result can
            // be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentRoleModelValueNode>();
                }
                // HasMoreChildNodes is overwritten with dcs.HasMoreEntities on every non-empty
                // merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in list by InternalUID; ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                Dictionary<System.Guid, DocumentRoleModel> modelList = list.ToDictionary(new System.Func<DocumentRoleModelValueNode, System.Guid>(o => o.Value.InternalUID), new System.Func<DocumentRoleModelValueNode, DocumentRoleModel>(o => o.Value));
                DocumentRoleModel newModel;
                foreach (DocumentRoleDataContract dc in dcs.Items)
                {
                    // Example: list holds models A and B, and dcs holds B and C. B is updated in
                    // place, while C becomes a new node appended after B. The result is A, B, C,
                    // and A is kept even though dcs does not contain it.
                    if (!modelList.ContainsKey(dc.InternalUID))
                    {
                        newModel = DocumentsModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new DocumentRoleModelValueNode(newModel));
                        // Registering the new model in the index means a later contract in the
                        // same batch with the same InternalUID updates this model instead of
                        // adding a second node.
                        modelList.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The return value is not needed here, because the existing instance is
                        // modified in place.
                        DocumentsModelsAdapter.Transform(modelList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }










        /// <summary>
        /// Transform DocumentRoleCreateDataContract into DocumentRoleModel
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static DocumentRoleModel Transform(DocumentRoleModel model, DocumentRoleCreateDataContract dc)
        {
            // Mirrors the read-contract overload but sets neither audit data nor VersionNumber.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocumentRoleModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.DocName.Value = dc.DocName;
                model.DocName.OriginalValue = model.DocName.Value;
                model.DocId.Value = dc.DocId;
                model.DocId.OriginalValue = model.DocId.Value;
                model.IsEncrypted.Value = dc.IsEncrypted;
                model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                model.Role.Value = dc.Role;
                model.Role.OriginalValue = model.Role.Value;
            }
            return model;
        }

        /// <summary>
        /// Transform a DataContractList of DocumentRoleCreateDataContract into a model list
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<DocumentRoleModelValueNode> Transform(NodeBase<DocumentRoleModelValueNode> list, CustomListDataContract<DocumentRoleCreateDataContract> dcs)
        {
            // Applies the same InternalUID merge as the read-contract list overload, here building
            // models from create contracts.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentRoleModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, DocumentRoleModel> modelList = list.ToDictionary(new System.Func<DocumentRoleModelValueNode, System.Guid>(o => o.Value.InternalUID), new System.Func<DocumentRoleModelValueNode, DocumentRoleModel>(o => o.Value));
                DocumentRoleModel newModel;
                foreach (DocumentRoleCreateDataContract dc in dcs.Items)
                {
                    if (!modelList.ContainsKey(dc.InternalUID))
                    {
                        newModel = DocumentsModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new DocumentRoleModelValueNode(newModel));
                        modelList.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        DocumentsModelsAdapter.Transform(modelList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }






        /// <summary>
        /// Transform DocumentRoleUpdateDataContract into DocumentRoleModel
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static DocumentRoleModel Transform(DocumentRoleModel model, DocumentRoleUpdateDataContract dc)
        {
            // Unlike the other two DocumentRole overloads, this one also loads VersionNumber and
            // its OriginalValue; it sets no audit data.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocumentRoleModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.DocName.Value = dc.DocName;
                model.DocName.OriginalValue = model.DocName.Value;
                model.DocId.Value = dc.DocId;
                model.DocId.OriginalValue = model.DocId.Value;
                model.IsEncrypted.Value = dc.IsEncrypted;
                model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                model.Role.Value = dc.Role;
                model.Role.OriginalValue = model.Role.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transform a DataContractList of DocumentRoleUpdateDataContract into a model list
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<DocumentRoleModelValueNode> Transform(NodeBase<DocumentRoleModelValueNode> list, CustomListDataContract<DocumentRoleUpdateDataContract> dcs)
        {
            // Applies the same InternalUID merge as the read-contract list overload, using update
            // contracts, so VersionNumber is loaded as well.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentRoleModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, DocumentRoleModel> modelList = list.ToDictionary(new System.Func<DocumentRoleModelValueNode, System.Guid>(o => o.Value.InternalUID), new System.Func<DocumentRoleModelValueNode, DocumentRoleModel>(o => o.Value));
                DocumentRoleModel newModel;
                foreach (DocumentRoleUpdateDataContract dc in dcs.Items)
                {
                    if (!modelList.ContainsKey(dc.InternalUID))
                    {
                        newModel = DocumentsModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new DocumentRoleModelValueNode(newModel));
                        modelList.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        DocumentsModelsAdapter.Transform(modelList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }










        /// <summary>
        /// Transform the DocumentSignatureModel into create DocumentSignatureDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static DocumentSignatureDataContract Transform(DocumentSignatureModel model)
        {
            // Stays null for a null model; for a non-null model the contract also receives audit
            // data from the model through ModelHelper.FillAuditData after the field copies.
            DocumentSignatureDataContract dc = null;
            if (model != null)
            {
                dc = new DocumentSignatureDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
            
                // Applies the same HasValue gate as the role conversion: an unset SignatureFileId
                // leaves the contract field at its default.
                if (model.SignatureFileId != null && model.SignatureFileId.HasValue)
                {
                    dc.SignatureFileId = model.SignatureFileId.Value;
                }
            
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice, as in the role conversion, to reach the contract's
                    // field type.
                    dc.Id = model.Id.Value.Value;
                }
            
                if (model.DocumentRoleSignatureListId != null && model.DocumentRoleSignatureListId.HasValue)
                {
                    // DocumentRoleSignatureListId is copied only when set, after which audit data
                    // is added last.
                    dc.DocumentRoleSignatureListId = model.DocumentRoleSignatureListId.Value;
                }
            
                // Fill Audit Data
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);

            }
            return dc;
        }

        /// <summary>
        /// Transform a list of DocumentSignatureModel into create DataContract list
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<DocumentSignatureDataContract> Transform(NodeBase<DocumentSignatureModelValueNode> models)
        {
            // Returns null, not an empty list, when models is null or has no child nodes.
            CustomListDataContract<DocumentSignatureDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocumentSignatureDataContract>();
                dcs.Items = new CustomList<DocumentSignatureDataContract>();
                // Only direct child nodes are converted, in order, and a node with a null Value
                // adds a null entry.
                foreach (DocumentSignatureModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(DocumentsModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }

    }
}
