/*
 * Converts document search-by-extension query parameters between the view model, whose fields are
 * value wrappers with HasValue and OriginalValue, and the data contract, in both directions, for
 * single items and for lists. Going to the contract copies only the filled wrappers. Going back
 * fills an existing or new model and records each copied value as its original value. The list
 * overloads delegate each item to the single-item overloads, and the merge matches items by
 * InternalUID so reloading updates existing models in place.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	// <summary>
	// Provides a utility for conversion 
	// between view models and data contracts 
	// and vice versa
	// </summary>
	public static partial class DocumentsModelsAdapter
	{        
		/// <summary>
		/// A null model yields null. A field whose wrapper is null or empty keeps the contract's
		/// default, so an unset filter is not sent.
		/// </summary>
		public static DocumentSearchByExtQueryParametersDataContract Transform(DocumentSearchByExtQueryParametersModel model) {
			DocumentSearchByExtQueryParametersDataContract result = null;
			if (model != null) {
				result = new DocumentSearchByExtQueryParametersDataContract();
				if (model != null) {
					// InternalUID is copied unconditionally because the list merge uses it as the
					// matching key.
					result.InternalUID = model.InternalUID;
				}
				if (model.AllWords2Search != null && model.AllWords2Search.HasValue) {
					result.AllWords2Search = model.AllWords2Search.Value;
				}
				if (model.OnlyImages != null && model.OnlyImages.HasValue) {
					result.OnlyImages = model.OnlyImages.Value;
				}
				if (model.FileId != null && model.FileId.HasValue) {
					result.FileId = model.FileId.Value;
				}
				if (model.Description != null && model.Description.HasValue) {
					result.Description = model.Description.Value;
				}
				if (model.Name != null && model.Name.HasValue) {
					result.Name = model.Name.Value;
				}
				if (model.CreateDateFrom != null && model.CreateDateFrom.HasValue) {
					result.CreateDateFrom = model.CreateDateFrom.Value;
				}
				if (model.CreateDateTo != null && model.CreateDateTo.HasValue) {
					result.CreateDateTo = model.CreateDateTo.Value;
				}
				if (model.FileExtentions != null && model.FileExtentions.HasValue) {
					result.FileExtentions = model.FileExtentions.Value;
				}
				if (model.Code != null && model.Code.HasValue) {
					result.Code = model.Code.Value;
				}
				if (model.AttachementIds != null && model.AttachementIds.HasValue) {
					// The node list of attachment ids is flattened to plain values and wrapped in
					// a StringListDataRecord.
					result.AttachementIds = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.AttachementIds.ToValueList());
				}
				if (model.StorageType != null && model.StorageType.HasValue) {
					result.StorageType = model.StorageType.Value;
				}
				if (model.StartIdx != null && model.StartIdx.HasValue) {
					result.StartIdx = model.StartIdx.Value;
				}
				if (model.EndIdx != null && model.EndIdx.HasValue) {
					result.EndIdx = model.EndIdx.Value;
				}
				if (model.OrderParam != null && model.OrderParam.HasValue) {
					// The wrapper's value is itself unwrapped once more to get the plain order
					// value the contract takes.
					result.OrderParam = model.OrderParam.Value.Value;
				}
			}			
			return result;
		}

		/// <summary>
		/// Returns null both for a null node and for one without children, never an empty list.
		/// Children are converted in order through the single-item overload.
		/// </summary>
		public static CustomListDataContract<DocumentSearchByExtQueryParametersDataContract> Transform(NodeBase<DocumentSearchByExtQueryParametersModelValueNode> models) {
			CustomListDataContract<DocumentSearchByExtQueryParametersDataContract> result = null;
			if (models != null && models.HasChildNodes) {
				result = new CustomListDataContract<DocumentSearchByExtQueryParametersDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentSearchByExtQueryParametersDataContract>();
				foreach (DocumentSearchByExtQueryParametersModelValueNode modelItemNode in models.ChildNodes) {
					result.Items.Add(Transform(modelItemNode.Value));
				}
            }
			return result;    
		}

        /// <summary>
        /// Fills the given model, or a new one when it is null. A null contract returns the model
        /// argument as is, which may be null. Copying Value into OriginalValue after each
        /// assignment marks the field as unchanged.
        /// </summary>
        public static DocumentSearchByExtQueryParametersModel Transform(DocumentSearchByExtQueryParametersModel model, DocumentSearchByExtQueryParametersDataContract dc)
        {
			if (dc != null) {
				if (model == null) {
					model = new DocumentSearchByExtQueryParametersModel();
				}
				
				model.InternalUID = dc.InternalUID;
				if (dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
				if (dc.OnlyImages != null)
				{
					model.OnlyImages.Value = (bool)dc.OnlyImages;
					model.OnlyImages.OriginalValue = model.OnlyImages.Value;
				}
				if (dc.FileId != null)
				{
					model.FileId.Value = dc.FileId;
					model.FileId.OriginalValue = model.FileId.Value;
				}
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name;
					model.Name.OriginalValue = model.Name.Value;
				}
				if (dc.CreateDateFrom != null)
				{
					model.CreateDateFrom.Value = dc.CreateDateFrom;
					model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
				}
				if (dc.CreateDateTo != null)
				{
					model.CreateDateTo.Value = dc.CreateDateTo;
					model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
				}
				if (dc.FileExtentions != null)
				{
					model.FileExtentions.Value = dc.FileExtentions;
					model.FileExtentions.OriginalValue = model.FileExtentions.Value;
				}
				// Unlike the other fields, Code is copied even when null, so a null code in the
				// contract clears an earlier value.
				model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
				// Attachments are replaced only when the contract has at least one id. A null or
				// empty id list leaves the model's existing attachments untouched.
				if (dc.AttachementIds != null && dc.AttachementIds.Count > 0) 
                {
					 model.AttachementIds.Value = new NodeBase<StringValueNode>();
					 model.AttachementIds.OriginalValue = model.AttachementIds.Value;
					 foreach (String item in dc.AttachementIds) 
					 {
						model.AttachementIds.Value.AddChildNode(new StringValueNode(item));
					 }
				}
				if (dc.StorageType != null)
				{
					model.StorageType.Value = dc.StorageType;
					model.StorageType.OriginalValue = model.StorageType.Value;
				}
				if (dc.StartIdx != null)
				{
					model.StartIdx.Value = (long)dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if (dc.EndIdx != null)
				{
					model.EndIdx.Value = (long)dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.OrderParam != null)
				{
					model.OrderParam.Value = (DocumentSearchByExtOrderParamDataContract)dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}				
			}
			return model;
        }

        /// <summary>
        /// A null or empty contract list returns the list argument unchanged, possibly null, and
        /// leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<DocumentSearchByExtQueryParametersModelValueNode> Transform(NodeBase<DocumentSearchByExtQueryParametersModelValueNode> list, CustomListDataContract<DocumentSearchByExtQueryParametersDataContract> dcs)
        {
			if (dcs != null && dcs.Count > 0) {		
				if (list == null) {
					list = new NodeBase<DocumentSearchByExtQueryParametersModelValueNode>();
				}	
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing children share an InternalUID, so the list
				// must hold unique ids before merging.
				Dictionary<Guid, DocumentSearchByExtQueryParametersModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach(DocumentSearchByExtQueryParametersDataContract dcItem in dcs.Items) {
					if (!dictionary.ContainsKey(dcItem.InternalUID)) {
						DocumentSearchByExtQueryParametersModel dc = Transform(null, dcItem);
						list.AddChildNode(new DocumentSearchByExtQueryParametersModelValueNode(dc));
						// The new id is recorded so a repeat later in the same batch updates this
						// model instead of appending another. For example, with ids A, B, A
						// arriving and the list holding B, A is appended, B is updated, and the
						// second A updates the first A, leaving two children.
						dictionary.Add(dcItem.InternalUID, dc);
					} else {
						Transform(dictionary[dcItem.InternalUID], dcItem);
					}
				}    
			}
			return list;
       }

    }
}
