/*
 * Converts UsersGroupEntryModel objects to and from three contract shapes (full, update and
 * create), one at a time or as the child nodes of a NodeBase list. Going from model to contract, a
 * wrapped property is copied only when its wrapper exists and reports a value. Going from contract
 * to model, each copied field gets the same Value and OriginalValue. The list overloads call the
 * single-item methods once per item. The contract-to-model list overloads merge into an existing
 * node list by InternalUID: matching entries are updated in place and new ones are appended.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	using System;
	using System.Collections.Generic;
    using System.Linq;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using dc = Fenlalio.CommonLibrary.Services.Contracts.Documents;
	
	/// <summary>
	/// Allows Transformation to-and-from the Entity UsersGroupEntryModel
	/// </summary>
	public static partial class DocumentsModelsAdapter
	{
		/// <summary>
		/// Transforms a single model into its data contract version
		/// </summary>	
		public static dc::UsersGroupEntryDataContract Transform(UsersGroupEntryModel model)
		{
			// Stays null, and is returned as null, when no model is passed in.
			dc::UsersGroupEntryDataContract dc = null;
			if (model != null)
			{
				dc = new dc::UsersGroupEntryDataContract();
				// InternalUID is copied without any HasValue test, unlike the wrapped properties
				// below, because the list merges use it as their key.
				if ( model != null ) 
				{ 
					dc.InternalUID = model.InternalUID; 
				}
				// A property whose wrapper is null or has no value is skipped, so the contract
				// property keeps the value its constructor gave it.
				if (model.Identifier != null && model.Identifier.HasValue)
				{
					dc.Identifier = model.Identifier.Value; 
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value; 
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value; 
				}
				if (model.Description != null && model.Description.HasValue)
				{
					dc.Description = model.Description.Value; 
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// Id's wrapper holds a value that is unwrapped a second time to reach the
					// contract's Id.
					dc.Id = model.Id.Value.Value; 
				}
				
				// Audit fields are copied only by this full transform; the update and create
				// variants leave them out.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
			
		/// <summary>
		/// Transforms a list of models into their data contract version
		/// </summary>
		public static CustomListDataContract<dc::UsersGroupEntryDataContract> Transform(NodeBase<UsersGroupEntryModelValueNode> models)
		{
			CustomListDataContract<dc::UsersGroupEntryDataContract> dcs = null;
			
			// A null list or a list with no children gives null, not an empty contract list.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<dc::UsersGroupEntryDataContract>();
				dcs.Items = new CustomList<dc::UsersGroupEntryDataContract>();
				foreach (UsersGroupEntryModelValueNode node in models.ChildNodes)
				{
                    // Each child is converted by the single-item Transform, so a child whose Value
                    // is null adds a null item.
                    dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}
		
		
		public static dc::UsersGroupEntryUpdateDataContract TransformToUpdate(UsersGroupEntryModel model)
		{
			dc::UsersGroupEntryUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new dc::UsersGroupEntryUpdateDataContract();
				if ( model != null ) 
				{ 
					dc.InternalUID = model.InternalUID; 
				}
				if (model.Identifier != null && model.Identifier.HasValue)
				{
					dc.Identifier = model.Identifier.Value; 
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value; 
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value; 
				}
				if (model.Description != null && model.Description.HasValue)
				{
					dc.Description = model.Description.Value; 
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value; 
				}
				// Only the update contract carries VersionNumber; the full and create transforms
				// never send it.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value; 
				}
			}
			return dc;
		}
		
		/// <summary>
		/// Transforms a list of models into their data contract version
		/// </summary>
		public static CustomListDataContract<dc::UsersGroupEntryUpdateDataContract> TransformToUpdate(NodeBase<UsersGroupEntryModelValueNode> models)
		{
			CustomListDataContract<dc::UsersGroupEntryUpdateDataContract> dcs = null;
			
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<dc::UsersGroupEntryUpdateDataContract>();
				dcs.Items = new CustomList<dc::UsersGroupEntryUpdateDataContract>();
				foreach (UsersGroupEntryModelValueNode node in models.ChildNodes)
				{
                    dcs.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Copies the same fields as the full transform, but without VersionNumber and without
		/// audit data.
		/// </summary>
		public static dc::UsersGroupEntryCreateDataContract TransformToCreate(UsersGroupEntryModel model)
		{
			dc::UsersGroupEntryCreateDataContract dc = null;
			if (model != null)
			{
				dc = new dc::UsersGroupEntryCreateDataContract();
				if ( model != null ) 
				{ 
					dc.InternalUID = model.InternalUID; 
				}
				if (model.Identifier != null && model.Identifier.HasValue)
				{
					dc.Identifier = model.Identifier.Value; 
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value; 
				}
				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value; 
				}
				if (model.Description != null && model.Description.HasValue)
				{
					dc.Description = model.Description.Value; 
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value; 
				}
			}
			return dc;
		}
		
		/// <summary>
		/// Transforms a list of models into their data contract version
		/// </summary>
		public static CustomListDataContract<dc::UsersGroupEntryCreateDataContract> TransformToCreate(NodeBase<UsersGroupEntryModelValueNode> models)
		{
			CustomListDataContract<dc::UsersGroupEntryCreateDataContract> dcs = null;
			
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<dc::UsersGroupEntryCreateDataContract>();
				dcs.Items = new CustomList<dc::UsersGroupEntryCreateDataContract>();
				foreach (UsersGroupEntryModelValueNode node in models.ChildNodes)
				{
                    dcs.Items.Add(TransformToCreate(node.Value));
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Transforms a single DataContract into its Model version
		/// </summary>	
		public static UsersGroupEntryModel Transform(UsersGroupEntryModel model, dc::UsersGroupEntryDataContract dc)
		{
			// With a null contract, the model passed in is returned untouched, even if it is null.
			if (dc != null)
			{
				if ( model == null )
				{
					model = new UsersGroupEntryModel();
				}
				
				model.InternalUID = dc.InternalUID; 
			
				// Id is written whatever its value, while the text fields below are guarded by
				// null checks.
				model.Id.Value = dc.Id; 
				model.Id.OriginalValue = model.Id.Value;
			
				// A null string in the contract leaves the model's existing Value and
				// OriginalValue as they are, so merging a partial contract into a loaded model
				// keeps its earlier text.
				if (dc.Identifier != null)
				{
					model.Identifier.Value = dc.Identifier; 
					model.Identifier.OriginalValue = model.Identifier.Value;
				}
			
				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier; 
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
			
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name; 
					model.Name.OriginalValue = model.Name.Value;
				}
			
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description; 
					model.Description.OriginalValue = model.Description.Value;
				}
			
				
				// Audit data is filled after the field copy, and only from the full contract.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
		
		/// <summary>
		/// Transforms a list of DataContracts into their Model version
		/// </summary>	
		public static NodeBase<UsersGroupEntryModelValueNode> Transform(NodeBase<UsersGroupEntryModelValueNode> list , CustomListDataContract<dc::UsersGroupEntryDataContract> dcs)
		{
			// With null or empty contracts, the list is returned as given, possibly null, and its
			// HasMoreChildNodes flag is not updated.
			if (dcs != null && dcs.Count > 0)
			{
				if ( list == null )
				{
		    		list = new NodeBase<UsersGroupEntryModelValueNode>();
				}
				
				// Passes on the paging flag from the service, which says whether more entities
				// remain.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// The existing children are indexed by InternalUID; ToDictionary throws if two
				// existing children share one.
				Dictionary<Guid, UsersGroupEntryModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                UsersGroupEntryModel model = null;
				
				foreach (dc::UsersGroupEntryDataContract dc in dcs.Items)
				{
					// For example, if the list holds A and the contracts hold A and B, then A is
					// updated in place and a node for B is appended after it.
					if (!dict.ContainsKey(dc.InternalUID))
					{
					    model = Transform(null, dc);

					    list.AddChildNode(new UsersGroupEntryModelValueNode(model));
					    // The new model is registered at once, so a later contract in the same
					    // batch with the same InternalUID updates it instead of adding a second
					    // node.
					    dict.Add(dc.InternalUID, model);
					}
					else
					{
					    // The return value is ignored because a non-null model is changed in place
					    // and the same instance is returned.
					    Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Like the full-contract overload, but it also loads VersionNumber and does not fill audit
		/// data.
		/// </summary>
		public static UsersGroupEntryModel Transform(UsersGroupEntryModel model, dc::UsersGroupEntryUpdateDataContract dc)
		{
			if (dc != null)
			{
				if ( model == null )
				{
					model = new UsersGroupEntryModel();
				}
				
				model.InternalUID = dc.InternalUID; 
			
				model.Id.Value = dc.Id; 
				model.Id.OriginalValue = model.Id.Value;
			
				if (dc.Identifier != null)
				{
					model.Identifier.Value = dc.Identifier; 
					model.Identifier.OriginalValue = model.Identifier.Value;
				}
			
				if (dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier; 
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
			
				if (dc.Name != null)
				{
					model.Name.Value = dc.Name; 
					model.Name.OriginalValue = model.Name.Value;
				}
			
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description; 
					model.Description.OriginalValue = model.Description.Value;
				}
			
				// VersionNumber is set without a null check, so an update contract always
				// overwrites it and resets its OriginalValue.
				model.VersionNumber.Value = dc.VersionNumber; 
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		
		/// <summary>
		/// Transforms a list of DataContracts into their Model version
		/// </summary>	
		public static NodeBase<UsersGroupEntryModelValueNode> Transform(NodeBase<UsersGroupEntryModelValueNode> list , CustomListDataContract<dc::UsersGroupEntryUpdateDataContract> dcs)
		{
			// Uses the same merge by InternalUID as the full-contract list overload, delegating
			// each item to the update-contract Transform.
			if (dcs != null && dcs.Count > 0)
			{
				if ( list == null )
				{
		    		list = new NodeBase<UsersGroupEntryModelValueNode>();
				}
				
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				Dictionary<Guid, UsersGroupEntryModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                UsersGroupEntryModel model = null;
				
				foreach (dc::UsersGroupEntryUpdateDataContract dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
					    model = Transform(null, dc);

					    list.AddChildNode(new UsersGroupEntryModelValueNode(model));
					    dict.Add(dc.InternalUID, model);
					}
					else
					{
					    Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
