/*
 * Converts document signature view models to and from the create, update and read data contracts
 * of the receiver service, and turns a file receiver model into its data contract.
 * Model-to-contract methods copy only the model fields that hold a value. Contract-to-model
 * methods overwrite a given model or create one, and set each copied field's OriginalValue equal
 * to its new Value. The list overloads build flat contract lists from the child nodes of a tree,
 * or merge contract lists back into a tree by InternalUID, reusing the single-item methods.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Receiver.Services.Contracts.Documents;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        #region Create data contracts

        /// <summary>
        /// Returns null for a null model; otherwise InternalUID is always copied, and each optional
        /// field is set only when its wrapper exists and reports a value, so absent fields keep the
        /// contract's default.
        /// </summary>
        public static DocumentSignatureCreateDataContract TransformToCreate(DocumentSignatureModel model)
        {
            DocumentSignatureCreateDataContract documentSignatureCreateDataContract = null;
            if (model != null)
            {
                documentSignatureCreateDataContract = new DocumentSignatureCreateDataContract()
                {
                    InternalUID = model.InternalUID
                };

                if (model.SignatureFileId != null && model.SignatureFileId.HasValue) documentSignatureCreateDataContract.SignatureFileId = model.SignatureFileId.Value;
                // Id is unwrapped twice because the wrapper's Value is itself nullable, and
                // HasValue has already been checked before the inner Value is read.
                if (model.Id != null && model.Id.HasValue) documentSignatureCreateDataContract.Id = model.Id.Value.Value;
                if (model.DocumentRoleSignatureListId != null && model.DocumentRoleSignatureListId.HasValue) documentSignatureCreateDataContract.DocumentRoleSignatureListId = model.DocumentRoleSignatureListId.Value;

            }
            return documentSignatureCreateDataContract;
        }


        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. A child whose
        /// Value is null adds a null item, because the single-item overload returns null for it.
        /// </summary>
        public static CustomListDataContract<DocumentSignatureCreateDataContract> TransformToCreate(NodeBase<DocumentSignatureModelValueNode> models)
        {
            CustomListDataContract<DocumentSignatureCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DocumentSignatureCreateDataContract>();
                result.Items = new CustomList<DocumentSignatureCreateDataContract>();
                foreach (var m in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(m.Value));
                }
            }
            return result;
        }
        #endregion

        #region Update data contracts

        /// <summary>
        /// Follows the same rules as the create mapping, and also carries VersionNumber, which the
        /// create contract does not have.
        /// </summary>
        public static DocumentSignatureUpdateDataContract TransformToUpdate(DocumentSignatureModel model)
        {
            DocumentSignatureUpdateDataContract documentSignatureUpdateDataContract = null;
            if (model != null)
            {
                documentSignatureUpdateDataContract = new DocumentSignatureUpdateDataContract()
                {
                    InternalUID = model.InternalUID
                };
                if (model.SignatureFileId != null && model.SignatureFileId.HasValue) documentSignatureUpdateDataContract.SignatureFileId = model.SignatureFileId.Value;
                if (model.Id != null && model.Id.HasValue) documentSignatureUpdateDataContract.Id = model.Id.Value.Value;
                if (model.DocumentRoleSignatureListId != null && model.DocumentRoleSignatureListId.HasValue) documentSignatureUpdateDataContract.DocumentRoleSignatureListId = model.DocumentRoleSignatureListId.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) documentSignatureUpdateDataContract.VersionNumber = model.VersionNumber.Value.Value;

            }
            return documentSignatureUpdateDataContract;
        }


        public static CustomListDataContract<DocumentSignatureUpdateDataContract> TransformToUpdate(NodeBase<DocumentSignatureModelValueNode> models)
        {
            CustomListDataContract<DocumentSignatureUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DocumentSignatureUpdateDataContract>();
                result.Items = new CustomList<DocumentSignatureUpdateDataContract>();
                foreach (var m in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(m.Value));
                }
            }
            return result;
        }
        #endregion

        #region Data contract models from data contracts
        
        /// <summary>
        /// Fills a read contract into the given model, or into a new model when none is passed; a
        /// null contract returns the model untouched, even if that is null. Id and SignatureFileId
        /// are always overwritten.
        /// </summary>
        public static DocumentSignatureModel Transform(DocumentSignatureModel model, DocumentSignatureDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new DocumentSignatureModel();
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes the field match its loaded
                // state.
                model.Id.OriginalValue = model.Id.Value;

                model.SignatureFileId.Value = dc.SignatureFileId;
                model.SignatureFileId.OriginalValue = model.SignatureFileId.Value;
                
                // DocumentRoleSignatureListId is only written when the contract carries one, so
                // reusing an existing model keeps its previous value when the contract has none.
                if (dc.DocumentRoleSignatureListId.HasValue)
                {
                    model.DocumentRoleSignatureListId.Value = dc.DocumentRoleSignatureListId;
                    model.DocumentRoleSignatureListId.OriginalValue = model.DocumentRoleSignatureListId.Value;
                }
                
                // Audit fields are filled only in this read-contract overload; the create and
                // update overloads below skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }
            return model;
        }
        /// <summary>
        /// Merges contracts into the tree by InternalUID. For example, with existing nodes A and B
        /// and contracts B and C, B's model is updated in place and a node for C is appended, so
        /// the nodes read A, B, C. A null or empty contract list returns the tree unchanged, with
        /// HasMoreChildNodes left as it was.
        /// </summary>
        public static NodeBase<DocumentSignatureModelValueNode> Transform(NodeBase<DocumentSignatureModelValueNode> list, CustomListDataContract<DocumentSignatureDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<DocumentSignatureModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, so the tree must
                // already hold unique keys.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var m = Transform(null, dc);
                        list.AddChildNode(new DocumentSignatureModelValueNode(m));
                        // Adding the new model to the lookup means a later contract with the same
                        // InternalUID updates that model instead of appending a second node.
                        dictionary.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Maps a create contract into a model the same way as the read overload, but without audit
        /// data.
        /// </summary>
        public static DocumentSignatureModel Transform(DocumentSignatureModel model, DocumentSignatureCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new DocumentSignatureModel();
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.SignatureFileId.Value = dc.SignatureFileId;
                model.SignatureFileId.OriginalValue = model.SignatureFileId.Value;
                
                if (dc.DocumentRoleSignatureListId.HasValue)
                {
                    model.DocumentRoleSignatureListId.Value = dc.DocumentRoleSignatureListId;
                    model.DocumentRoleSignatureListId.OriginalValue = model.DocumentRoleSignatureListId.Value;
                }
                
            }
            return model;
        }
        /// <summary>
        /// Uses the same InternalUID merge as the read-contract list overload, with the same
        /// duplicate and empty-input behaviour, calling the create-contract overload for each item.
        /// </summary>
        public static NodeBase<DocumentSignatureModelValueNode> Transform(NodeBase<DocumentSignatureModelValueNode> list, CustomListDataContract<DocumentSignatureCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<DocumentSignatureModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var m = Transform(null, dc);
                        list.AddChildNode(new DocumentSignatureModelValueNode(m));
                        dictionary.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Maps an update contract like the create overload, and also overwrites VersionNumber and
        /// its OriginalValue every time.
        /// </summary>
        public static DocumentSignatureModel Transform(DocumentSignatureModel model, DocumentSignatureUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new DocumentSignatureModel();
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.SignatureFileId.Value = dc.SignatureFileId;
                model.SignatureFileId.OriginalValue = model.SignatureFileId.Value;
                
                if (dc.DocumentRoleSignatureListId.HasValue)
                {
                    model.DocumentRoleSignatureListId.Value = dc.DocumentRoleSignatureListId;
                    model.DocumentRoleSignatureListId.OriginalValue = model.DocumentRoleSignatureListId.Value;
                }
                
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }
        /// <summary>
        /// Uses the same InternalUID merge as the other list overloads, calling the update-contract
        /// overload for each item.
        /// </summary>
        public static NodeBase<DocumentSignatureModelValueNode> Transform(NodeBase<DocumentSignatureModelValueNode> list, CustomListDataContract<DocumentSignatureUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<DocumentSignatureModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var m = Transform(null, dc);
                        list.AddChildNode(new DocumentSignatureModelValueNode(m));
                        dictionary.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion




        #region Transform

        /// <summary>
        /// Builds a file receiver contract from the model; a null model gives null. InternalUID is
        /// always copied, and each other field only when its wrapper exists and has a value.
        /// </summary>
        public static FileReceiverDataContract Transform(FileReceiverModel model)
        {
            FileReceiverDataContract dc = null;
            if (model != null)
            {
                dc = new FileReceiverDataContract() { InternalUID = model.InternalUID };

                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.FileId != null && model.FileId.HasValue) dc.FileId = model.FileId.Value;
                if (model.Description != null && model.Description.HasValue) dc.Description = model.Description.Value;
                if (model.Hash != null && model.Hash.HasValue) dc.Hash = model.Hash.Value;
                if (model.HashSha1 != null && model.HashSha1.HasValue) dc.HashSha1 = model.HashSha1.Value;
                if (model.HashSha2 != null && model.HashSha2.HasValue) dc.HashSha2 = model.HashSha2.Value;
                // SHA2Type and Id hold a nullable inside the wrapper, so they are unwrapped twice;
                // the other fields are assigned directly.
                if (model.SHA2Type != null && model.SHA2Type.HasValue) dc.SHA2Type = model.SHA2Type.Value.Value;
                if (model.Storage != null && model.Storage.HasValue) dc.Storage = model.Storage.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;

                // Audit data is handled last, by passing the built contract and the source model
                // to ModelHelper.FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        #endregion
    }
}
