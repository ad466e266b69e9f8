/*
 * Converts document indexed-search result rows and paginated-by-ids query parameters between the
 * MVC models and the service data contracts, in both directions. Model-to-contract methods copy a
 * field only when its wrapper is non-null and HasValue, so unset fields keep the contract's
 * defaults. The tree overloads apply the single-item conversion to each child node.
 * Contract-to-model methods assign every field and then copy it into OriginalValue, so a freshly
 * loaded model starts with its loaded values as its originals. The tree merge overload reuses the
 * single-item contract-to-model conversion to update nodes matched by InternalUID and to append
 * nodes it has not seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise the result is a new contract holding only the
        /// fields the model has values for.
        /// </summary>
        public static DocumentIndexedSearchQueryResultSetDataContract Transform(DocumentIndexedSearchQueryResultSetModel model)
        {
            DocumentIndexedSearchQueryResultSetDataContract entity = null;


            if (model != null)
            {

                entity = new DocumentIndexedSearchQueryResultSetDataContract();

                if (model != null)
                {
                    // InternalUID is copied without any HasValue test, because the merge overload
                    // below matches rows by this identity.
                    entity.InternalUID = model.InternalUID;
                }
                if ((model.Id != null && model.Id.HasValue))
                {
                    // Id, UploadedDateTime, IsSigned and CountSignature are read through two Value
                    // levels, while the other fields need only one.
                    entity.Id = model.Id.Value.Value;
                }
                if ((model.Description != null && model.Description.HasValue))
                {
                    entity.Description = model.Description.Value;
                }
                if ((model.FileId != null && model.FileId.HasValue))
                {
                    entity.FileId = model.FileId.Value;
                }
                if ((model.Name != null && model.Name.HasValue))
                {
                    entity.Name = model.Name.Value;
                }
                if ((model.UserCode != null && model.UserCode.HasValue))
                {
                    entity.UserCode = model.UserCode.Value;
                }
                if ((model.UploadedDateTime != null && model.UploadedDateTime.HasValue))
                {
                    entity.UploadedDateTime = model.UploadedDateTime.Value.Value;
                }
                if ((model.IsSigned != null && model.IsSigned.HasValue))
                {
                    entity.IsSigned = model.IsSigned.Value.Value;
                }
                if ((model.CountSignature != null && model.CountSignature.HasValue))
                {
                    entity.CountSignature = model.CountSignature.Value.Value;
                }
                if ((model.ImageType != null && model.ImageType.HasValue))
                {
                    entity.ImageType = model.ImageType.Value;
                }
                if ((model.Type != null && model.Type.HasValue))
                {
                    entity.Type = model.Type.Value;
                }
                if ((model.DocClassificationUI != null && model.DocClassificationUI.HasValue))
                {
                    entity.DocClassificationUI = model.DocClassificationUI.Value;
                }
                if ((model.DocClassificationDesc != null && model.DocClassificationDesc.HasValue))
                {
                    entity.DocClassificationDesc = model.DocClassificationDesc.Value;
                }
            }

            return entity;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children, so callers
        /// must test for null. Items keep child-node order. A child whose Value is null adds a null
        /// entry, since the single-item Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentIndexedSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> list = null;


            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract>();
                list.Items = new CustomList<DocumentIndexedSearchQueryResultSetDataContract>();
                foreach (DocumentIndexedSearchQueryResultSetModelValueNode childNode in models.ChildNodes)
                {
                    list.Items.Add(Transform(childNode.Value));
                }
            }

            return list;
        }
        /// <summary>
        /// Fills the given model in place, or creates one when it is null, and returns it. If dc is
        /// null the model comes back untouched, and that can be null. Unlike the reverse direction,
        /// every field is written with no HasValue test.
        /// </summary>
        public static DocumentIndexedSearchQueryResultSetModel Transform(DocumentIndexedSearchQueryResultSetModel model, DocumentIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocumentIndexedSearchQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue must be set after Value, because it reads the value just stored.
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
                model.DocClassificationUI.Value = dc.DocClassificationUI;
                model.DocClassificationUI.OriginalValue = model.DocClassificationUI.Value;
                model.DocClassificationDesc.Value = dc.DocClassificationDesc;
                model.DocClassificationDesc.OriginalValue = model.DocClassificationDesc.Value;
            }

            return model;
        }
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentIndexedSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty page returns the list unchanged, which can be null. In that case
            // HasMoreChildNodes is not updated.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentIndexedSearchQueryResultSetModelValueNode>();
                }

                // Records whether the service has more results than this page holds.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID so that each incoming row is looked
                // up once. ToDictionary throws if two existing children share an InternalUID.
                Dictionary<Guid, DocumentIndexedSearchQueryResultSetModel> index = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                foreach (DocumentIndexedSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: the list already holds B and the page holds A, B, A. The first A is
                    // appended, B is updated in place, and the second A overwrites the fields of
                    // the A model that was just appended.
                    if (!(index.ContainsKey(dc.InternalUID)))
                    {
                        DocumentIndexedSearchQueryResultSetModel model = (DocumentIndexedSearchQueryResultSetModel)Transform(null, dc);
                        list.AddChildNode(new DocumentIndexedSearchQueryResultSetModelValueNode(model));
                        // The new model is registered in the index so that a later duplicate in
                        // the same page updates it instead of adding a second node.
                        index.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model object is updated in place, so the node keeps its
                        // position in the tree.
                        Transform(index[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Returns null for a null model. Fields without values keep the contract's defaults.
        /// </summary>
        public static GetDocumentsPaginatedByIdsQueryParametersDataContract Transform(GetDocumentsPaginatedByIdsQueryParametersModel model)
        {
            GetDocumentsPaginatedByIdsQueryParametersDataContract entity = null;


            if (model != null)
            {

                entity = new GetDocumentsPaginatedByIdsQueryParametersDataContract();

                if (model != null)
                {
                    entity.InternalUID = model.InternalUID;
                }
                if ((model.IdList != null && model.IdList.HasValue))
                {
                    entity.IdList = new EntityIdListDataRecord();
                    // The contract's list is built from the model's IdList by
                    // ToNonNullableValueList and then cast to the record type the contract
                    // expects.
                    entity.IdList = (EntityIdListDataRecord)model.IdList.ToNonNullableValueList();
                }
                if ((model.StartIdx != null && model.StartIdx.HasValue))
                {
                    // StartIdx and EndIdx are copied independently. If only one of them is set,
                    // the other stays at the contract's default.
                    entity.StartIdx = model.StartIdx.Value;
                }
                if ((model.EndIdx != null && model.EndIdx.HasValue))
                {
                    entity.EndIdx = model.EndIdx.Value;
                }
                if ((model.GetAuditFields != null && model.GetAuditFields.HasValue))
                {
                    entity.GetAuditFields = model.GetAuditFields.Value;
                }
            }

            return entity;
        }
        /// <summary>
        /// This mirrors the result-set tree overload: it returns null for a null or childless tree
        /// and keeps child order.
        /// </summary>
        public static CustomListDataContract<GetDocumentsPaginatedByIdsQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetDocumentsPaginatedByIdsQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetDocumentsPaginatedByIdsQueryParametersDataContract> list = null;


            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GetDocumentsPaginatedByIdsQueryParametersDataContract>();
                list.Items = new CustomList<GetDocumentsPaginatedByIdsQueryParametersDataContract>();
                foreach (GetDocumentsPaginatedByIdsQueryParametersModelValueNode childNode in models.ChildNodes)
                {
                    list.Items.Add(Transform(childNode.Value));
                }
            }

            return list;
        }
    }
}
