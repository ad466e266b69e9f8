/*
 * Converts counter-type-mapping view models to and from service data contracts, and merges pages
 * of contracts into a model tree. The model-to-contract methods copy a field only when its wrapper
 * exists and holds a value. The contract-to-model methods overwrite every field and set each
 * OriginalValue to the new Value, so the model starts out unchanged. The list overloads walk the
 * child nodes of a NodeBase and call the single-item overload for each one. The merge overloads
 * key the existing nodes by InternalUID, so a repeated load updates models in place instead of
 * adding duplicate nodes.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		/// <summary>
		/// Merges a page of company-counter result contracts into a tree, creating the tree if
		/// needed. Existing nodes are indexed by InternalUID through ToDictionary, which requires
		/// those identifiers to be distinct.
		/// </summary>
		public static NodeBase<GetCompanyCountersToBeUpdatedQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyCountersToBeUpdatedQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyCountersToBeUpdatedQueryResultSetDataContract> dcs)
		{
			// A null or empty page returns the list untouched, which may be null, and leaves
			// HasMoreChildNodes unchanged.
			if (dcs != null && dcs.Count > 0)	{
				if (list == null) {
					list = new NodeBase<GetCompanyCountersToBeUpdatedQueryResultSetModelValueNode>();
				}
				// The flag is taken from the latest page, replacing whatever an earlier merge set.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var existingDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				GetCompanyCountersToBeUpdatedQueryResultSetModel existingModel;
				foreach (var dc in dcs.Items) {
					if (!existingDictionary.ContainsKey(dc.InternalUID)) {
						// Adding the new model to the dictionary lets a later contract in the same
						// page with the same InternalUID update this model rather than add a
						// second node.
						existingModel = Transform(null, dc);
						list.AddChildNode((new GetCompanyCountersToBeUpdatedQueryResultSetModelValueNode(existingModel)));
						existingDictionary.Add(dc.InternalUID, existingModel);
					}
					else {
						// The matching model is updated in place, so its node keeps its position
						// in the tree.
						Transform(existingDictionary[dc.InternalUID], dc);
					}

				}
				
			}
			return list;
		}


		/// <summary>
		/// Builds a full contract from a model, or returns null for a null model. A field whose
		/// wrapper is null or empty is not written, so the contract keeps that property's default.
		/// </summary>
		public static CounterTypeMappingDataContract Transform(CounterTypeMappingModel model)	{
			CounterTypeMappingDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CounterTypeMappingDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}

				if (model.CounterType != null && model.CounterType.HasValue) { dataContract.CounterType = model.CounterType.Value.Value; }

				if (model.CounterObjectType != null && model.CounterObjectType.HasValue) { dataContract.CounterObjectType = model.CounterObjectType.Value.Value; }

				if (model.Id != null && model.Id.HasValue) { dataContract.Id = model.Id.Value.Value; }

				if (model.ActivationState != null && model.ActivationState.HasValue) { dataContract.ActivationState = model.ActivationState.Value.Value; }

				// Audit fields are copied only here; the create and update conversions below never
				// fill them.
				Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dataContract, model);
			}
			return dataContract;
		}

		/// <summary>
		/// Returns null rather than an empty list when there is no model or it has no children. The
		/// items follow the order of the child nodes.
		/// </summary>
		public static CustomListDataContract<CounterTypeMappingDataContract> Transform(NodeBase<CounterTypeMappingModelValueNode> models)
		{
			CustomListDataContract<CounterTypeMappingDataContract> list = null;

			if (models != null && models.HasChildNodes) {
				list = new CustomListDataContract<CounterTypeMappingDataContract>();
				list.Items = new CustomList<CounterTypeMappingDataContract>();
				foreach (var model in models.ChildNodes) {
					list.Items.Add(Transform(model.Value));
				}
			}
			return list;
		}


		/// <summary>
		/// Same field copying as the full Transform, but without audit data.
		/// </summary>
		public static CounterTypeMappingCreateDataContract TransformToCreate(CounterTypeMappingModel model)	{
			CounterTypeMappingCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CounterTypeMappingCreateDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}


				if (model.CounterType != null && model.CounterType.HasValue) { dataContract.CounterType = model.CounterType.Value.Value; }

				if (model.CounterObjectType != null && model.CounterObjectType.HasValue) { dataContract.CounterObjectType = model.CounterObjectType.Value.Value; }

				if (model.Id != null && model.Id.HasValue) { dataContract.Id = model.Id.Value.Value; }

				if (model.ActivationState != null && model.ActivationState.HasValue) { dataContract.ActivationState = model.ActivationState.Value.Value; }
			}
			return dataContract;
		}

		public static CustomListDataContract<CounterTypeMappingCreateDataContract> TransformToCreate(NodeBase<CounterTypeMappingModelValueNode> models)
		{
			CustomListDataContract<CounterTypeMappingCreateDataContract> list = null;

			if (models != null && models.HasChildNodes) {
				list = new CustomListDataContract<CounterTypeMappingCreateDataContract>();
				list.Items = new CustomList<CounterTypeMappingCreateDataContract>();
				foreach (var model in models.ChildNodes) {
					list.Items.Add(TransformToCreate(model.Value));
				}
			}
			return list;
		}


		/// <summary>
		/// Like the create conversion, but it also carries VersionNumber when the model has one.
		/// </summary>
		public static CounterTypeMappingUpdateDataContract TransformToUpdate(CounterTypeMappingModel model)	{
			CounterTypeMappingUpdateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new CounterTypeMappingUpdateDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}


				if (model.CounterType != null && model.CounterType.HasValue) { dataContract.CounterType = model.CounterType.Value.Value; }

				if (model.CounterObjectType != null && model.CounterObjectType.HasValue) { dataContract.CounterObjectType = model.CounterObjectType.Value.Value; }

				if (model.Id != null && model.Id.HasValue) { dataContract.Id = model.Id.Value.Value; }

				if (model.ActivationState != null && model.ActivationState.HasValue) { dataContract.ActivationState = model.ActivationState.Value.Value; }

				if (model.VersionNumber != null && model.VersionNumber.HasValue) { dataContract.VersionNumber = model.VersionNumber.Value.Value; }
			}
			return dataContract;
		}

		public static CustomListDataContract<CounterTypeMappingUpdateDataContract> TransformToUpdate(NodeBase<CounterTypeMappingModelValueNode> models)
		{
			CustomListDataContract<CounterTypeMappingUpdateDataContract> list = null;

			if (models != null && models.HasChildNodes) {
				list = new CustomListDataContract<CounterTypeMappingUpdateDataContract>();
				list.Items = new CustomList<CounterTypeMappingUpdateDataContract>();
				foreach (var model in models.ChildNodes) {
					list.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return list;
		}



		/// <summary>
		/// Fills a model from a contract, creating the model when none is given. Every field is
		/// assigned even if the contract holds a default value, so any pending edits on a reused
		/// model are overwritten. Setting OriginalValue equal to Value marks each field as
		/// unchanged after loading.
		/// </summary>
		public static CounterTypeMappingModel Transform(CounterTypeMappingModel model, CounterTypeMappingDataContract dc)
		{
			if (dc != null)	{
				if (model == null) {
					model = new CounterTypeMappingModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CounterType.Value = dc.CounterType;
				model.CounterType.OriginalValue = model.CounterType.Value;
				model.CounterObjectType.Value = dc.CounterObjectType;
				model.CounterObjectType.OriginalValue = model.CounterObjectType.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
					
				// Copies the contract's audit data onto the model after the plain fields.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}


		/// <summary>
		/// Same merge as the company-counter overload. Example: the tree holds A, and the page
		/// holds A′ and B. A is updated from A′, B is appended as a new node, and HasMoreChildNodes
		/// takes the page's HasMoreEntities.
		/// </summary>
		public static NodeBase<CounterTypeMappingModelValueNode> Transform(NodeBase<CounterTypeMappingModelValueNode> list, CustomListDataContract<CounterTypeMappingDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)	{
				if (list == null) {
					list = new NodeBase<CounterTypeMappingModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var existingDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				CounterTypeMappingModel existingModel;
				foreach (var dc in dcs.Items) {
					if (!existingDictionary.ContainsKey(dc.InternalUID)) {
						// Passing null makes the single-item Transform create a new model.
						existingModel = Transform(null, dc);
						list.AddChildNode((new CounterTypeMappingModelValueNode(existingModel)));
						existingDictionary.Add(dc.InternalUID, existingModel);
					}
					else {
						Transform(existingDictionary[dc.InternalUID], dc);
					}

				}
				
			}
			return list;
		}


		/// <summary>
		/// Loads a model from a create contract in the same way as the full contract overload, but
		/// copies no audit data.
		/// </summary>
		public static CounterTypeMappingModel Transform(CounterTypeMappingModel model, CounterTypeMappingCreateDataContract dc)
		{
			if (dc != null)	{
				if (model == null) {
					model = new CounterTypeMappingModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.CounterType.Value = dc.CounterType;
				model.CounterType.OriginalValue = model.CounterType.Value;
				model.CounterObjectType.Value = dc.CounterObjectType;
				model.CounterObjectType.OriginalValue = model.CounterObjectType.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
					
			}
			return model;
		}

	}
}
