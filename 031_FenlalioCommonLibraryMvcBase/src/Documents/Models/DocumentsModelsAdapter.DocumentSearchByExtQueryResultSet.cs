/*
 * Converts document search result rows between the model form, whose fields are value wrappers,
 * and the service data contract, in both directions, for single rows and for node lists.
 * Model-to-contract copies only the wrappers that hold a value. Contract-to-model writes every
 * field and sets each OriginalValue to the value just written. The list overloads walk child nodes
 * or contract items and call the single-row overloads. The merge overload matches rows by
 * InternalUID, updating existing models in place and appending new ones.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using Fenlalio.CommonLibrary.SOA;
	using System;
	using System.Collections.Generic;
	using System.Linq;
    
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// A null model yields null rather than an empty contract.
        /// </summary>
        public static DocumentSearchByExtQueryResultSetDataContract Transform(DocumentSearchByExtQueryResultSetModel model)
        {
            DocumentSearchByExtQueryResultSetDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new DocumentSearchByExtQueryResultSetDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper exists and HasValue, so an unset
                // field keeps the contract's default instead of being overwritten.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = (long)model.Id.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = (string)model.Description.Value;
                }

                if (model.FileId != null && model.FileId.HasValue)
                {
                    dataContract.FileId = (string)model.FileId.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = (string)model.Name.Value;
                }

                if (model.UploadedDateTime != null && model.UploadedDateTime.HasValue)
                {
                    dataContract.UploadedDateTime = (DateTime)model.UploadedDateTime.Value;
                }

                if (model.IsSigned != null && model.IsSigned.HasValue)
                {
                    dataContract.IsSigned = (bool)model.IsSigned.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = (string)model.Type.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children; otherwise
        /// items follow the order of ChildNodes.
        /// </summary>
        public static CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract> Transform(NodeBase<DocumentSearchByExtQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract>();
                dataContracts.Items = new CustomList<DocumentSearchByExtQueryResultSetDataContract>();

                foreach (DocumentSearchByExtQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null becomes a null item, because the single-row
                    // overload returns null for it.
                    dataContracts.Items.Add(Transform(node.Value));
                }
            }

            return dataContracts;
        }

        /// <summary>
        /// When dc is null the given model is returned as passed, possibly null; otherwise a
        /// missing model is created and then filled in place.
        /// </summary>
        public static DocumentSearchByExtQueryResultSetModel Transform(DocumentSearchByExtQueryResultSetModel model, DocumentSearchByExtQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocumentSearchByExtQueryResultSetModel();
                }

                // The wrappers such as Id are written through directly, so they must already exist
                // on the model.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = (long?)dc.Id;
                // OriginalValue is set to the value just loaded, so after this call every field's
                // original and current values are equal.
                model.Id.OriginalValue = model.Id.Value;

                model.Description.Value = (string)dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                model.FileId.Value = (string)dc.FileId;
                model.FileId.OriginalValue = model.FileId.Value;

                model.Name.Value = (string)dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.UploadedDateTime.Value = (DateTime?)dc.UploadedDateTime;
                model.UploadedDateTime.OriginalValue = model.UploadedDateTime.Value;

                model.IsSigned.Value = (bool?)dc.IsSigned;
                model.IsSigned.OriginalValue = model.IsSigned.Value;

                model.Type.Value = (string)dc.Type;
                model.Type.OriginalValue = model.Type.Value;
            }

            return model;
        }

        /// <summary>
        /// A null or empty dcs leaves list untouched, returning it as given, even if null.
        /// </summary>
        public static NodeBase<DocumentSearchByExtQueryResultSetModelValueNode> Transform(NodeBase<DocumentSearchByExtQueryResultSetModelValueNode> list, CustomListDataContract<DocumentSearchByExtQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentSearchByExtQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID; ToDictionary throws if two
                // existing children share one.
                Dictionary<Guid, DocumentSearchByExtQueryResultSetModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DocumentSearchByExtQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    // Example: list holds A and dcs holds A, B, B. A is updated in place, and the
                    // first B is appended and indexed. The second B then updates that node instead
                    // of adding a duplicate.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new DocumentSearchByExtQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            // When a list was passed in, the same instance comes back, now merged.
            return list;
        }
    }
}
