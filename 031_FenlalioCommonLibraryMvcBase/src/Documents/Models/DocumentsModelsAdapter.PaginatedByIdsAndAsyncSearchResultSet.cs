/*
 * Converts between documents-service data contracts and tree-based MVC models, for
 * paginated-by-ids query parameters and for async search result sets. Contract-to-model methods
 * create the model when none is passed, write each field's Value and copy it into OriginalValue so
 * that both match after loading. The list overload matches existing child models by InternalUID,
 * so repeated calls update entries in place instead of adding duplicates. Model-to-contract
 * methods copy only fields that exist and hold a value, and return null for null or empty input.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Returns the given model unchanged, possibly null, when dc is null; otherwise fills a new
        /// or existing model.
        /// </summary>
        public static GetDocumentsPaginatedByIdsQueryParametersModel Transform(GetDocumentsPaginatedByIdsQueryParametersModel model, GetDocumentsPaginatedByIdsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
				if (model == null) 
				{ 
					model = new GetDocumentsPaginatedByIdsQueryParametersModel(); 
				}



				model.InternalUID = dc.InternalUID;
				
				// A null or empty contract list leaves the model's existing IdList as it was;
				// otherwise a fresh node replaces it.
				if(dc.IdList != null && dc.IdList.Count > 0) 
				{
			        model.IdList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			        // OriginalValue and Value point to the same node instance, so the ids added on
			        // the next line show up through both.
			        model.IdList.OriginalValue = model.IdList.Value;
			        foreach (long value in dc.IdList) { model.IdList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(value)); } 
		        }
				// A null StartIdx, EndIdx or GetAuditFields keeps whatever the model already held,
				// so merging onto an existing model only overwrites fields the contract supplies.
				if (dc.StartIdx != null) 
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if (dc.EndIdx != null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.GetAuditFields != null)
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}

            }
            return model;
        }

        /// <summary>
        /// Merges contract items into the node list. When dcs is null or empty, list is returned as
        /// given, which may be null.
        /// </summary>
        public static NodeBase<GetDocumentsPaginatedByIdsQueryParametersModelValueNode> Transform(NodeBase<GetDocumentsPaginatedByIdsQueryParametersModelValueNode> list, CustomListDataContract<GetDocumentsPaginatedByIdsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
	            if(list == null) { list = new NodeBase<GetDocumentsPaginatedByIdsQueryParametersModelValueNode>(); }
	            list.HasMoreChildNodes = dcs.HasMoreEntities;
	
	            // ToDictionary throws if the existing list already holds two children with the
	            // same InternalUID.
	            var modelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);  
	
	            foreach (var dc in dcs.Items) 
	            {
		            if (!modelsDict.ContainsKey(dc.InternalUID)) 
		            {
			            var model = DocumentsModelsAdapter.Transform((GetDocumentsPaginatedByIdsQueryParametersModel)null, dc); 
			            list.AddChildNode((new GetDocumentsPaginatedByIdsQueryParametersModelValueNode(model)));
			            modelsDict.Add(dc.InternalUID, model);
		            }
		            else 
		            { 
			            DocumentsModelsAdapter.Transform(modelsDict[dc.InternalUID], dc);
		            }
	            }
            }
            return list;
        }


        /// <summary>
        /// Returns null for a null model; fields that are missing or have no value keep the
        /// contract's defaults.
        /// </summary>
        public static DocumentAsyncSearchQueryResultSetDataContract Transform(DocumentAsyncSearchQueryResultSetModel model)
        {
            DocumentAsyncSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new DocumentAsyncSearchQueryResultSetDataContract();
                
                
				if (model != null) { dc.InternalUID = model.InternalUID; }
				
				if (model.Reference != null && model.Reference.HasValue) { dc.Reference = model.Reference.Value; }
				if (model.Name != null && model.Name.HasValue) { dc.Name = model.Name.Value; }
				// This field reads through one more Value level than the others to reach the value
				// the contract stores.
				if (model.DocumentType != null && model.DocumentType.HasValue) { dc.DocumentType = model.DocumentType.Value.Value; }
				if (model.ProcessingFinished != null && model.ProcessingFinished.HasValue) { dc.ProcessingFinished = model.ProcessingFinished.Value; }
				// Id is cast to long because the contract stores it in that type.
				if (model.Id != null && model.Id.HasValue) { dc.Id = (long)model.Id.Value; }
				if (model.DocumentUniqueIdentifier != null && model.DocumentUniqueIdentifier.HasValue) { dc.DocumentUniqueIdentifier = model.DocumentUniqueIdentifier.Value; }
				if (model.DocumentId != null && model.DocumentId.HasValue) { dc.DocumentId = model.DocumentId.Value; }
				if (model.MessageAsynchronousDocument != null && model.MessageAsynchronousDocument.HasValue) { dc.MessageAsynchronousDocument = model.MessageAsynchronousDocument.Value; }
				if (model.GenerateDate != null && model.GenerateDate.HasValue) { dc.GenerateDate = (DateTime)model.GenerateDate.Value; }
				if (model.ExpirationDate != null && model.ExpirationDate.HasValue) { dc.ExpirationDate = (DateTime)model.ExpirationDate.Value; }
				if (model.VersionDate != null && model.VersionDate.HasValue) { dc.VersionDate = (DateTime)model.VersionDate.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Returns null when there are no child nodes. Otherwise each child is converted in order,
        /// so Items follows node order. HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<DocumentAsyncSearchQueryResultSetDataContract> Transform(NodeBase<DocumentAsyncSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<DocumentAsyncSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            { 
	            dcs = new CustomListDataContract<DocumentAsyncSearchQueryResultSetDataContract>();
	            dcs.Items = new Collections.CustomList<DocumentAsyncSearchQueryResultSetDataContract>();
	            foreach (var model in models.ChildNodes) 
	            {
		            dcs.Items.Add(DocumentsModelsAdapter.Transform(model.Value));
	            } 
            }
            return dcs;
        }

        /// <summary>
        /// Unlike the query-parameter overload, most fields here are overwritten even when the
        /// contract holds null.
        /// </summary>
        public static DocumentAsyncSearchQueryResultSetModel Transform(DocumentAsyncSearchQueryResultSetModel model, DocumentAsyncSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
				if (model == null) 
				{ 
					model = new DocumentAsyncSearchQueryResultSetModel(); 
				}



				model.InternalUID = dc.InternalUID;
				
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.DocumentType.Value = dc.DocumentType;
				model.DocumentType.OriginalValue = model.DocumentType.Value;
				// Only ProcessingFinished, DocumentId and MessageAsynchronousDocument skip a null
				// contract value and keep the model's earlier value.
				if (dc.ProcessingFinished != null) 
				{
					model.ProcessingFinished.Value = dc.ProcessingFinished;
					model.ProcessingFinished.OriginalValue = model.ProcessingFinished.Value;
				}
				model.DocumentUniqueIdentifier.Value = dc.DocumentUniqueIdentifier;
				model.DocumentUniqueIdentifier.OriginalValue = model.DocumentUniqueIdentifier.Value;
				if (dc.DocumentId != null) 
				{
					model.DocumentId.Value = dc.DocumentId;
					model.DocumentId.OriginalValue = model.DocumentId.Value;
				}
				if (dc.MessageAsynchronousDocument != null) 
				{
					model.MessageAsynchronousDocument.Value = dc.MessageAsynchronousDocument;
					model.MessageAsynchronousDocument.OriginalValue = model.MessageAsynchronousDocument.Value;
				}
				// The three dates are copied without a null check, so a merge always replaces them
				// with the contract's values.
				model.GenerateDate.Value = dc.GenerateDate;
				model.GenerateDate.OriginalValue = model.GenerateDate.Value;
				model.ExpirationDate.Value = dc.ExpirationDate;
				model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
				model.VersionDate.Value = dc.VersionDate;
				model.VersionDate.OriginalValue = model.VersionDate.Value;

            }
            return model;
        }


	} // class
} // ns
