/*
 * Converts a MetaUserAttributeModel, or the children of a tree node holding such models, into the
 * service data contracts used to read, create and update meta user attributes. Each single-model
 * method copies a field only when its wrapper is non-null and reports HasValue, so unset fields
 * keep the contract's defaults. The three list methods walk a node's direct children and call the
 * matching single-model method on each child's Value. Only the plain Transform adds audit data,
 * and only TransformToUpdate carries VersionNumber.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
	/// <summary>
	/// Builds the read contract field by field and returns null for a null model. For example, a
	/// model whose Name holds "x" and whose Key wrapper is null yields a contract with Name "x" and
	/// Key left at its default.
	/// </summary>
	public static MetaUserAttributeDataContract Transform(MetaUserAttributeModel model)
		{
			MetaUserAttributeDataContract items = null;
			if (model != null)
			{
				items = new MetaUserAttributeDataContract();
				if (model != null)
				{
					// InternalUID is copied directly, with no HasValue test, unlike every other
					// field.
					items.InternalUID = model.InternalUID;
				}
				// Both the null check and HasValue are needed: a null wrapper, or one that holds
				// no value, leaves the contract property untouched rather than overwriting it.
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					items.CompanyCode = model.CompanyCode.Value;
				}
				if (model.ObjectClassName != null && model.ObjectClassName.HasValue)
				{
					items.ObjectClassName = model.ObjectClassName.Value;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					items.Name = model.Name.Value;
				}
				if (model.Key != null && model.Key.HasValue)
				{
					items.Key = model.Key.Value;
				}
				if (model.Text != null && model.Text.HasValue)
				{
					items.Text = model.Text.Value;
				}
				if (model.Type != null && model.Type.HasValue)
				{
					items.Type = model.Type.Value;
				}
				if (model.IsRequired != null && model.IsRequired.HasValue)
				{
					// For IsRequired, IsMultiSelection, Id, MetaObjectContextMetaUserAttributeId
					// and VersionNumber, the wrapper's Value is itself a wrapped value, so a
					// second Value is read to reach the plain value the contract stores.
					items.IsRequired = model.IsRequired.Value.Value;
				}
				if (model.LimitedValues != null && model.LimitedValues.HasValue)
				{
					items.LimitedValues = model.LimitedValues.Value;
				}
				if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue)
				{
					items.IsMultiSelection = model.IsMultiSelection.Value.Value;
				}
				if (model.Deleted != null && model.Deleted.HasValue)
				{
					items.Deleted = model.Deleted.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					items.Id = model.Id.Value.Value;
				}
				if (model.MetaObjectContextMetaUserAttributeId != null && model.MetaObjectContextMetaUserAttributeId.HasValue)
				{
					items.MetaObjectContextMetaUserAttributeId = model.MetaObjectContextMetaUserAttributeId.Value.Value;
				}
				// Runs after all the field copies and passes both the contract and the model to
				// ModelHelper; the create and update conversions make no such call.
				ModelHelper.FillAuditData(items, model);
			}
			return items;
		}
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no child nodes. Only
		/// direct children are visited, so a tree with grandchildren contributes just its first
		/// level.
		/// </summary>
		public static CustomListDataContract<MetaUserAttributeDataContract> Transform(NodeBase<MetaUserAttributeModelValueNode> models)
		{
			CustomListDataContract<MetaUserAttributeDataContract> listDataContract = null;
			if (models != null && models.HasChildNodes)
			{
				listDataContract = new CustomListDataContract<MetaUserAttributeDataContract>();
				listDataContract.Items = new CustomList<MetaUserAttributeDataContract>();
				foreach (MetaUserAttributeModelValueNode childNode in models.ChildNodes)
				{
					// The result keeps the order of ChildNodes. A child whose Value is null adds a
					// null entry, because Transform returns null for a null model.
					listDataContract.Items.Add(CommonModelsAdapter.Transform(childNode.Value));
				}
			}
			return listDataContract;
		}
		/// <summary>
		/// Builds the create contract with the same fields and the same HasValue rule as Transform,
		/// but without audit data and without VersionNumber.
		/// </summary>
		public static MetaUserAttributeCreateDataContract TransformToCreate(MetaUserAttributeModel model)
		{
			MetaUserAttributeCreateDataContract creatingData = null;
			if (model != null)
			{
				creatingData = new MetaUserAttributeCreateDataContract();
				if (model != null)
				{
					creatingData.InternalUID = model.InternalUID;
				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					creatingData.CompanyCode = model.CompanyCode.Value;
				}
				if (model.ObjectClassName != null && model.ObjectClassName.HasValue)
				{
					creatingData.ObjectClassName = model.ObjectClassName.Value;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					creatingData.Name = model.Name.Value;
				}
				if (model.Key != null && model.Key.HasValue)
				{
					creatingData.Key = model.Key.Value;
				}
				if (model.Text != null && model.Text.HasValue)
				{
					creatingData.Text = model.Text.Value;
				}
				if (model.Type != null && model.Type.HasValue)
				{
					creatingData.Type = model.Type.Value;
				}
				if (model.IsRequired != null && model.IsRequired.HasValue)
				{
					creatingData.IsRequired = model.IsRequired.Value.Value;
				}
				if (model.LimitedValues != null && model.LimitedValues.HasValue)
				{
					creatingData.LimitedValues = model.LimitedValues.Value;
				}
				if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue)
				{
					creatingData.IsMultiSelection = model.IsMultiSelection.Value.Value;
				}
				if (model.Deleted != null && model.Deleted.HasValue)
				{
					creatingData.Deleted = model.Deleted.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					creatingData.Id = model.Id.Value.Value;
				}
				if (model.MetaObjectContextMetaUserAttributeId != null && model.MetaObjectContextMetaUserAttributeId.HasValue)
				{
					creatingData.MetaObjectContextMetaUserAttributeId = model.MetaObjectContextMetaUserAttributeId.Value.Value;
				}
			}
			return creatingData;
		}
		/// <summary>
		/// Mirrors the list form of Transform: null for a missing or childless node, otherwise one
		/// create contract per direct child, in order.
		/// </summary>
		public static CustomListDataContract<MetaUserAttributeCreateDataContract> TransformToCreate(NodeBase<MetaUserAttributeModelValueNode> models)
		{
			CustomListDataContract<MetaUserAttributeCreateDataContract> listDataContract = null;
			if (models != null && models.HasChildNodes)
			{
				listDataContract = new CustomListDataContract<MetaUserAttributeCreateDataContract>();
				listDataContract.Items = new CustomList<MetaUserAttributeCreateDataContract>();
				foreach (MetaUserAttributeModelValueNode childNode in models.ChildNodes)
				{
					listDataContract.Items.Add(CommonModelsAdapter.TransformToCreate(childNode.Value));
				}
			}
			return listDataContract;
		}
		/// <summary>
		/// Builds the update contract: the same field copies as the create form, plus
		/// VersionNumber, and no audit data.
		/// </summary>
		public static MetaUserAttributeUpdateDataContract TransformToUpdate(MetaUserAttributeModel model)
		{
			MetaUserAttributeUpdateDataContract updatingData = null;
			if (model != null)
			{
				updatingData = new MetaUserAttributeUpdateDataContract();
				if (model != null)
				{
					updatingData.InternalUID = model.InternalUID;
				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					updatingData.CompanyCode = model.CompanyCode.Value;
				}
				if (model.ObjectClassName != null && model.ObjectClassName.HasValue)
				{
					updatingData.ObjectClassName = model.ObjectClassName.Value;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					updatingData.Name = model.Name.Value;
				}
				if (model.Key != null && model.Key.HasValue)
				{
					updatingData.Key = model.Key.Value;
				}
				if (model.Text != null && model.Text.HasValue)
				{
					updatingData.Text = model.Text.Value;
				}
				if (model.Type != null && model.Type.HasValue)
				{
					updatingData.Type = model.Type.Value;
				}
				if (model.IsRequired != null && model.IsRequired.HasValue)
				{
					updatingData.IsRequired = model.IsRequired.Value.Value;
				}
				if (model.LimitedValues != null && model.LimitedValues.HasValue)
				{
					updatingData.LimitedValues = model.LimitedValues.Value;
				}
				if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue)
				{
					updatingData.IsMultiSelection = model.IsMultiSelection.Value.Value;
				}
				if (model.Deleted != null && model.Deleted.HasValue)
				{
					updatingData.Deleted = model.Deleted.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					updatingData.Id = model.Id.Value.Value;
				}
				if (model.MetaObjectContextMetaUserAttributeId != null && model.MetaObjectContextMetaUserAttributeId.HasValue)
				{
					updatingData.MetaObjectContextMetaUserAttributeId = model.MetaObjectContextMetaUserAttributeId.Value.Value;
				}
				// VersionNumber is copied only here; when its wrapper is null or holds no value,
				// the update contract keeps its default version number.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					updatingData.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return updatingData;
		}
		/// <summary>
		/// Mirrors the other list conversions: null for a missing or childless node, otherwise one
		/// update contract per direct child, added in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<MetaUserAttributeUpdateDataContract> TransformToUpdate(NodeBase<MetaUserAttributeModelValueNode> models)
		{
			CustomListDataContract<MetaUserAttributeUpdateDataContract> listDataContract = null;
			if (models != null && models.HasChildNodes)
			{
				listDataContract = new CustomListDataContract<MetaUserAttributeUpdateDataContract>();
				listDataContract.Items = new CustomList<MetaUserAttributeUpdateDataContract>();
				foreach (MetaUserAttributeModelValueNode childNode in models.ChildNodes)
				{
					listDataContract.Items.Add(CommonModelsAdapter.TransformToUpdate(childNode.Value));
				}
			}
			return listDataContract;
		}
	}
}
