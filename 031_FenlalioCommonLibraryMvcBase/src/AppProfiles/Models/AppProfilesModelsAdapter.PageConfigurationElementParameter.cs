/*
 * Converts page configuration element parameter models to and from service data contracts, both
 * one at a time and as tree-node lists. Outbound, TransformToCreate and TransformToUpdate copy
 * only the model fields that hold a value into create or update contracts; the list forms apply
 * them to each child node in turn. Inbound, the Transform overloads load contract values into a
 * new or existing model and set each field's OriginalValue to match. The list forms merge
 * contracts into an existing node list by InternalUID, updating matches in place and appending new
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;



namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	public static partial class AppProfilesModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. InternalUID is always copied, but every other field is
		/// copied only when its wrapper is non-null and HasValue, so unset model fields leave the
		/// contract's defaults in place.
		/// </summary>
		public static PageConfigurationElementParameterCreateDataContract TransformToCreate(PageConfigurationElementParameterModel model)
		{
			PageConfigurationElementParameterCreateDataContract dc = null;

			if (model != null)
			{
				dc = new PageConfigurationElementParameterCreateDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;
				// The double Value unwraps the wrapper and then the nullable it holds; this is
				// only reached once HasValue has been checked.
				if (model.DynamicItemParameterId != null && model.DynamicItemParameterId.HasValue)
					dc.DynamicItemParameterId = model.DynamicItemParameterId.Value.Value;

				if (model.Type != null && model.Type.HasValue)
					dc.Type = model.Type.Value.Value;

				if (model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;

				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;

				if (model.ActivationState != null && model.ActivationState.HasValue)
					dc.ActivationState = model.ActivationState.Value.Value;

				if (model.PageConfigurationElementParametersId != null && model.PageConfigurationElementParametersId.HasValue)
					dc.PageConfigurationElementParametersId = model.PageConfigurationElementParametersId.Value;


			}
			
			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children. Items keep
		/// ChildNodes order, and a child whose Value is null adds a null item.
		/// </summary>
		public static CustomListDataContract<PageConfigurationElementParameterCreateDataContract> TransformToCreate(NodeBase<PageConfigurationElementParameterModelValueNode> models)
		{
			CustomListDataContract<PageConfigurationElementParameterCreateDataContract> dc = null;

			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<PageConfigurationElementParameterCreateDataContract>();
				dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PageConfigurationElementParameterCreateDataContract>();

				foreach (PageConfigurationElementParameterModelValueNode o in models.ChildNodes)
				{
					dc.Items.Add(TransformToCreate(o.Value));
				}
			}

			return dc;
		}


		/// <summary>
		/// Same null and HasValue rules as TransformToCreate, with VersionNumber also copied, which
		/// only the update contract receives.
		/// </summary>
		public static PageConfigurationElementParameterUpdateDataContract TransformToUpdate(PageConfigurationElementParameterModel model)
		{
			PageConfigurationElementParameterUpdateDataContract dc = null;

			if (model != null)
			{
				dc = new PageConfigurationElementParameterUpdateDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.DynamicItemParameterId != null && model.DynamicItemParameterId.HasValue)
					dc.DynamicItemParameterId = model.DynamicItemParameterId.Value.Value;

				if (model.Type != null && model.Type.HasValue)
					dc.Type = model.Type.Value.Value;

				if (model.Value != null && model.Value.HasValue)
					dc.Value = model.Value.Value;

				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;

				if (model.ActivationState != null && model.ActivationState.HasValue)
					dc.ActivationState = model.ActivationState.Value.Value;

				if (model.PageConfigurationElementParametersId != null && model.PageConfigurationElementParametersId.HasValue)
					dc.PageConfigurationElementParametersId = model.PageConfigurationElementParametersId.Value;

				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber = model.VersionNumber.Value.Value;


			}
			
			return dc;
		}

		/// <summary>
		/// Null or childless input yields null. Otherwise each child is passed through
		/// TransformToUpdate in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<PageConfigurationElementParameterUpdateDataContract> TransformToUpdate(NodeBase<PageConfigurationElementParameterModelValueNode> models)
		{
			CustomListDataContract<PageConfigurationElementParameterUpdateDataContract> dc = null;

			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<PageConfigurationElementParameterUpdateDataContract>();
				dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PageConfigurationElementParameterUpdateDataContract>();

				foreach (PageConfigurationElementParameterModelValueNode o in models.ChildNodes)
				{
					dc.Items.Add(TransformToUpdate(o.Value));
				}
			}

			return dc;
		}


			/// <summary>
			/// A null dc returns the model as given, possibly null. Writes into model.Id and the
			/// other wrappers without null checks, so every wrapper on the model must already
			/// exist.
			/// </summary>
			public static PageConfigurationElementParameterModel Transform(PageConfigurationElementParameterModel model, PageConfigurationElementParameterDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new PageConfigurationElementParameterModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue equal to Value on each field leaves the freshly loaded
				// model with nothing differing from the contract.
				model.Id.OriginalValue = model.Id.Value;
				model.DynamicItemParameterId.Value = dc.DynamicItemParameterId;
				model.DynamicItemParameterId.OriginalValue = model.DynamicItemParameterId.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				// When the contract has no parent id, the model keeps whatever parent id it
				// already had instead of being cleared.
				if (dc.PageConfigurationElementParametersId.HasValue)
				{
					model.PageConfigurationElementParametersId.Value = dc.PageConfigurationElementParametersId;
					model.PageConfigurationElementParametersId.OriginalValue = model.PageConfigurationElementParametersId.Value;
				}

				// Audit fields are filled only here; the create-contract overload has no audit
				// step.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// Null or empty dcs returns list untouched, possibly null, and HasMoreChildNodes is not
		/// changed. Nodes already in list but absent from dcs are kept.
		/// </summary>
		public static NodeBase<PageConfigurationElementParameterModelValueNode> Transform(NodeBase<PageConfigurationElementParameterModelValueNode> list, CustomListDataContract<PageConfigurationElementParameterDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<PageConfigurationElementParameterModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Building the lookup throws if two existing nodes share an InternalUID.
				Dictionary<Guid, PageConfigurationElementParameterModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				PageConfigurationElementParameterModel m;
				foreach (PageConfigurationElementParameterDataContract o in dcs.Items)
				{
					// Example: list holds A and B, dcs holds B, C, C. B is updated in place, the
					// first C is appended, and the second C updates that same model, leaving A, B,
					// C.
					if (!dict.ContainsKey(o.InternalUID))
					{
						m = Transform(null, o);
						list.AddChildNode(new PageConfigurationElementParameterModelValueNode(m));
						// Adding the new model to the lookup is what makes a repeated InternalUID
						// later in the same batch update this model rather than append a second
						// node.
						dict.Add(o.InternalUID, m);
					}
					else
						Transform(dict[o.InternalUID], o);
				}
			}

			return list;
		}
		
		


			/// <summary>
			/// Same loading rules as the data-contract overload, including the null-dc and
			/// parent-id handling, but with no audit fill because the create contract is used as
			/// the source.
			/// </summary>
			public static PageConfigurationElementParameterModel Transform(PageConfigurationElementParameterModel model, PageConfigurationElementParameterCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new PageConfigurationElementParameterModel();

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.DynamicItemParameterId.Value = dc.DynamicItemParameterId;
				model.DynamicItemParameterId.OriginalValue = model.DynamicItemParameterId.Value;
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;
				if (dc.PageConfigurationElementParametersId.HasValue)
				{
					model.PageConfigurationElementParametersId.Value = dc.PageConfigurationElementParametersId;
					model.PageConfigurationElementParametersId.OriginalValue = model.PageConfigurationElementParametersId.Value;
				}
			}

			return model;
		}

		/// <summary>
		/// Same merge as the data-contract list overload: match by InternalUID, update or append,
		/// keep unmatched existing nodes, and return list unchanged when dcs is null or empty.
		/// </summary>
		public static NodeBase<PageConfigurationElementParameterModelValueNode> Transform(NodeBase<PageConfigurationElementParameterModelValueNode> list, CustomListDataContract<PageConfigurationElementParameterCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<PageConfigurationElementParameterModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, PageConfigurationElementParameterModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				PageConfigurationElementParameterModel m;
				foreach (PageConfigurationElementParameterCreateDataContract o in dcs.Items)
				{
					if (!dict.ContainsKey(o.InternalUID))
					{
						// A null model argument makes Transform build a new model for this unseen
						// InternalUID.
						m = Transform(null, o);
						list.AddChildNode(new PageConfigurationElementParameterModelValueNode(m));
						dict.Add(o.InternalUID, m);
					}
					else
						Transform(dict[o.InternalUID], o);
				}
			}

			return list;
		}
		
		

	}
}
