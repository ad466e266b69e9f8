/*
 * Converts parameter data contracts into editable MVC models and back again. The create and update
 * contracts are copied field by field onto a ParameterModel. Each field's Value and OriginalValue
 * are set to the same thing. The list overloads merge incoming contracts into an existing tree
 * node, matched by InternalUID. Matching models are updated in place and new ones are appended.
 * TransformToCUDList goes the other way: it sorts the items of a collection into new, existing and
 * deleted sets by Id and RemovedIds. The CUD-list Transform overloads pass the reverse merge to
 * ModelsAdapterHelper.TransformLists, with the per-item Transform overloads as converters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
	public static partial class BatchinputModelsAdapter
	{

		#region [Methods: Transformation]

		/// <summary>
		/// When dc is null, the model is returned untouched, even if it is itself null. Otherwise a
		/// model is created if needed and the contract's fields are copied over it.
		/// </summary>
		public static ParameterModel Transform(ParameterModel model, ParameterCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model.IsNull()) model = new ParameterModel();

				model.InternalUID = dc.InternalUID;

				// Setting OriginalValue straight after Value leaves each copied field with both
				// values equal.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;

				// A null permitted-values id on the contract leaves the model's existing value in
				// place. Merging into an already loaded model therefore does not clear a previous
				// id.
				if (dc.BatchInputProcessParameterPermittedValuesId.HasValue)
				{
					model.BatchInputProcessParameterPermittedValuesId.Value = dc.BatchInputProcessParameterPermittedValuesId;
					model.BatchInputProcessParameterPermittedValuesId.OriginalValue = model.BatchInputProcessParameterPermittedValuesId.Value;
				}

			}

			return model;
		}

		/// <summary>
		/// A null or empty dcs returns list as given, which may still be null. Otherwise
		/// HasMoreChildNodes is taken from the contract and each contract is merged by InternalUID.
		/// </summary>
		public static NodeBase<ParameterModelValueNode> Transform(NodeBase<ParameterModelValueNode> list, CustomListDataContract<ParameterCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list.IsNull()) list = new NodeBase<ParameterModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if the existing child nodes already share an InternalUID.
				Dictionary<Guid, ParameterModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var item in dcs.Items)
				{
					if (!dic.ContainsKey(item.InternalUID))
					{
						var model = Transform(null, item);
						list.AddChildNode(new ParameterModelValueNode(model));
						// Recording the new model means a later contract with the same InternalUID
						// in the same batch updates this model. For example, two items with one
						// UID give one node that holds the second item's values.
						dic.Add(item.InternalUID, model);
					}
					else
					{
						Transform(dic[item.InternalUID], item);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Same copy as the create overload, plus VersionNumber, which only the update contract
		/// carries.
		/// </summary>
		public static ParameterModel Transform(ParameterModel model, ParameterUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model.IsNull()) model = new ParameterModel();

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;

				if (dc.BatchInputProcessParameterPermittedValuesId.HasValue)
				{
					model.BatchInputProcessParameterPermittedValuesId.Value = dc.BatchInputProcessParameterPermittedValuesId;
					model.BatchInputProcessParameterPermittedValuesId.OriginalValue = model.BatchInputProcessParameterPermittedValuesId.Value;
				}

				// The create overload never touches VersionNumber, so a model filled from a create
				// contract keeps its earlier version value.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;

			}

			return model;
		}

		/// <summary>
		/// Same merge-by-InternalUID as the create-list overload, but each item goes through the
		/// update Transform so VersionNumber is copied too.
		/// </summary>
		public static NodeBase<ParameterModelValueNode> Transform(NodeBase<ParameterModelValueNode> list, CustomListDataContract<ParameterUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list.IsNull()) list = new NodeBase<ParameterModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, ParameterModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var item in dcs.Items)
				{
					if (!dic.ContainsKey(item.InternalUID))
					{
						var model = Transform(null, item);
						list.AddChildNode(new ParameterModelValueNode(model));
						dic.Add(item.InternalUID, model);
					}
					else
					{
						Transform(dic[item.InternalUID], item);
					}
				}
			}

			return list;
		}

		#endregion [Methods: Transformation]

		#region [Methods: Transformation:from CUD]

		/// <summary>
		/// Returns null when model is null or there is nothing to send. The contract and each of
		/// its sub-lists are created lazily on first use.
		/// </summary>
		public static BatchInputProcessParameterCUDListDataContract TransformToCUDList(BatchInputProcessParameterModelValueNodeCollectionValueNode model)
		{
			BatchInputProcessParameterCUDListDataContract dc = null;

			if (model.IsNotNull())
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// A missing or non-positive Id marks an unsaved item. Ids 0 or -3 go to
						// NewEntities, while Id 7 goes to ExistingEntities.
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (dc == null) dc = new BatchInputProcessParameterCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<BatchInputProcessParameterCreateDataContract>();
								dc.NewEntities.Items = new CustomList<BatchInputProcessParameterCreateDataContract>();
							}

							dc.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (dc == null) dc = new BatchInputProcessParameterCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<BatchInputProcessParameterUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<BatchInputProcessParameterUpdateDataContract>();
							}

							dc.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}

				// Removed ids are checked apart from HasValue, so deletions are still sent when
				// the collection has no remaining items.
				if (model.RemovedIds.IsNotNull() && model.RemovedIds.Count > 0)
				{
					if (dc == null) dc = new BatchInputProcessParameterCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}

					foreach (var item in model.RemovedIds)
					{
						dc.DeletedEntities.Add(item);
					}
				}
			}

			return dc;
		}

		/// <summary>
		/// A fresh node is passed alongside list, and the Transform method group is bound by
		/// overload resolution to the create and update converters for these contract types.
		/// </summary>
		public static NodeBase<BatchInputProcessParameterModelValueNode> Transform(NodeBase<BatchInputProcessParameterModelValueNode> list, BatchInputProcessParameterCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<BatchInputProcessParameterCUDListDataContract, BatchInputProcessParameterCreateDataContract, BatchInputProcessParameterUpdateDataContract, BatchInputProcessParameterModelValueNode, BatchInputProcessParameterModel>(dc, list, new NodeBase<BatchInputProcessParameterModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// Same sorting as the batch-input overload. Items without a positive Id become
		/// ParameterCreate contracts, the rest become updates, and RemovedIds become deletions.
		/// </summary>
		public static ParameterCUDListDataContract TransformToCUDList(ParameterModelValueNodeCollectionValueNode model)
		{
			ParameterCUDListDataContract dc = null;

			if (model.IsNotNull())
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (dc == null) dc = new ParameterCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<ParameterCreateDataContract>();
								dc.NewEntities.Items = new CustomList<ParameterCreateDataContract>();
							}

							dc.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (dc == null) dc = new ParameterCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<ParameterUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<ParameterUpdateDataContract>();
							}

							dc.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}

				// Deletions are added even when model has no value, so a cleared collection still
				// yields a contract holding only DeletedEntities.
				if (model.RemovedIds.IsNotNull() && model.RemovedIds.Count > 0)
				{
					if (dc == null) dc = new ParameterCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}

					foreach (var item in model.RemovedIds)
					{
						dc.DeletedEntities.Add(item);
					}
				}
			}

			return dc;
		}

		/// <summary>
		/// The Transform method group binds to the ParameterCreateDataContract and
		/// ParameterUpdateDataContract overloads above. Create and update items are therefore
		/// merged with the same InternalUID matching.
		/// </summary>
		public static NodeBase<ParameterModelValueNode> Transform(NodeBase<ParameterModelValueNode> list, ParameterCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<ParameterCUDListDataContract, ParameterCreateDataContract, ParameterUpdateDataContract, ParameterModelValueNode, ParameterModel>(dc, list, new NodeBase<ParameterModelValueNode>(), Transform, Transform);
		}

		#endregion [Methods: Transformation:from CUD]
	}
}
