/*
 * Converts company registry field doc results, document type results and file records between
 * their view models and service data contracts, one field at a time. Model-to-contract methods
 * read each value wrapper only when it holds a value, and leave the other fields at the contract's
 * defaults. The list forms call the single-item method once per child node. Contract-to-model
 * methods write every field and its original value, and create the model when none is given. The
 * merge methods index a node tree's existing models by InternalUID, then for each contract either
 * update the matching model through the single-item method or append a new node.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        #region GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel

        /// <summary>
        /// Builds a service contract from a company registry field doc model, and a null model
        /// gives null rather than an empty contract. Fields whose wrapper is null or holds no value
        /// are skipped, so the contract keeps its default for them, and a skipped field looks the
        /// same as one set to that default.
        /// </summary>
        public static GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract Transform(GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel model)
        {
            GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract returnDC = null;

            if (model != null)
            {
                returnDC = new GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract();

                #region ModelType : GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel
                if (model != null)
                {
                    // InternalUID is copied without a HasValue test because it is a plain property
                    // rather than a value wrapper, and it is the key the list merge below uses to
                    // pair contracts with models.
                    returnDC.InternalUID = model.InternalUID;
                }
                #endregion
                #region Argument : Id
                //Opaque
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is read through two Value levels, since the wrapper's Value itself wraps
                    // the plain value the contract field holds.
                    returnDC.Id = model.Id.Value.Value;
                }
                #endregion
                #region Argument : Name
                //Opaque
                if (model.Name != null && model.Name.HasValue)
                {
                    returnDC.Name = model.Name.Value;
                }
                #endregion
                #region Argument : Description
                //Opaque
                if (model.Description != null && model.Description.HasValue)
                {
                    returnDC.Description = model.Description.Value;
                }
                #endregion
                #region Argument : UploadedDateTime
                //Opaque
                if (model.UploadedDateTime != null && model.UploadedDateTime.HasValue)
                {
                    // Same two-level unwrap as Id, while Name, Description and TemplateId need
                    // only one.
                    returnDC.UploadedDateTime = model.UploadedDateTime.Value.Value;
                }
                #endregion
                #region Argument : FieldDocId
                //Opaque
                if (model.FieldDocId != null && model.FieldDocId.HasValue)
                {
                    returnDC.FieldDocId = model.FieldDocId.Value.Value;
                }
                #endregion
                #region Argument : TemplateId
                //Opaque
                if (model.TemplateId != null && model.TemplateId.HasValue)
                {
                    returnDC.TemplateId = model.TemplateId.Value;
                }
                #endregion
            }

            return returnDC;
        }

        /// <summary>
        /// Converts a tree of value nodes into a contract list in child order, one contract per
        /// child, through the single-item Transform. A null tree or one with no children yields
        /// null rather than an empty list, so callers must null-check the result.
        /// </summary>
        public static CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract> Transform(NodeBase<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract>();
                dcs.Items = new Collections.CustomList<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract>();

                foreach (GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-item
                    // Transform returns null for it.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Copies a contract into a model, creating the model when none is given, and a null
        /// contract returns the passed model unchanged, which may itself be null. Unlike the
        /// model-to-contract direction, every field is written, so a contract field left at its
        /// default overwrites the model's value.
        /// </summary>
        public static GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel Transform(GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel model, GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel();
                }

                #region ModelType : GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel
                model.InternalUID = dc.InternalUID;
                #endregion
                #region Argument : Id
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just written makes each loaded field start
                // with its current and original values equal. This relies on the model's wrappers
                // (Id, Name and so on) already existing, since none is created here.
                model.Id.OriginalValue = model.Id.Value;
                #endregion
                #region Argument : Name
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                #endregion
                #region Argument : Description
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                #endregion
                #region Argument : UploadedDateTime
                model.UploadedDateTime.Value = dc.UploadedDateTime;
                model.UploadedDateTime.OriginalValue = model.UploadedDateTime.Value;
                #endregion
                #region Argument : FieldDocId
                model.FieldDocId.Value = dc.FieldDocId;
                model.FieldDocId.OriginalValue = model.FieldDocId.Value;
                #endregion
                #region Argument : TemplateId
                model.TemplateId.Value = dc.TemplateId;
                model.TemplateId.OriginalValue = model.TemplateId.Value;
                #endregion
            }

            return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree, matching items by InternalUID: a known UID
        /// updates the existing model in place, and an unknown one appends a new node. A null or
        /// empty contract list returns the tree untouched, so null stays null and HasMoreChildNodes
        /// is not changed either.
        /// </summary>
        public static NodeBase<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode>();
                }

                // The paging flag is taken from the contract list every time it holds items, and
                // it replaces the previous value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing models by InternalUID, and ToDictionary throws if two
                // existing nodes share a UID, so the tree must hold unique UIDs before a merge.
                Dictionary<Guid, GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetCompanyRegistryFieldDocsByCompanyRegistryConfigQueryResultSetModelValueNode(model));
                        // Adding the new model to the index means a UID repeated within the same
                        // contract list updates this model instead of appending a second node. For
                        // example, if the tree holds A and B and the contracts are B, C, C, then B
                        // is updated in place, C is appended once and then overwritten by the
                        // second C, which leaves A, B, C.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because an existing non-null model is filled
                        // in place and returned as the same object.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion

        #region GetDocumentTypeQueryResultSetModel

        /// <summary>
        /// Same pattern for document type results with a single Type field: a null model gives
        /// null, and Type is copied only when it holds a value.
        /// </summary>
        public static GetDocumentTypeQueryResultSetDataContract Transform(GetDocumentTypeQueryResultSetModel model)
        {
            GetDocumentTypeQueryResultSetDataContract returnDC = null;

            if (model != null)
            {
                returnDC = new GetDocumentTypeQueryResultSetDataContract();

                #region ModelType : GetDocumentTypeQueryResultSetModel
                if (model != null)
                {
                    returnDC.InternalUID = model.InternalUID;
                }
                #endregion
                #region Argument : Type
                //Opaque
                if (model.Type != null && model.Type.HasValue)
                {
                    returnDC.Type = model.Type.Value;
                }
                #endregion
            }

            return returnDC;
        }

        /// <summary>
        /// A null or childless tree gives null, and otherwise there is one contract per child, in
        /// order.
        /// </summary>
        public static CustomListDataContract<GetDocumentTypeQueryResultSetDataContract> Transform(NodeBase<GetDocumentTypeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetDocumentTypeQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetDocumentTypeQueryResultSetDataContract>();
                dcs.Items = new Collections.CustomList<GetDocumentTypeQueryResultSetDataContract>();

                foreach (GetDocumentTypeQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// A null contract leaves the model as passed, and otherwise Type and its OriginalValue are
        /// both set from the contract, even when that value is the default.
        /// </summary>
        public static GetDocumentTypeQueryResultSetModel Transform(GetDocumentTypeQueryResultSetModel model, GetDocumentTypeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetDocumentTypeQueryResultSetModel();
                }

                #region ModelType : GetDocumentTypeQueryResultSetModel
                model.InternalUID = dc.InternalUID;
                #endregion
                #region Argument : Type
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                #endregion
            }

            return model;
        }

        /// <summary>
        /// Same UID-matched merge as the field doc list: existing models are updated in place, new
        /// UIDs are appended in contract order, and repeated UIDs within one list collapse into one
        /// node.
        /// </summary>
        public static NodeBase<GetDocumentTypeQueryResultSetModelValueNode> Transform(NodeBase<GetDocumentTypeQueryResultSetModelValueNode> list, CustomListDataContract<GetDocumentTypeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetDocumentTypeQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetDocumentTypeQueryResultSetModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetDocumentTypeQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        GetDocumentTypeQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetDocumentTypeQueryResultSetModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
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

        #region FileModel

        /// <summary>
        /// Builds a file contract from a file model, where a null model gives null and each wrapped
        /// field is copied only when it holds a value.
        /// </summary>
        public static FileDataContract Transform(FileModel model)
        {
            FileDataContract returnDC = null;

            if (model != null)
            {
                returnDC = new FileDataContract();

                #region ModelType : FileModel
                if (model != null)
                {
                    returnDC.InternalUID = model.InternalUID;
                }
                #endregion
                #region Argument : Name
                //Opaque
                if (model.Name != null && model.Name.HasValue)
                {
                    returnDC.Name = model.Name.Value;
                }
                #endregion
                #region Argument : FileId
                //Opaque
                if (model.FileId != null && model.FileId.HasValue)
                {
                    returnDC.FileId = model.FileId.Value;
                }
                #endregion
                #region Argument : Description
                //Opaque
                if (model.Description != null && model.Description.HasValue)
                {
                    returnDC.Description = model.Description.Value;
                }
                #endregion
                #region Argument : Hash
                //Opaque
                if (model.Hash != null && model.Hash.HasValue)
                {
                    returnDC.Hash = model.Hash.Value;
                }
                #endregion
                #region Argument : HashSha1
                //Opaque
                if (model.HashSha1 != null && model.HashSha1.HasValue)
                {
                    returnDC.HashSha1 = model.HashSha1.Value;
                }
                #endregion
                #region Argument : HashSha2
                //Opaque
                if (model.HashSha2 != null && model.HashSha2.HasValue)
                {
                    returnDC.HashSha2 = model.HashSha2.Value;
                }
                #endregion
                #region Argument : SHA2Type
                //Container
                if (model.SHA2Type != null && model.SHA2Type.HasValue)
                {
                    // SHA2Type is marked Container rather than Opaque and, like State, is read
                    // through two Value levels before it is stored in the contract.
                    returnDC.SHA2Type = model.SHA2Type.Value.Value;
                }
                #endregion
                #region Argument : Storage
                //Opaque
                if (model.Storage != null && model.Storage.HasValue)
                {
                    returnDC.Storage = model.Storage.Value;
                }
                #endregion
                #region Argument : State
                //Container
                if (model.State != null && model.State.HasValue)
                {
                    returnDC.State = model.State.Value.Value;
                }
                #endregion
                #region Argument : Id
                //Opaque
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id and DocumentFileId also unwrap two levels, while FileId, the hash fields
                    // and Storage take one.
                    returnDC.Id = model.Id.Value.Value;
                }
                #endregion
                #region Argument : DocumentFileId
                //Opaque
                if (model.DocumentFileId != null && model.DocumentFileId.HasValue)
                {
                    returnDC.DocumentFileId = model.DocumentFileId.Value.Value;
                }
                #endregion
                // The helper fills audit data after all fields are copied, from the model into the
                // new contract, and it runs only for a non-null model because it sits inside the
                // null check.
                ModelHelper.FillAuditData(returnDC, model);
            }

            return returnDC;
        }

        /// <summary>
        /// Converts a file node tree into a contract list, one contract per child in order, and a
        /// null or childless tree yields null.
        /// </summary>
        public static CustomListDataContract<FileDataContract> Transform(NodeBase<FileModelValueNode> models)
        {
            CustomListDataContract<FileDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<FileDataContract>();
                dcs.Items = new Collections.CustomList<FileDataContract>();

                foreach (FileModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
        #endregion
    }
}
