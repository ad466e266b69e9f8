/*
 * Converts document-search data between service data contracts and tracked MVC models. Single-item
 * Transform overloads copy each contract field into a model property's Value and then its
 * OriginalValue, so the two agree right after loading. List overloads merge a contract list into a
 * NodeBase tree by InternalUID: existing nodes are updated in place and new ones are appended. The
 * merge depends on the single-item overload creating a model when it is passed null. Result sets
 * also have a reverse path, from model to contract, which copies only the fields that hold a
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        #region FileExtensionSearchQueryParametersModel

        /// <summary>
        /// Returns the model unchanged (even null) when dc is null, and creates a model when model
        /// is null. Only contract fields that are non-null or HasValue are copied. A field that is
        /// null in the contract therefore keeps the model's earlier value: reapplying a contract
        /// whose Name is null to a loaded model leaves Name as it was.
        /// </summary>
        public static FileExtensionSearchQueryParametersModel Transform(FileExtensionSearchQueryParametersModel model, FileExtensionSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FileExtensionSearchQueryParametersModel();
                }

                // InternalUID is copied unconditionally because it is the key the list overload
                // uses to match contracts to existing nodes.
                model.InternalUID = dc.InternalUID;

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    // Setting OriginalValue from Value right after the assignment makes both hold
                    // the loaded value. The same pair of steps repeats for every field below.
                    model.Name.OriginalValue = model.Name.Value;
                }

                if (dc.Extension != null)
                {
                    model.Extension.Value = dc.Extension;
                    model.Extension.OriginalValue = model.Extension.Value;
                }

                if (dc.Icon != null)
                {
                    model.Icon.Value = dc.Icon;
                    model.Icon.OriginalValue = model.Icon.Value;
                }

                if (dc.Restricted.HasValue)
                {
                    model.Restricted.Value = dc.Restricted;
                    model.Restricted.OriginalValue = model.Restricted.Value;
                }

                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges a contract page into the node list. If dcs is null or empty, the list is returned
        /// untouched, still null if it was null, and HasMoreChildNodes is not changed.
        /// </summary>
        public static NodeBase<FileExtensionSearchQueryParametersModelValueNode> Transform(NodeBase<FileExtensionSearchQueryParametersModelValueNode> list, CustomListDataContract<FileExtensionSearchQueryParametersDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FileExtensionSearchQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already present by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, FileExtensionSearchQueryParametersModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (FileExtensionSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (dic.ContainsKey(dc.InternalUID) == false)
                    {
                        FileExtensionSearchQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new FileExtensionSearchQueryParametersModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates this model instead of adding a second
                        // node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is mutated in place, so the return value is not
                        // needed.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;

        }

        #endregion

        #region DocumentSearchQueryResultSetModel

        /// <summary>
        /// Builds a contract from a model and returns null for a null model. A field is copied only
        /// when its property object is non-null and HasValue is true. Otherwise the contract field
        /// keeps its default.
        /// </summary>
        public static DocumentSearchQueryResultSetDataContract Transform(DocumentSearchQueryResultSetModel model)
        {
            DocumentSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new DocumentSearchQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Id, UploadedDateTime, IsSigned and CountSignature are read through a second
                // .Value, unwrapping a nullable value. The HasValue check guards that step.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.FileId != null && model.FileId.HasValue)
                {
                    dc.FileId = model.FileId.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.UploadedDateTime != null && model.UploadedDateTime.HasValue)
                {
                    dc.UploadedDateTime = model.UploadedDateTime.Value.Value;
                }
                if (model.IsSigned != null && model.IsSigned.HasValue)
                {
                    dc.IsSigned = model.IsSigned.Value.Value;
                }
                if (model.CountSignature != null && model.CountSignature.HasValue)
                {
                    dc.CountSignature = model.CountSignature.Value.Value;
                }
                if (model.ImageType != null && model.ImageType.HasValue)
                {
                    dc.ImageType = model.ImageType.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty contract list when models is null or has no child
        /// nodes. Items keep the order of ChildNodes, and HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<DocumentSearchQueryResultSetDataContract> Transform(NodeBase<DocumentSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<DocumentSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocumentSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<DocumentSearchQueryResultSetDataContract>();
                foreach (DocumentSearchQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload, so a node whose
                    // Value is null adds a null item.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Unlike the query-parameters overload, this copies every field unconditionally. A null in
        /// the contract overwrites the model: if the contract's Description is null, a previously
        /// loaded description is cleared.
        /// </summary>
        public static DocumentSearchQueryResultSetModel Transform(DocumentSearchQueryResultSetModel model, DocumentSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocumentSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                model.FileId.Value = dc.FileId;
                model.FileId.OriginalValue = model.FileId.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;

                model.UploadedDateTime.Value = dc.UploadedDateTime;
                model.UploadedDateTime.OriginalValue = model.UploadedDateTime.Value;

                model.IsSigned.Value = dc.IsSigned;
                model.IsSigned.OriginalValue = model.IsSigned.Value;

                model.CountSignature.Value = dc.CountSignature;
                model.CountSignature.OriginalValue = model.CountSignature.Value;

                model.ImageType.Value = dc.ImageType;
                model.ImageType.OriginalValue = model.ImageType.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as the query-parameters list overload. An empty or null dcs leaves the list
        /// and its HasMoreChildNodes untouched, and contracts are matched to nodes by InternalUID.
        /// </summary>
        public static NodeBase<DocumentSearchQueryResultSetModelValueNode> Transform(NodeBase<DocumentSearchQueryResultSetModelValueNode> list, CustomListDataContract<DocumentSearchQueryResultSetDataContract> dcs)
        {

            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentSearchQueryResultSetModelValueNode>();
                }
                // The paging flag is taken from the latest page only, replacing any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, DocumentSearchQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (DocumentSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (dic.ContainsKey(dc.InternalUID) == false)
                    {
                        DocumentSearchQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new DocumentSearchQueryResultSetModelValueNode(model));
                        // Adding the key keeps duplicates within one batch from creating a second
                        // node for the same InternalUID.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Re-applies the contract over the existing model, so a repeated
                        // InternalUID ends up with the last contract's values.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }

            return list;

        }

        #endregion

    }
}
