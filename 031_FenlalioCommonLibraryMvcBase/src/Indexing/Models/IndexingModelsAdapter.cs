/*
 * Converts indexing data between MVC-side models, whose properties are value nodes carrying Value,
 * OriginalValue and HasValue, and the service data contracts, in both directions. It covers
 * NIEIndexData records, their nested AdditionalIndexInfo records, and two enum lists.
 * Model-to-contract methods copy only the properties that hold a value, while contract-to-model
 * methods write each value and its OriginalValue together. List overloads run the single-item
 * overloads over each child node, and merges match items by InternalUID. The CUD methods split an
 * edited collection into create, update and delete batches so they can be sent in one call.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models
{
	/// <summary>
	/// Every public member is a static overload named Transform, TransformToCreate,
	/// TransformToUpdate or TransformToCUDList, so the argument and return types pick the direction
	/// and the contract kind; a new contract variant needs its own overload in each direction.
	/// </summary>
	public static class IndexingModelsAdapter
	{
		/// <summary>
		/// Builds the plain (read) contract for one AdditionalIndexInfo model and returns null for
		/// a null model. A property is copied only when its node exists and HasValue is true, so an
		/// empty node leaves the contract's own default in place rather than sending an explicit
		/// null.
		/// </summary>
		public static NIEIndexDataAdditionalIndexInfoDataContract Transform(NIEIndexDataAdditionalIndexInfoModel model)
		{
			NIEIndexDataAdditionalIndexInfoDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new NIEIndexDataAdditionalIndexInfoDataContract();
				#region Model To DataContract mapping
				// InternalUID is copied for every contract built here, with no HasValue check,
				// because the list merge methods match items by this key.
				if (model != null)				
					dataContract.InternalUID = model.InternalUID;				
				// The node's Value is unwrapped a second time, so the contract gets the inner
				// value and not the wrapper; HasValue on the node is checked first.
				if (model.GlobalIndexSearchVisibilityType != null && model.GlobalIndexSearchVisibilityType.HasValue)				
					dataContract.GlobalIndexSearchVisibilityType = model.GlobalIndexSearchVisibilityType.Value.Value;				
				if (model.UserCodes != null && model.UserCodes.HasValue)				
					dataContract.UserCodes = model.UserCodes.Value;				
				if (model.Id != null && model.Id.HasValue)				
					dataContract.Id = model.Id.Value.Value;				
				if (model.AdditionalIndexInfoId != null && model.AdditionalIndexInfoId.HasValue)				
					dataContract.AdditionalIndexInfoId = model.AdditionalIndexInfoId.Value;

                //handling extra properties
				ModelHelper.FillAuditData(dataContract, model);
				#endregion
			}

			return dataContract;
		}

		/// <summary>
		/// Maps each child node of a tree of AdditionalIndexInfo models to a contract in child
		/// order, using the single-item overload above.
		/// </summary>
		public static CustomListDataContract<NIEIndexDataAdditionalIndexInfoDataContract> Transform(NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode> models)
		{
			CustomListDataContract<NIEIndexDataAdditionalIndexInfoDataContract> dcs = null;
			// A null tree and a tree without children both give null, not an empty list, so
			// callers must check the result for null.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<NIEIndexDataAdditionalIndexInfoDataContract>();
				dcs.Items = new Collections.CustomList<NIEIndexDataAdditionalIndexInfoDataContract>();
				foreach (var model in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because the single-item
					// overload returns null for a null model.
					dcs.Items.Add(Transform(model.Value));
				}
			}

			return dcs;
		}

		
		/// <summary>
		/// Builds the update contract. It maps the same properties as the plain overload and adds
		/// VersionNumber, and it sets no audit data.
		/// </summary>
		public static NIEIndexDataAdditionalIndexInfoUpdateDataContract TransformToUpdate(NIEIndexDataAdditionalIndexInfoModel model)
		{
			NIEIndexDataAdditionalIndexInfoUpdateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new NIEIndexDataAdditionalIndexInfoUpdateDataContract();
				#region Model To DataContract mapping

				if (model != null)
					dataContract.InternalUID = model.InternalUID;
				if (model.GlobalIndexSearchVisibilityType != null && model.GlobalIndexSearchVisibilityType.HasValue)
					dataContract.GlobalIndexSearchVisibilityType = model.GlobalIndexSearchVisibilityType.Value.Value;
				if (model.UserCodes != null && model.UserCodes.HasValue)
					dataContract.UserCodes = model.UserCodes.Value;
				if (model.Id != null && model.Id.HasValue)
					dataContract.Id = model.Id.Value.Value;
				if (model.AdditionalIndexInfoId != null && model.AdditionalIndexInfoId.HasValue)
					dataContract.AdditionalIndexInfoId = model.AdditionalIndexInfoId.Value;
				// VersionNumber is copied only for updates; the create contract below has no such
				// field set.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					dataContract.VersionNumber = model.VersionNumber.Value.Value;

				#endregion
			}

			return dataContract;
		}

		/// <summary>
		/// Update-contract form of the list mapping: null or childless input gives null, and each
		/// child goes through TransformToUpdate.
		/// </summary>
		public static CustomListDataContract<NIEIndexDataAdditionalIndexInfoUpdateDataContract> TransformToUpdate(NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode> models)
		{
			CustomListDataContract<NIEIndexDataAdditionalIndexInfoUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<NIEIndexDataAdditionalIndexInfoUpdateDataContract>();
				dcs.Items = new Collections.CustomList<NIEIndexDataAdditionalIndexInfoUpdateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(model.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Builds the create contract from the same properties as the plain overload, minus the
		/// audit data; Id is still copied when its node has a value.
		/// </summary>
		public static NIEIndexDataAdditionalIndexInfoCreateDataContract TransformToCreate(NIEIndexDataAdditionalIndexInfoModel model)
		{
			NIEIndexDataAdditionalIndexInfoCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new NIEIndexDataAdditionalIndexInfoCreateDataContract();
				#region Model To DataContract mapping

				if (model != null)
					dataContract.InternalUID = model.InternalUID;
				if (model.GlobalIndexSearchVisibilityType != null && model.GlobalIndexSearchVisibilityType.HasValue)
					dataContract.GlobalIndexSearchVisibilityType = model.GlobalIndexSearchVisibilityType.Value.Value;
				if (model.UserCodes != null && model.UserCodes.HasValue)
					dataContract.UserCodes = model.UserCodes.Value;
				if (model.Id != null && model.Id.HasValue)
					dataContract.Id = model.Id.Value.Value;
				if (model.AdditionalIndexInfoId != null && model.AdditionalIndexInfoId.HasValue)
					dataContract.AdditionalIndexInfoId = model.AdditionalIndexInfoId.Value;

				#endregion
			}
            
			return dataContract;
		}

		/// <summary>
		/// Create-contract form of the list mapping, with the same null result for a null or
		/// childless tree.
		/// </summary>
		public static CustomListDataContract<NIEIndexDataAdditionalIndexInfoCreateDataContract> TransformToCreate(NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode> models)
		{
			CustomListDataContract<NIEIndexDataAdditionalIndexInfoCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<NIEIndexDataAdditionalIndexInfoCreateDataContract>();
				dcs.Items = new Collections.CustomList<NIEIndexDataAdditionalIndexInfoCreateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(model.Value));
				}
			}

			return dcs;
		}


		
		/// <summary>
		/// Copies a plain AdditionalIndexInfo contract into a model, creating the model when none
		/// is passed. A null contract returns the given model unchanged, which may itself be null.
		/// </summary>
		public static NIEIndexDataAdditionalIndexInfoModel Transform(NIEIndexDataAdditionalIndexInfoModel model, NIEIndexDataAdditionalIndexInfoDataContract dc)
		{
			if (dc != null)
			{
				// The assignments below write into each property node without null checks, so they
				// need a model whose property nodes already exist.
				if (model == null)
					model = new NIEIndexDataAdditionalIndexInfoModel();
				#region DataContract To Model mapping
				model.InternalUID = dc.InternalUID;


				model.Id.Value = dc.Id;
				// OriginalValue is set to the value just loaded, so a model filled from the
				// service starts with each Value equal to its OriginalValue.
				model.Id.OriginalValue = model.Id.Value;

				model.GlobalIndexSearchVisibilityType.Value = dc.GlobalIndexSearchVisibilityType;
				model.GlobalIndexSearchVisibilityType.OriginalValue = model.GlobalIndexSearchVisibilityType.Value;

				model.UserCodes.Value = dc.UserCodes;
				model.UserCodes.OriginalValue = model.UserCodes.Value;


				// AdditionalIndexInfoId is written only when the contract has one, so merging into
				// an existing model keeps its previous id; for example, a model holding 12 keeps
				// 12 when the contract's id is null.
				if (dc.AdditionalIndexInfoId.HasValue)
				{
					model.AdditionalIndexInfoId.Value = dc.AdditionalIndexInfoId;
					model.AdditionalIndexInfoId.OriginalValue = model.AdditionalIndexInfoId.Value;
				}

                //handling extra properties
				ModelAdapterHelper.FillModelAudit(model, dc);
				#endregion
			}
            
			return model;
		}
		
		
		/// <summary>
		/// Merges a page of plain contracts into a tree of models keyed by InternalUID: unknown
		/// keys are appended as new child nodes, and known keys update the existing model in place.
		/// </summary>
		public static NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode> Transform(NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode> list, CustomListDataContract<NIEIndexDataAdditionalIndexInfoDataContract> dcs)
		{
			// A null or empty contract list returns the given tree as it is, null included, and
			// leaves HasMoreChildNodes untouched.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode>();
				}

				// The paging flag is copied from the contract list, so the tree reports whether
				// the service holds more items than this page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing children by InternalUID. Dictionary rules apply here: two
				// existing children with the same key make ToDictionary throw before any item is
				// merged.
				var lastCodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					// Example: the tree holds A and the page holds A, B, B. A is updated in place,
					// the first B is appended and entered in the index, and the second B then
					// updates that new model, so the tree ends with A and B.
					if (!lastCodes.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new NIEIndexDataAdditionalIndexInfoModelValueNode(model));
						lastCodes.Add(dc.InternalUID, model);
					}
					else
					{
						// The single-item overload fills the model it is given, so its return
						// value is not needed here.
						Transform(lastCodes[dc.InternalUID], dc);
					}
				}
			}
           
			return list;
		}

		/// <summary>
		/// Update-contract variant of the model mapping. Alongside the same fields it also loads
		/// VersionNumber, and it copies no audit data.
		/// </summary>
		public static NIEIndexDataAdditionalIndexInfoModel Transform(NIEIndexDataAdditionalIndexInfoModel model, NIEIndexDataAdditionalIndexInfoUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new NIEIndexDataAdditionalIndexInfoModel();
				#region DataContract To Model mapping
				model.InternalUID = dc.InternalUID;


				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.GlobalIndexSearchVisibilityType.Value = dc.GlobalIndexSearchVisibilityType;
				model.GlobalIndexSearchVisibilityType.OriginalValue = model.GlobalIndexSearchVisibilityType.Value;

				model.UserCodes.Value = dc.UserCodes;
				model.UserCodes.OriginalValue = model.UserCodes.Value;


				if (dc.AdditionalIndexInfoId.HasValue)
				{
					model.AdditionalIndexInfoId.Value = dc.AdditionalIndexInfoId;
					model.AdditionalIndexInfoId.OriginalValue = model.AdditionalIndexInfoId.Value;
				}
				// VersionNumber is overwritten even when the contract's value is empty, unlike
				// AdditionalIndexInfoId above, which is only written when present.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;

				#endregion
			}

			return model;
		}
		
		
		/// <summary>
		/// Same keyed merge as the plain overload, driven by update contracts.
		/// </summary>
		public static NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode> Transform(NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode> list, CustomListDataContract<NIEIndexDataAdditionalIndexInfoUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var lastCodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!lastCodes.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new NIEIndexDataAdditionalIndexInfoModelValueNode(model));
						lastCodes.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(lastCodes[dc.InternalUID], dc);
					}
				}
			}
           
			return list;
		}

		/// <summary>
		/// Create-contract variant of the model mapping. It loads neither VersionNumber nor audit
		/// data.
		/// </summary>
		public static NIEIndexDataAdditionalIndexInfoModel Transform(NIEIndexDataAdditionalIndexInfoModel model, NIEIndexDataAdditionalIndexInfoCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new NIEIndexDataAdditionalIndexInfoModel();
				#region DataContract To Model mapping
				model.InternalUID = dc.InternalUID;


				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.GlobalIndexSearchVisibilityType.Value = dc.GlobalIndexSearchVisibilityType;
				model.GlobalIndexSearchVisibilityType.OriginalValue = model.GlobalIndexSearchVisibilityType.Value;

				model.UserCodes.Value = dc.UserCodes;
				model.UserCodes.OriginalValue = model.UserCodes.Value;


				if (dc.AdditionalIndexInfoId.HasValue)
				{
					model.AdditionalIndexInfoId.Value = dc.AdditionalIndexInfoId;
					model.AdditionalIndexInfoId.OriginalValue = model.AdditionalIndexInfoId.Value;
				}
				#endregion
			}
            
			return model;
		}
		
		
		/// <summary>
		/// Same keyed merge as the plain overload, driven by create contracts.
		/// </summary>
		public static NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode> Transform(NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode> list, CustomListDataContract<NIEIndexDataAdditionalIndexInfoCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var lastCodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!lastCodes.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new NIEIndexDataAdditionalIndexInfoModelValueNode(model));
						lastCodes.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(lastCodes[dc.InternalUID], dc);
					}
				}
			}
           
			return list;
		}
		

		
		/// <summary>
		/// Builds the plain contract for one NIEIndexData model using the same has-value rule, and
		/// converts the nested AdditionalIndexInfo model with its own overload.
		/// </summary>
		public static NIEIndexDataDataContract Transform(NIEIndexDataModel model)
		{
			NIEIndexDataDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new NIEIndexDataDataContract();
				#region Model To DataContract mapping
				if (model != null)				
					dataContract.InternalUID = model.InternalUID;				
				if (model.UniqueId != null && model.UniqueId.HasValue)				
					dataContract.UniqueId = model.UniqueId.Value;				
				if (model.NIEId != null && model.NIEId.HasValue)				
					dataContract.NIEId = model.NIEId.Value.Value;				
				if (model.NIEClassName != null && model.NIEClassName.HasValue)				
					dataContract.NIEClassName = model.NIEClassName.Value;				
				if (model.Reference != null && model.Reference.HasValue)				
					dataContract.Reference = model.Reference.Value;				
				if (model.Description != null && model.Description.HasValue)				
					dataContract.Description = model.Description.Value;				
				if (model.CreationDate != null && model.CreationDate.HasValue)				
					dataContract.CreationDate = model.CreationDate.Value;				
				if (model.Type != null && model.Type.HasValue)				
					dataContract.Type = model.Type.Value;				
				if (model.Package != null && model.Package.HasValue)				
					dataContract.Package = model.Package.Value;				
				if (model.State != null && model.State.HasValue)				
					dataContract.State = model.State.Value;				
				if (model.CompanyCode != null && model.CompanyCode.HasValue)				
					dataContract.CompanyCode = model.CompanyCode.Value;				
				if (model.Data != null && model.Data.HasValue)				
					dataContract.Data = model.Data.Value;				
				if (model.Scope != null && model.Scope.HasValue)				
					dataContract.Scope = model.Scope.Value;				
				if (model.Markets != null && model.Markets.HasValue)				
					dataContract.Markets = model.Markets.Value;				
				if (model.ExternalFiles != null && model.ExternalFiles.HasValue)				
					dataContract.ExternalFiles = model.ExternalFiles.Value;				
				if (model.SystemId != null && model.SystemId.HasValue)				
					dataContract.SystemId = model.SystemId.Value;				
				if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue)				
					dataContract.ResponsibleUserCode = model.ResponsibleUserCode.Value;				
				if (model.ResponsibleUserName != null && model.ResponsibleUserName.HasValue)				
					dataContract.ResponsibleUserName = model.ResponsibleUserName.Value;				
				if (model.AdditionalIndexInfo != null && model.AdditionalIndexInfo.HasValue)				
					dataContract.AdditionalIndexInfo = Transform(model.AdditionalIndexInfo.Value);				
				if (model.Id != null && model.Id.HasValue)				
					dataContract.Id = model.Id.Value.Value;

                //handling extra properties
				ModelHelper.FillAuditData(dataContract, model);
				#endregion
			}

			return dataContract;
		}

		/// <summary>
		/// Maps a tree of NIEIndexData models to a list of plain contracts in child order; a null
		/// or childless tree gives null.
		/// </summary>
		public static CustomListDataContract<NIEIndexDataDataContract> Transform(NodeBase<NIEIndexDataModelValueNode> models)
		{
			CustomListDataContract<NIEIndexDataDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<NIEIndexDataDataContract>();
				dcs.Items = new Collections.CustomList<NIEIndexDataDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(Transform(model.Value));
				}
			}

			return dcs;
		}

		
		/// <summary>
		/// Builds the create contract for an NIEIndexData model. It maps the same fields as the
		/// plain overload, with no VersionNumber and no audit data.
		/// </summary>
		public static NIEIndexDataCreateDataContract TransformToCreate(NIEIndexDataModel model)
		{
			NIEIndexDataCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new NIEIndexDataCreateDataContract();
				#region Model To DataContract mapping

				if (model != null)
					dataContract.InternalUID = model.InternalUID;
				if (model.UniqueId != null && model.UniqueId.HasValue)
					dataContract.UniqueId = model.UniqueId.Value;
				if (model.NIEId != null && model.NIEId.HasValue)
					dataContract.NIEId = model.NIEId.Value.Value;
				if (model.NIEClassName != null && model.NIEClassName.HasValue)
					dataContract.NIEClassName = model.NIEClassName.Value;
				if (model.Reference != null && model.Reference.HasValue)
					dataContract.Reference = model.Reference.Value;
				if (model.Description != null && model.Description.HasValue)
					dataContract.Description = model.Description.Value;
				if (model.CreationDate != null && model.CreationDate.HasValue)
					dataContract.CreationDate = model.CreationDate.Value;
				if (model.Type != null && model.Type.HasValue)
					dataContract.Type = model.Type.Value;
				if (model.Package != null && model.Package.HasValue)
					dataContract.Package = model.Package.Value;
				if (model.State != null && model.State.HasValue)
					dataContract.State = model.State.Value;
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
					dataContract.CompanyCode = model.CompanyCode.Value;
				if (model.Data != null && model.Data.HasValue)
					dataContract.Data = model.Data.Value;
				if (model.Scope != null && model.Scope.HasValue)
					dataContract.Scope = model.Scope.Value;
				if (model.Markets != null && model.Markets.HasValue)
					dataContract.Markets = model.Markets.Value;
				if (model.ExternalFiles != null && model.ExternalFiles.HasValue)
					dataContract.ExternalFiles = model.ExternalFiles.Value;
				if (model.SystemId != null && model.SystemId.HasValue)
					dataContract.SystemId = model.SystemId.Value;
				if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue)
					dataContract.ResponsibleUserCode = model.ResponsibleUserCode.Value;
				if (model.ResponsibleUserName != null && model.ResponsibleUserName.HasValue)
					dataContract.ResponsibleUserName = model.ResponsibleUserName.Value;
				if (model.AdditionalIndexInfo != null && model.AdditionalIndexInfo.HasValue)
					dataContract.AdditionalIndexInfo = Transform(model.AdditionalIndexInfo.Value);
				if (model.Id != null && model.Id.HasValue)
					dataContract.Id = model.Id.Value.Value;

				#endregion
			}
            
			return dataContract;
		}

		/// <summary>
		/// Create-contract form of the NIEIndexData list mapping, returning null for a null or
		/// childless tree.
		/// </summary>
		public static CustomListDataContract<NIEIndexDataCreateDataContract> TransformToCreate(NodeBase<NIEIndexDataModelValueNode> models)
		{
			CustomListDataContract<NIEIndexDataCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<NIEIndexDataCreateDataContract>();
				dcs.Items = new Collections.CustomList<NIEIndexDataCreateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(model.Value));
				}
			}

			return dcs;
		}


		/// <summary>
		/// Builds the update contract for an NIEIndexData model: the plain field set plus
		/// VersionNumber, without audit data.
		/// </summary>
		public static NIEIndexDataUpdateDataContract TransformToUpdate(NIEIndexDataModel model)
		{
			NIEIndexDataUpdateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new NIEIndexDataUpdateDataContract();
				#region Model To DataContract mapping
				
				if (model != null)					
					dataContract.InternalUID = model.InternalUID;
				if (model.UniqueId != null && model.UniqueId.HasValue)					
					dataContract.UniqueId = model.UniqueId.Value;
				if (model.NIEId != null && model.NIEId.HasValue)					
					dataContract.NIEId = model.NIEId.Value.Value;
				if (model.NIEClassName != null && model.NIEClassName.HasValue)					
					dataContract.NIEClassName = model.NIEClassName.Value;
				if (model.Reference != null && model.Reference.HasValue)					
					dataContract.Reference = model.Reference.Value;
				if (model.Description != null && model.Description.HasValue)					
					dataContract.Description = model.Description.Value;
				if (model.CreationDate != null && model.CreationDate.HasValue)					
					dataContract.CreationDate = model.CreationDate.Value;
				if (model.Type != null && model.Type.HasValue)					
					dataContract.Type = model.Type.Value;
				if (model.Package != null && model.Package.HasValue)					
					dataContract.Package = model.Package.Value;
				if (model.State != null && model.State.HasValue)					
					dataContract.State = model.State.Value;
				if (model.CompanyCode != null && model.CompanyCode.HasValue)					
					dataContract.CompanyCode = model.CompanyCode.Value;
				if (model.Data != null && model.Data.HasValue)					
					dataContract.Data = model.Data.Value;
				if (model.Scope != null && model.Scope.HasValue)					
					dataContract.Scope = model.Scope.Value;
				if (model.Markets != null && model.Markets.HasValue)					
					dataContract.Markets = model.Markets.Value;
				if (model.ExternalFiles != null && model.ExternalFiles.HasValue)					
					dataContract.ExternalFiles = model.ExternalFiles.Value;
				if (model.SystemId != null && model.SystemId.HasValue)					
					dataContract.SystemId = model.SystemId.Value;
				if (model.ResponsibleUserCode != null && model.ResponsibleUserCode.HasValue)					
					dataContract.ResponsibleUserCode = model.ResponsibleUserCode.Value;
				if (model.ResponsibleUserName != null && model.ResponsibleUserName.HasValue)					
					dataContract.ResponsibleUserName = model.ResponsibleUserName.Value;
				if (model.AdditionalIndexInfo != null && model.AdditionalIndexInfo.HasValue)					
					dataContract.AdditionalIndexInfo = Transform(model.AdditionalIndexInfo.Value);
				if (model.Id != null && model.Id.HasValue)					
					dataContract.Id = model.Id.Value.Value;
				if (model.VersionNumber != null && model.VersionNumber.HasValue)					
					dataContract.VersionNumber = model.VersionNumber.Value.Value;

				#endregion
			}

			return dataContract;
		}

		/// <summary>
		/// Update-contract form of the NIEIndexData list mapping, returning null for a null or
		/// childless tree.
		/// </summary>
		public static CustomListDataContract<NIEIndexDataUpdateDataContract> TransformToUpdate(NodeBase<NIEIndexDataModelValueNode> models)
		{
			CustomListDataContract<NIEIndexDataUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<NIEIndexDataUpdateDataContract>();
				dcs.Items = new Collections.CustomList<NIEIndexDataUpdateDataContract>();
				foreach (var model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(model.Value));
				}
			}

			return dcs;
		}


		
		/// <summary>
		/// Copies a plain NIEIndexData contract into a model, creating one when none is given; a
		/// null contract returns the given model unchanged.
		/// </summary>
		public static NIEIndexDataModel Transform(NIEIndexDataModel model, NIEIndexDataDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new NIEIndexDataModel();
				#region DataContract To Model mapping
				model.InternalUID = dc.InternalUID;


				// Identity fields are written unconditionally, so an empty value in the contract
				// clears what the model held.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.UniqueId.Value = dc.UniqueId;
				model.UniqueId.OriginalValue = model.UniqueId.Value;

				model.NIEId.Value = dc.NIEId;
				model.NIEId.OriginalValue = model.NIEId.Value;

				model.NIEClassName.Value = dc.NIEClassName;
				model.NIEClassName.OriginalValue = model.NIEClassName.Value;

				// Reference-type fields from here on are written only when the contract has them,
				// so a merge leaves the model's current value in place when the service sent null.
				if (dc.Reference != null)
				{
					model.Reference.Value = dc.Reference;
					model.Reference.OriginalValue = model.Reference.Value;
				}

				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}

				// CreationDate uses HasValue instead of a null test, but the rule is the same: a
				// missing date keeps the model's existing date.
				if (dc.CreationDate.HasValue)
				{
					model.CreationDate.Value = dc.CreationDate;
					model.CreationDate.OriginalValue = model.CreationDate.Value;
				}

				if (dc.Type != null)
				{
					model.Type.Value = dc.Type;
					model.Type.OriginalValue = model.Type.Value;
				}

				if (dc.Package != null)
				{
					model.Package.Value = dc.Package;
					model.Package.OriginalValue = model.Package.Value;
				}

				if (dc.State != null)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				}

				if (dc.CompanyCode != null)
				{
					model.CompanyCode.Value = dc.CompanyCode;
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}


				// Data is overwritten even when null, unlike the guarded fields around it.
				model.Data.Value = dc.Data;
				model.Data.OriginalValue = model.Data.Value;

				if (dc.Scope != null)
				{
					model.Scope.Value = dc.Scope;
					model.Scope.OriginalValue = model.Scope.Value;
				}

				if (dc.Markets != null)
				{
					model.Markets.Value = dc.Markets;
					model.Markets.OriginalValue = model.Markets.Value;
				}

				if (dc.ExternalFiles != null)
				{
					model.ExternalFiles.Value = dc.ExternalFiles;
					model.ExternalFiles.OriginalValue = model.ExternalFiles.Value;
				}

				// SystemId and the responsible-user fields are also written unconditionally.
				model.SystemId.Value = dc.SystemId;
				model.SystemId.OriginalValue = model.SystemId.Value;

				model.ResponsibleUserCode.Value = dc.ResponsibleUserCode;
				model.ResponsibleUserCode.OriginalValue = model.ResponsibleUserCode.Value;

				model.ResponsibleUserName.Value = dc.ResponsibleUserName;
				model.ResponsibleUserName.OriginalValue = model.ResponsibleUserName.Value;

				// The nested record is only touched when the contract carries one; otherwise the
				// model's nested value and its OriginalValue stay as they were.
				if (dc.AdditionalIndexInfo != null)
				{
					// Passes the model's current nested value, so an existing nested model is
					// updated in place and only a missing one is created; the same instance is
					// then stored back as both Value and OriginalValue.
					model.AdditionalIndexInfo.Value = Transform(model.AdditionalIndexInfo.Value, dc.AdditionalIndexInfo);
					model.AdditionalIndexInfo.OriginalValue = model.AdditionalIndexInfo.Value;
				}

                //handling extra properties
				ModelAdapterHelper.FillModelAudit(model, dc);
				#endregion
			}
            
			return model;
		}
		
		
		/// <summary>
		/// Keyed merge of plain NIEIndexData contracts into a model tree, with the same rules as
		/// the AdditionalIndexInfo merge: update by InternalUID, append unknown keys, copy the
		/// paging flag.
		/// </summary>
		public static NodeBase<NIEIndexDataModelValueNode> Transform(NodeBase<NIEIndexDataModelValueNode> list, CustomListDataContract<NIEIndexDataDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<NIEIndexDataModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Existing children with duplicate InternalUID values make ToDictionary throw, so
				// the tree must hold unique keys before a merge.
				var lastCodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!lastCodes.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new NIEIndexDataModelValueNode(model));
						lastCodes.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(lastCodes[dc.InternalUID], dc);
					}
				}
			}
           
			return list;
		}

		/// <summary>
		/// Create-contract variant for NIEIndexData. It loads no VersionNumber and no audit data,
		/// and otherwise follows the same guarded and unguarded field rules.
		/// </summary>
		public static NIEIndexDataModel Transform(NIEIndexDataModel model, NIEIndexDataCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new NIEIndexDataModel();
				#region DataContract To Model mapping
				model.InternalUID = dc.InternalUID;


				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.UniqueId.Value = dc.UniqueId;
				model.UniqueId.OriginalValue = model.UniqueId.Value;

				model.NIEId.Value = dc.NIEId;
				model.NIEId.OriginalValue = model.NIEId.Value;

				model.NIEClassName.Value = dc.NIEClassName;
				model.NIEClassName.OriginalValue = model.NIEClassName.Value;

				if (dc.Reference != null)
				{
					model.Reference.Value = dc.Reference;
					model.Reference.OriginalValue = model.Reference.Value;
				}

				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}

				if (dc.CreationDate.HasValue)
				{
					model.CreationDate.Value = dc.CreationDate;
					model.CreationDate.OriginalValue = model.CreationDate.Value;
				}

				if (dc.Type != null)
				{
					model.Type.Value = dc.Type;
					model.Type.OriginalValue = model.Type.Value;
				}

				if (dc.Package != null)
				{
					model.Package.Value = dc.Package;
					model.Package.OriginalValue = model.Package.Value;
				}

				if (dc.State != null)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				}

				if (dc.CompanyCode != null)
				{
					model.CompanyCode.Value = dc.CompanyCode;
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}


				model.Data.Value = dc.Data;
				model.Data.OriginalValue = model.Data.Value;

				if (dc.Scope != null)
				{
					model.Scope.Value = dc.Scope;
					model.Scope.OriginalValue = model.Scope.Value;
				}

				if (dc.Markets != null)
				{
					model.Markets.Value = dc.Markets;
					model.Markets.OriginalValue = model.Markets.Value;
				}

				if (dc.ExternalFiles != null)
				{
					model.ExternalFiles.Value = dc.ExternalFiles;
					model.ExternalFiles.OriginalValue = model.ExternalFiles.Value;
				}

				model.SystemId.Value = dc.SystemId;
				model.SystemId.OriginalValue = model.SystemId.Value;

				model.ResponsibleUserCode.Value = dc.ResponsibleUserCode;
				model.ResponsibleUserCode.OriginalValue = model.ResponsibleUserCode.Value;

				model.ResponsibleUserName.Value = dc.ResponsibleUserName;
				model.ResponsibleUserName.OriginalValue = model.ResponsibleUserName.Value;

				if (dc.AdditionalIndexInfo != null)
				{
					model.AdditionalIndexInfo.Value = Transform(model.AdditionalIndexInfo.Value, dc.AdditionalIndexInfo);
					model.AdditionalIndexInfo.OriginalValue = model.AdditionalIndexInfo.Value;
				}

				#endregion
			}
            
			return model;
		}
		
		
		/// <summary>
		/// Keyed merge driven by create contracts.
		/// </summary>
		public static NodeBase<NIEIndexDataModelValueNode> Transform(NodeBase<NIEIndexDataModelValueNode> list, CustomListDataContract<NIEIndexDataCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<NIEIndexDataModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var lastCodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!lastCodes.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new NIEIndexDataModelValueNode(model));
						lastCodes.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(lastCodes[dc.InternalUID], dc);
					}
				}
			}
           
			return list;
		}

		/// <summary>
		/// Update-contract variant for NIEIndexData, which also loads VersionNumber.
		/// </summary>
		public static NIEIndexDataModel Transform(NIEIndexDataModel model, NIEIndexDataUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new NIEIndexDataModel();
				#region DataContract To Model mapping
				model.InternalUID = dc.InternalUID;


				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.UniqueId.Value = dc.UniqueId;
				model.UniqueId.OriginalValue = model.UniqueId.Value;

				model.NIEId.Value = dc.NIEId;
				model.NIEId.OriginalValue = model.NIEId.Value;

				model.NIEClassName.Value = dc.NIEClassName;
				model.NIEClassName.OriginalValue = model.NIEClassName.Value;

				if (dc.Reference != null)
				{
					model.Reference.Value = dc.Reference;
					model.Reference.OriginalValue = model.Reference.Value;
				}

				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}

				if (dc.CreationDate.HasValue)
				{
					model.CreationDate.Value = dc.CreationDate;
					model.CreationDate.OriginalValue = model.CreationDate.Value;
				}

				if (dc.Type != null)
				{
					model.Type.Value = dc.Type;
					model.Type.OriginalValue = model.Type.Value;
				}

				if (dc.Package != null)
				{
					model.Package.Value = dc.Package;
					model.Package.OriginalValue = model.Package.Value;
				}

				if (dc.State != null)
				{
					model.State.Value = dc.State;
					model.State.OriginalValue = model.State.Value;
				}

				if (dc.CompanyCode != null)
				{
					model.CompanyCode.Value = dc.CompanyCode;
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}


				model.Data.Value = dc.Data;
				model.Data.OriginalValue = model.Data.Value;

				if (dc.Scope != null)
				{
					model.Scope.Value = dc.Scope;
					model.Scope.OriginalValue = model.Scope.Value;
				}

				if (dc.Markets != null)
				{
					model.Markets.Value = dc.Markets;
					model.Markets.OriginalValue = model.Markets.Value;
				}

				if (dc.ExternalFiles != null)
				{
					model.ExternalFiles.Value = dc.ExternalFiles;
					model.ExternalFiles.OriginalValue = model.ExternalFiles.Value;
				}

				model.SystemId.Value = dc.SystemId;
				model.SystemId.OriginalValue = model.SystemId.Value;

				model.ResponsibleUserCode.Value = dc.ResponsibleUserCode;
				model.ResponsibleUserCode.OriginalValue = model.ResponsibleUserCode.Value;

				model.ResponsibleUserName.Value = dc.ResponsibleUserName;
				model.ResponsibleUserName.OriginalValue = model.ResponsibleUserName.Value;

				if (dc.AdditionalIndexInfo != null)
				{
					model.AdditionalIndexInfo.Value = Transform(model.AdditionalIndexInfo.Value, dc.AdditionalIndexInfo);
					model.AdditionalIndexInfo.OriginalValue = model.AdditionalIndexInfo.Value;
				}
				// VersionNumber is written unconditionally after the other fields.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;

				#endregion
			}
            
			return model;
		}
		
		
		/// <summary>
		/// Keyed merge driven by update contracts.
		/// </summary>
		public static NodeBase<NIEIndexDataModelValueNode> Transform(NodeBase<NIEIndexDataModelValueNode> list, CustomListDataContract<NIEIndexDataUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<NIEIndexDataModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var lastCodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!lastCodes.ContainsKey(dc.InternalUID))
					{
						var model = Transform(null, dc);
						list.AddChildNode(new NIEIndexDataModelValueNode(model));
						lastCodes.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(lastCodes[dc.InternalUID], dc);
					}
				}
			}
           
			return list;
		}
		
		
		/// <summary>
		/// Splits an edited collection of NIEIndexData models into one batch contract of creates,
		/// updates and deleted ids. The batch object and each of its lists are created only when
		/// first needed, so null is returned when there is nothing to send.
		/// </summary>
		public static NIEIndexDataCUDListDataContract TransformToCUDList(NIEIndexDataModelValueNodeCollectionValueNode model)
		{
			NIEIndexDataCUDListDataContract dataContract = null;
			// A null collection gives null, and a collection without a value can still produce a
			// delete-only batch from RemovedIds.
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var innerModel in model.Value)
					{						
						#region InternalModel To CreateDataContract mapping
						// An item counts as new when its Id node has no value or the id is zero or
						// negative. Example: ids empty, 0 and 5 give two create contracts and one
						// update contract.
						if (!innerModel.Value.Id.HasValue || innerModel.Value.Id.Value <= 0)
						{
							if (dataContract == null)
							{
								dataContract = new NIEIndexDataCUDListDataContract();
							}

							if (dataContract.NewEntities == null)
							{
								dataContract.NewEntities = new CustomListDataContract<NIEIndexDataCreateDataContract>();
								dataContract.NewEntities.Items = new Collections.CustomList<NIEIndexDataCreateDataContract>();
							}

							dataContract.NewEntities.Add(TransformToCreate(innerModel.Value));
							// Skips the update mapping, so each item lands in exactly one of the
							// two lists.
							continue;
						}
						#endregion
						#region InternalModel To UpdateDataContract mapping
						if (dataContract == null)
						{
							dataContract = new NIEIndexDataCUDListDataContract();
						}

						if (dataContract.ExistingEntities == null)
						{
							dataContract.ExistingEntities = new CustomListDataContract<NIEIndexDataUpdateDataContract>();
							dataContract.ExistingEntities.Items = new Collections.CustomList<NIEIndexDataUpdateDataContract>();
						}

						// Items with a positive id are sent as update contracts, which include
						// their VersionNumber.
						dataContract.ExistingEntities.Add(TransformToUpdate(innerModel.Value));
                        
						#endregion						
					}
				}
				// Removed ids are copied as they are, after all creates and updates; for example,
				// RemovedIds 7 and 9 add 7 and 9 to DeletedEntities even when no item was edited.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dataContract == null)
					{
						dataContract = new NIEIndexDataCUDListDataContract();
					}

					if (dataContract.DeletedEntities == null)
					{
						dataContract.DeletedEntities = new CustomListDataContract<long>();
						dataContract.DeletedEntities.Items = new Collections.CustomList<long>();
					}

					foreach (var id in model.RemovedIds)
					{
						dataContract.DeletedEntities.Add(id);
					}
				}
			}
			// Null when the collection was null or gave no creates, updates or removed ids.
			return dataContract;
		}

		/// <summary>
		/// Applies a CUD batch back onto a tree of NIEIndexData models;
		/// ModelsAdapterHelper.TransformLists performs the merge itself.
		/// </summary>
		public static NodeBase<NIEIndexDataModelValueNode> Transform(NodeBase<NIEIndexDataModelValueNode> list, NIEIndexDataCUDListDataContract dc)
		{
			// The two Transform method groups resolve to the create-contract and update-contract
			// model overloads through the delegate types TransformLists declares, and a fresh
			// empty tree is passed alongside the given list.
			return ModelsAdapterHelper.TransformLists<NIEIndexDataCUDListDataContract, NIEIndexDataCreateDataContract, NIEIndexDataUpdateDataContract, NIEIndexDataModelValueNode, NIEIndexDataModel>(dc, list, new NodeBase<NIEIndexDataModelValueNode>(), Transform, Transform);
		}
		
		
		/// <summary>
		/// Same create, update and delete split as the NIEIndexData version, for
		/// AdditionalIndexInfo collections, with null returned when nothing is found.
		/// </summary>
		public static NIEIndexDataAdditionalIndexInfoCUDListDataContract TransformToCUDList(NIEIndexDataAdditionalIndexInfoModelValueNodeCollectionValueNode model)
		{
			NIEIndexDataAdditionalIndexInfoCUDListDataContract dataContract = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var innerModel in model.Value)
					{						
						#region InternalModel To CreateDataContract mapping
						// Same rule: no id or an id of zero or less means the item is new.
						if (!innerModel.Value.Id.HasValue || innerModel.Value.Id.Value <= 0)
						{
							if (dataContract == null)
							{
								dataContract = new NIEIndexDataAdditionalIndexInfoCUDListDataContract();
							}

							if (dataContract.NewEntities == null)
							{
								dataContract.NewEntities = new CustomListDataContract<NIEIndexDataAdditionalIndexInfoCreateDataContract>();
								dataContract.NewEntities.Items = new Collections.CustomList<NIEIndexDataAdditionalIndexInfoCreateDataContract>();
							}

							dataContract.NewEntities.Add(TransformToCreate(innerModel.Value));
							continue;
						}
						#endregion
						#region InternalModel To UpdateDataContract mapping
						if (dataContract == null)
						{
							dataContract = new NIEIndexDataAdditionalIndexInfoCUDListDataContract();
						}

						if (dataContract.ExistingEntities == null)
						{
							dataContract.ExistingEntities = new CustomListDataContract<NIEIndexDataAdditionalIndexInfoUpdateDataContract>();
							dataContract.ExistingEntities.Items = new Collections.CustomList<NIEIndexDataAdditionalIndexInfoUpdateDataContract>();
						}

						dataContract.ExistingEntities.Add(TransformToUpdate(innerModel.Value));
                        
						#endregion						
					}
				}
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dataContract == null)
					{
						dataContract = new NIEIndexDataAdditionalIndexInfoCUDListDataContract();
					}

					if (dataContract.DeletedEntities == null)
					{
						dataContract.DeletedEntities = new CustomListDataContract<long>();
						dataContract.DeletedEntities.Items = new Collections.CustomList<long>();
					}

					foreach (var id in model.RemovedIds)
					{
						dataContract.DeletedEntities.Add(id);
					}
				}
			}
			return dataContract;
		}

		/// <summary>
		/// Applies an AdditionalIndexInfo CUD batch to a model tree through
		/// ModelsAdapterHelper.TransformLists, with the create and update overloads chosen by
		/// delegate type.
		/// </summary>
		public static NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode> Transform(NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode> list, NIEIndexDataAdditionalIndexInfoCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<NIEIndexDataAdditionalIndexInfoCUDListDataContract, NIEIndexDataAdditionalIndexInfoCreateDataContract, NIEIndexDataAdditionalIndexInfoUpdateDataContract, NIEIndexDataAdditionalIndexInfoModelValueNode, NIEIndexDataAdditionalIndexInfoModel>(dc, list, new NodeBase<NIEIndexDataAdditionalIndexInfoModelValueNode>(), Transform, Transform);
		}

		
		/// <summary>
		/// Turns a list of visibility-type contracts into a tree of value nodes; it never returns
		/// null.
		/// </summary>
		public static NodeBase<GlobalIndexSearchVisibilityTypeValueNode> Transform(
			NodeBase<GlobalIndexSearchVisibilityTypeValueNode> list, CustomListDataContract<GlobalIndexSearchVisibilityTypeDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<GlobalIndexSearchVisibilityTypeValueNode>();
			}
			// When the contract list has items, a new tree replaces the given one instead of
			// merging into it, so nodes already in the passed list are not carried over.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<GlobalIndexSearchVisibilityTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var dc in enumDcList.Items)
				{
					list.AddChildNode(new GlobalIndexSearchVisibilityTypeValueNode(dc));
				}
			}

			return list;
		}

		/// <summary>
		/// Turns a tree of visibility-type nodes back into a contract list; the result is never
		/// null.
		/// </summary>
		public static CustomListDataContract<GlobalIndexSearchVisibilityTypeDataContract> Transform(NodeBase<GlobalIndexSearchVisibilityTypeValueNode> node)
		{
			CustomListDataContract<GlobalIndexSearchVisibilityTypeDataContract> dataContract = new CustomListDataContract<GlobalIndexSearchVisibilityTypeDataContract>();
			// For a null or empty tree the contract is returned without Items being set here.
			if (node != null && node.ChildNodesCount > 0)
			{
				dataContract = new CustomListDataContract<GlobalIndexSearchVisibilityTypeDataContract>();
				dataContract.Items = new Collections.CustomList<GlobalIndexSearchVisibilityTypeDataContract>();
				dataContract.HasMoreEntities = node.HasMoreChildNodes;
				foreach (GlobalIndexSearchVisibilityTypeValueNode item in node.ChildNodes)
				{
					// Nodes with no value, or a null value, are skipped, so the result can hold
					// fewer items than the tree has children.
					if (item.HasValue)
					{
						var value = item.Value;
						if (value != null)
						{
							// The node's value is unwrapped once more to get the contract item
							// stored in it.
							dataContract.Items.Add(item.Value.Value);
						}
					}
				}
			}
			return dataContract;
		}
        
		
		/// <summary>
		/// Same replace-not-merge conversion as the visibility-type overload, for index-action
		/// contracts.
		/// </summary>
		public static NodeBase<NIEIndexActionValueNode> Transform(
			NodeBase<NIEIndexActionValueNode> list, CustomListDataContract<NIEIndexActionDataContract> enumDcList)
		{
			if (list == null)
			{
				list = new NodeBase<NIEIndexActionValueNode>();
			}
			if (enumDcList != null && enumDcList.Count > 0)
			{
				list = new NodeBase<NIEIndexActionValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (var dc in enumDcList.Items)
				{
					list.AddChildNode(new NIEIndexActionValueNode(dc));
				}
			}

			return list;
		}

		/// <summary>
		/// Same conversion back to contracts for index-action nodes, skipping empty nodes and
		/// returning an empty contract for a null or childless tree.
		/// </summary>
		public static CustomListDataContract<NIEIndexActionDataContract> Transform(NodeBase<NIEIndexActionValueNode> node)
		{
			CustomListDataContract<NIEIndexActionDataContract> dataContract = new CustomListDataContract<NIEIndexActionDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				dataContract = new CustomListDataContract<NIEIndexActionDataContract>();
				dataContract.Items = new Collections.CustomList<NIEIndexActionDataContract>();
				dataContract.HasMoreEntities = node.HasMoreChildNodes;
				foreach (NIEIndexActionValueNode item in node.ChildNodes)
				{
					if (item.HasValue)
					{
						var value = item.Value;
						if (value != null)
						{
							dataContract.Items.Add(item.Value.Value);
						}
					}
				}
			}
			return dataContract;
		}

        
	}
}
