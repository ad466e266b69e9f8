/*
 * Converts MetaObjectContext view models to and from service data contracts. On the way out, a
 * model becomes an update contract that carries only the fields the model reports as set, and a
 * node tree's children become a list contract. On the way in, contract values are written into a
 * model and each field's OriginalValue is set to the loaded value. A contract list is merged into
 * a node tree by InternalUID: existing models are refreshed in place and new ones are appended.
 * The nested PageIdentification and MetaUserAttribute collections go through the
 * TransformToCUDList and Transform overloads.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;

	public static partial class CommonModelsAdapter
	{
	
#region MetaObjectContext
		/// <summary>
		/// Returns null for a null model. InternalUID is always copied. Any other scalar field
		/// whose wrapper is null or reports no value keeps the contract's default, so only the
		/// model's set fields reach the contract.
		/// </summary>
		public static MetaObjectContextUpdateDataContract TransformToUpdate(MetaObjectContextModel model)
		{
			MetaObjectContextUpdateDataContract result = null;
			
			if (model != null)
			{
				result = new MetaObjectContextUpdateDataContract();
				
				if (model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					result.CompanyCode = model.CompanyCode.Value;
				}
				
				if (model.Name != null && model.Name.HasValue)
				{
					result.Name = model.Name.Value;
				}
				
				if (model.ObjectClassName != null && model.ObjectClassName.HasValue)
				{
					result.ObjectClassName = model.ObjectClassName.Value;
				}
				
				if (model.FieldName != null && model.FieldName.HasValue)
				{
					result.FieldName = model.FieldName.Value;
				}
				
				if (model.MetaObjectContextOption != null && model.MetaObjectContextOption.HasValue)
				{
					result.MetaObjectContextOption = model.MetaObjectContextOption.Value.Value;
				}
				
				if (model.Deleted != null && model.Deleted.HasValue)
				{
					result.Deleted = model.Deleted.Value;
				}
				
				if (model.Value != null && model.Value.HasValue)
				{
					result.Value = model.Value.Value;
				}
				
				// The collections are converted whenever their wrapper exists, with no HasValue
				// check, unlike the scalar fields above.
				if (model.PageIdentification != null)
		        {
		        	result.PageIdentification = TransformToCUDList(model.PageIdentification);
	        	}
	        	
				if (model.MetaUserAttribute != null)
		        {
		        	result.MetaUserAttribute = TransformToCUDList(model.MetaUserAttribute);
	        	}
	        	
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
				
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					result.ActivationState = model.ActivationState.Value.Value;
				}
				
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					result.VersionNumber = model.VersionNumber.Value.Value;
				}
				
			}

			return result;
		}
	
		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no children. Otherwise the
		/// child models are converted in node order, and a node holding a null model produces a
		/// null item.
		/// </summary>
		public static CustomListDataContract<MetaObjectContextUpdateDataContract> TransformToUpdate(NodeBase<MetaObjectContextModelValueNode> models)
		{
			CustomListDataContract<MetaObjectContextUpdateDataContract> result = null;
			
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<MetaObjectContextUpdateDataContract>();
				result.Items = new CustomList<MetaObjectContextUpdateDataContract>();
				
				foreach(MetaObjectContextModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(TransformToUpdate(node.Value));
				}
			}
			
			return result;
		}

		/// <summary>
		/// A null contract returns the model untouched, which may be null. A null model is replaced
		/// by a new one, so callers must use the returned instance.
		/// </summary>
		public static MetaObjectContextModel Transform(MetaObjectContextModel model, MetaObjectContextDataContract dc)
	    {
	        if (dc != null)
	        {
	            if (model == null)
				{
					model = new MetaObjectContextModel();
				}
				
				// Each OriginalValue is set right after its Value, so the loaded contract value
				// becomes the field's baseline.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CompanyCode.Value = dc.CompanyCode;
				model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.ObjectClassName.Value = dc.ObjectClassName;
				model.ObjectClassName.OriginalValue = model.ObjectClassName.Value;
				model.FieldName.Value = dc.FieldName;
				model.FieldName.OriginalValue = model.FieldName.Value;
				model.MetaObjectContextOption.Value = dc.MetaObjectContextOption;
				model.MetaObjectContextOption.OriginalValue = model.MetaObjectContextOption.Value;
				// Deleted is overwritten only when the contract carries a value. Otherwise a model
				// that already exists keeps its current Deleted state.
				if(dc.Deleted != null)
				{
					model.Deleted.Value = dc.Deleted;
					model.Deleted.OriginalValue = model.Deleted.Value;
				}
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				// The existing nested value is passed in so that the list overload can merge into
				// it rather than start over.
				model.PageIdentification.Value = Transform(model.PageIdentification.Value, dc.PageIdentification);
				model.PageIdentification.OriginalValue = model.PageIdentification.Value;
				model.MetaUserAttribute.Value = Transform(model.MetaUserAttribute.Value, dc.MetaUserAttribute);
				model.MetaUserAttribute.OriginalValue = model.MetaUserAttribute.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				// The audit fields are filled by the helper rather than copied here.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			
	        return model;
	    }

		/// <summary>
		/// A null or empty contract list returns the tree unchanged, possibly null. Such a list
		/// neither clears the tree nor creates one.
		/// </summary>
		public static NodeBase<MetaObjectContextModelValueNode> Transform(NodeBase<MetaObjectContextModelValueNode> list, CustomListDataContract<MetaObjectContextDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<MetaObjectContextModelValueNode>();
				}
				
				// The tree's paging flag is taken straight from the contract's HasMoreEntities.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Nodes already in the tree are indexed by InternalUID. If two existing nodes
				// share a UID, ToDictionary throws an ArgumentException.
				var currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				MetaObjectContextModel temp;
				
				foreach(MetaObjectContextDataContract dc in dcs.Items)
				{
					if (!currentModels.ContainsKey(dc.InternalUID))
					{
						temp = Transform(null, dc);
						
						list.AddChildNode(new MetaObjectContextModelValueNode(temp));
						// Registering the new model means a repeated UID later in the same batch
						// refreshes this model instead of adding a second node. For a batch with
						// UIDs A, B, A, two nodes are added, and A ends up with the values of the
						// last contract. Models whose UID is absent from the batch stay in the
						// tree.
						currentModels.Add(dc.InternalUID, temp);
					} 
					else
					{
						Transform(currentModels[dc.InternalUID], dc);
					}
				}
			}
			
			return list;
		}
#endregion

	}
}
