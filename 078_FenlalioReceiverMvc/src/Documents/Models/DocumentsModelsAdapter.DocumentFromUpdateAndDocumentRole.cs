/*
 * Converts between the MVC models and the service data contracts for documents and document roles.
 * Update contracts flow into tracked models: each copied field sets Value and then OriginalValue
 * to the same value. A list overload merges contracts into an existing node tree keyed by
 * InternalUID, reusing the single-item overload for each entry. Role models flow the other way
 * into update or create contracts, either singly or as lists built from a node's child nodes, and
 * only fields that carry a value are copied.
 */
using System;
using System.Linq;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	public static partial class DocumentsModelsAdapter
    {
		/// <summary>
		/// A null dc returns the model exactly as passed, including null; a new model is created
		/// only when there is data to copy. An existing model is overwritten in place, so anyone
		/// holding a reference to it sees the new values.
		/// </summary>
		public static FenlalioReceiverDocumentModel Transform(FenlalioReceiverDocumentModel model, Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentUpdateDataContract dc){
		
			if(dc != null){
				if(model == null)
					model = new FenlalioReceiverDocumentModel();
				
				model.InternalUID = dc.InternalUID;
				
				model.Id.Value = dc.Id;
				// Copying Value into OriginalValue right away leaves every loaded field with
				// matching current and original values.
				model.Id.OriginalValue = model.Id.Value;
				
				model.FileId.Value = dc.FileId;
				model.FileId.OriginalValue = model.FileId.Value;
				
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				
				// Description, Country, CompanyCode and Username are copied only when non-null, so
				// a null in the contract keeps what the model already held rather than clearing
				// it.
				if(dc.Description != null){
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				
				model.KeyLocation.Value = dc.KeyLocation;
				model.KeyLocation.OriginalValue = model.KeyLocation.Value;
				
				model.Size.Value = dc.Size;
				model.Size.OriginalValue = model.Size.Value;
				
				model.IsSigned.Value = dc.IsSigned;
				model.IsSigned.OriginalValue = model.IsSigned.Value;				
				
				model.IsEncrypted.Value = dc.IsEncrypted;
				model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
				
				model.IsQuestionnaire.Value = dc.IsQuestionnaire;
				model.IsQuestionnaire.OriginalValue = model.IsQuestionnaire.Value;				

				model.IsCompressed.Value = dc.IsCompressed;
				model.IsCompressed.OriginalValue = model.IsCompressed.Value;

				model.UploadedDateTime.Value = dc.UploadedDateTime;
				model.UploadedDateTime.OriginalValue = model.UploadedDateTime.Value;

				if(dc.Country != null){
					model.Country.Value = dc.Country;
					model.Country.OriginalValue = model.Country.Value;
				}

				if(dc.CompanyCode != null){
					model.CompanyCode.Value = dc.CompanyCode;
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}
				
				if(dc.Username != null){
					model.Username.Value = dc.Username;
					model.Username.OriginalValue = model.Username.Value;
				}
				
				// The current File model is passed to the matching Transform overload and the
				// result replaces it. File is copied even when dc.File is null, unlike the guarded
				// fields.
				model.File.Value = Transform(model.File.Value, dc.File);
				model.File.OriginalValue = model.File.Value;
				
				// Signatures go through the list overload only when present, so existing signature
				// nodes survive a contract without them.
				if(dc.Signatures != null){
					model.Signatures.Value = Transform(model.Signatures.Value, dc.Signatures);
					model.Signatures.OriginalValue = model.Signatures.Value;
				}
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
				
			return model;
		}
		
		/// <summary>
		/// Merges contracts into the tree instead of rebuilding it. If list holds A and B and dcs
		/// holds B and C, then B is updated in place, C is appended, and A stays. Nodes are never
		/// removed. A null or empty dcs returns list untouched, even if it is null.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverDocumentModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverDocumentModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentUpdateDataContract> dcs){
		
			if(dcs != null && dcs.Count > 0){
				if(list == null)
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioReceiverDocumentModelValueNode>();
					
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing nodes share an InternalUID.
				var modelDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach(var item in dcs.Items){
					if(!modelDic.ContainsKey(item.InternalUID)){
						var modelItem = Transform((FenlalioReceiverDocumentModel)null, item);
						list.AddChildNode(new FenlalioReceiverDocumentModelValueNode(modelItem) );
						// Registering the new model means a repeated InternalUID later in dcs
						// updates this model instead of adding a second node.
						modelDic.Add(item.InternalUID, modelItem);
					}else{
						Transform(modelDic[item.InternalUID], item);
					}
				}
			}
			
			return list;
		}
		
		/// <summary>
		/// A null model gives a null contract. A field whose wrapper is null or has no value is
		/// left at the contract's default. IsEncrypted and Id hold nullable values, so they are
		/// unwrapped twice.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleDataContract Transform(DocumentRoleModel model){
			
			Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleDataContract dc = null;
			
			if(model != null){
				dc = new Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleDataContract();
				
				if(model != null){
					dc.InternalUID = model.InternalUID;
				}
				
				if(model.DocName != null && model.DocName.HasValue){
					dc.DocName = model.DocName.Value; 
				}
				
				if(model.DocId != null && model.DocId.HasValue){
					dc.DocId = model.DocId.Value; 
				}
				
				if(model.IsEncrypted != null && model.IsEncrypted.HasValue){
					dc.IsEncrypted = model.IsEncrypted.Value.Value; 
				}
				
				if(model.Role != null && model.Role.HasValue){
					dc.Role = model.Role.Value; 
				}
				
				if(model.Id != null && model.Id.HasValue){
					dc.Id = model.Id.Value.Value; 
				}
				
				// Only the update path copies audit data; TransformToCreate leaves it out.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
				
			}
			
			return dc;
		}
		
		/// <summary>
		/// A null node or a node with no children gives null, not an empty list. Children are
		/// converted in their node order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentRoleModelValueNode> models){
		
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleDataContract> dcs = null;
			
			if(models != null && models.HasChildNodes){
				dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleDataContract>();
				
				foreach(var model in models.ChildNodes){
					dcs.Items.Add(Transform(model.Value));
				}
			}
			
			return dcs;
		}
		
		
		/// <summary>
		/// Mirrors the update conversion field by field but builds a create contract and copies no
		/// audit data.
		/// </summary>
		public static Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleCreateDataContract TransformToCreate(DocumentRoleModel model){
			
			Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleCreateDataContract dc = null;
			
			if(model != null){
				dc = new Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleCreateDataContract();
				
				if(model != null){
					dc.InternalUID = model.InternalUID;
				}
				
				if(model.DocName != null && model.DocName.HasValue){
					dc.DocName = model.DocName.Value; 
				}
				
				if(model.DocId != null && model.DocId.HasValue){
					dc.DocId = model.DocId.Value; 
				}
				
				if(model.IsEncrypted != null && model.IsEncrypted.HasValue){
					dc.IsEncrypted = model.IsEncrypted.Value.Value; 
				}
				
				if(model.Role != null && model.Role.HasValue){
					dc.Role = model.Role.Value; 
				}
				
				if(model.Id != null && model.Id.HasValue){
					dc.Id = model.Id.Value.Value; 
				}
				
			}
			
			return dc;
		}
		
		/// <summary>
		/// As with the update list, a missing or childless node yields null, and each child goes
		/// through TransformToCreate.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentRoleModelValueNode> models){
		
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleCreateDataContract> dcs = null;
			
			if(models != null && models.HasChildNodes){
				dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleCreateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Services.Contracts.Documents.DocumentRoleCreateDataContract>();
				
				foreach(var model in models.ChildNodes){
					dcs.Items.Add(TransformToCreate(model.Value));
				}
			}
			
			return dcs;
		}
		
	}
}
