/*
 * Converts batch-input process parameters between the MVC model and the service data contracts, in
 * both directions. Going out, TransformToCreate and TransformToUpdate copy only the model fields
 * that are set, and their tree overloads convert each child node's model into one list item.
 * Coming in, the Transform overloads fill a new or given model from a read or create contract,
 * then set each field's OriginalValue to the value just written. The list Transform merges
 * contracts into a tree node by InternalUID, so models already in the node are updated in place
 * rather than added again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
	public static partial class BatchinputModelsAdapter
	{
		/// <summary>
		/// Transforms  a <see cref="BatchInputProcessParameterModel"/> into a <see cref="BatchInputProcessParameterCreateDataContract"/>
		/// </summary>
		/// <param name="model"><see cref="BatchInputProcessParameterModel"> to be transformed</see></param>
		/// <returns><see cref="BatchInputProcessParameterCreateDataContract"/></returns>
		public static Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract TransformToCreate(BatchInputProcessParameterModel model)
		{
			// Stays null when model is null, so callers get null back and must handle it.
			Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract o = null;

			if (model != null)
			{
				o = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract();
																							   				// InternalUID is copied without any check because it
																							   				// is the key the list merge in Transform matches
																							   				// models on.
																							   				o.InternalUID = model.InternalUID;
																// A field is copied only when its wrapper is
																// non-null and HasValue is true; otherwise the
																// contract keeps its default. Name and Value are
																// unwrapped once, while IsMultiSelection, Type and
																// Id are read through .Value.Value.
																if ((model.Name != null) && (model.Name.HasValue)) 				o.Name = model.Name.Value;
																if ((model.Value != null) && (model.Value.HasValue)) 				o.Value = model.Value.Value;
																if ((model.IsMultiSelection != null) && (model.IsMultiSelection.HasValue)) 				o.IsMultiSelection = model.IsMultiSelection.Value.Value;
																// PermittedValues is checked only for null, not
																// HasValue, and is converted as a whole by
																// TransformToCUDList.
																if (model.PermittedValues != null) 				o.PermittedValues = TransformToCUDList(model.PermittedValues);
								if ((model.Type != null) && (model.Type.HasValue)) 				o.Type = model.Type.Value.Value;
																if ((model.Id != null) && (model.Id.HasValue)) 				o.Id = model.Id.Value.Value;
																if ((model.BatchInputProcessParametersId != null) && (model.BatchInputProcessParametersId.HasValue)) 				o.BatchInputProcessParametersId = model.BatchInputProcessParametersId.Value;
							}
			
			return o;
		}

		/// <summary>
		/// Transforms a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{BatchInputProcessParameterModelValueNode}"/> into a <see cref="SOA.CustomListDataContract{BatchInputProcessParameterCreateDataContract}"/>
		/// </summary>
		public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract> TransformToCreate(MvcLib.TreeModel.NodeBase<BatchInputProcessParameterModelValueNode> models)
		{
			SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract> o = null;

			// A null node or one without children yields null, not an empty list.
			if (models != null && models.HasChildNodes)
			{
				o = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract>();
				o.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract>();

				foreach (BatchInputProcessParameterModelValueNode node in models.ChildNodes)
				{
					// A child whose Value is null adds a null item, because TransformToCreate
					// returns null for a null model.
					o.Items.Add(TransformToCreate(node.Value));
				}
			}

			return o;
		}/// <summary>
		/// Transforms  a <see cref="BatchInputProcessParameterModel"/> into a <see cref="BatchInputProcessParameterUpdateDataContract"/>
		/// </summary>
		/// <param name="model"><see cref="BatchInputProcessParameterModel"> to be transformed</see></param>
		/// <returns><see cref="BatchInputProcessParameterUpdateDataContract"/></returns>
		public static Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterUpdateDataContract TransformToUpdate(BatchInputProcessParameterModel model)
		{
			// Builds the same way as TransformToCreate, with VersionNumber as the one extra field.
			Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterUpdateDataContract o = null;

			if (model != null)
			{
				o = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterUpdateDataContract();
																							   				o.InternalUID = model.InternalUID;
																if ((model.Name != null) && (model.Name.HasValue)) 				o.Name = model.Name.Value;
																if ((model.Value != null) && (model.Value.HasValue)) 				o.Value = model.Value.Value;
																if ((model.IsMultiSelection != null) && (model.IsMultiSelection.HasValue)) 				o.IsMultiSelection = model.IsMultiSelection.Value.Value;
																if (model.PermittedValues != null) 				o.PermittedValues = TransformToCUDList(model.PermittedValues);
								if ((model.Type != null) && (model.Type.HasValue)) 				o.Type = model.Type.Value.Value;
																if ((model.Id != null) && (model.Id.HasValue)) 				o.Id = model.Id.Value.Value;
																if ((model.BatchInputProcessParametersId != null) && (model.BatchInputProcessParametersId.HasValue)) 				o.BatchInputProcessParametersId = model.BatchInputProcessParametersId.Value;
																// VersionNumber is copied only into the update
																// contract; the create contract never receives it.
																if ((model.VersionNumber != null) && (model.VersionNumber.HasValue)) 				o.VersionNumber = model.VersionNumber.Value.Value;
							}
			
			return o;
		}

		/// <summary>
		/// Transforms a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{BatchInputProcessParameterModelValueNode}"/> into a <see cref="SOA.CustomListDataContract{BatchInputProcessParameterUpdateDataContract}"/>
		/// </summary>
		public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterUpdateDataContract> TransformToUpdate(MvcLib.TreeModel.NodeBase<BatchInputProcessParameterModelValueNode> models)
		{
			SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterUpdateDataContract> o = null;

			// As with the create list, a null or childless node gives null rather than an empty
			// list.
			if (models != null && models.HasChildNodes)
			{
				o = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterUpdateDataContract>();
				o.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterUpdateDataContract>();

				foreach (BatchInputProcessParameterModelValueNode node in models.ChildNodes)
				{
					o.Items.Add(TransformToUpdate(node.Value));
				}
			}

			return o;
		}
		
		/// <summary>
		/// Transform a <see cref="BatchInputProcessParameterDataContract"/> into a <see cref="BatchInputProcessParameterModel"/>
		/// </summary>
		/// <param name="model">Object where the transformation results are set</param>
		/// <param name="dc"><see cref="BatchInputProcessParameterDataContract"/> to be transformed</param>
		/// <returns><see cref="BatchInputProcessParameterModel"/></returns>
		public static BatchInputProcessParameterModel Transform(BatchInputProcessParameterModel model, Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterDataContract dc)
		{
			// A null contract leaves the model untouched and returns it as passed, which may be
			// null.
			if (dc != null)
			{
				// Without a model a new one is made; with one, that same instance is filled and
				// returned.
				if (model == null)
				{
					model = new BatchInputProcessParameterModel();		
				}

				model.InternalUID = dc.InternalUID;
								// Id, Name, IsMultiSelection and Type are always overwritten, even
								// with null from the contract. Value, PermittedValues and
								// BatchInputProcessParametersId are written only when the contract
								// supplies them, so a model being refreshed keeps its earlier
								// values for those three.
								model.Id.Value = dc.Id;
				// After loading, OriginalValue matches Value for every field that was written.
				model.Id.OriginalValue = model.Id.Value;
								model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
								if (dc.Value != null)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}
								model.IsMultiSelection.Value = dc.IsMultiSelection;
				model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;
								if (dc.PermittedValues != null)
				{
				    // The current permitted-values node is passed in so the nested list is merged
				    // by InternalUID instead of rebuilt.
				    model.PermittedValues.Value = Transform(model.PermittedValues.Value, dc.PermittedValues);
					model.PermittedValues.OriginalValue = model.PermittedValues.Value;
				}
								model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
								if (dc.BatchInputProcessParametersId != null)
				{
					model.BatchInputProcessParametersId.Value = dc.BatchInputProcessParametersId;
					model.BatchInputProcessParametersId.OriginalValue = model.BatchInputProcessParametersId.Value;
				}
								// Audit data is filled only from the read contract; the
								// create-contract overload below has no such step.
								ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// Transforms <see cref="CustomListDataContract{BatchInputProcessParameterDataContract}"/> into a <see cref="NodeBase{BatchInputProcessParameterModelValueNode}"/>
		/// </summary>
		/// <param name="list">Object where the transformation results are set</param>
		/// <param name="dcs">List to transform</param>
		/// <returns><see cref="NodeBase{BatchInputProcessParameterModelValueNode}"/></returns>
		public static NodeBase<BatchInputProcessParameterModelValueNode> Transform(NodeBase<BatchInputProcessParameterModelValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterDataContract> dcs)
		{
			// A null or empty contract list returns the given node unchanged, null included.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<BatchInputProcessParameterModelValueNode>();
				}

				// HasMoreChildNodes mirrors the contract's HasMoreEntities on every merge, even
				// when the node already existed.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				
				// Indexes the node's existing children by InternalUID. ToDictionary throws
				// ArgumentException if two existing children share an InternalUID.
				Dictionary<Guid, BatchInputProcessParameterModel> cachedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterDataContract dc in dcs.Items)
				{
					// Example: the node holds A and the contracts are A and B. A is refreshed in
					// place and B is appended as a new child. Children missing from the contracts
					// are kept.
					if (!cachedModels.ContainsKey(dc.InternalUID))
					{
						BatchInputProcessParameterModel model = Transform(null, dc);
						list.AddChildNode(new BatchInputProcessParameterModelValueNode(model));

						// Caching the new model means a later contract with the same InternalUID
						// updates that model instead of adding a second node.
						cachedModels.Add(dc.InternalUID, model);
					}
					else
					{						
						Transform(cachedModels[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
		/// <summary>
		/// Transform a <see cref="BatchInputProcessParameterCreateDataContract"/> into a <see cref="BatchInputProcessParameterModel"/>
		/// </summary>
		/// <param name="model">Object where the transformation results are set</param>
		/// <param name="dc"><see cref="BatchInputProcessParameterCreateDataContract"/> to be transformed</param>
		/// <returns><see cref="BatchInputProcessParameterModel"/></returns>
		public static BatchInputProcessParameterModel Transform(BatchInputProcessParameterModel model, Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract dc)
		{
			// Mirrors the read-contract Transform field by field, so the same null rules apply,
			// but no audit data is filled.
			if (dc != null)
			{
				if (model == null)
				{
					model = new BatchInputProcessParameterModel();		
				}

				model.InternalUID = dc.InternalUID;
								// As in the read overload, Id, Name, IsMultiSelection and Type
								// overwrite the model even when null.
								model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
								model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
								if (dc.Value != null)
				{
					model.Value.Value = dc.Value;
					model.Value.OriginalValue = model.Value.Value;
				}
								model.IsMultiSelection.Value = dc.IsMultiSelection;
				model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;
								if (dc.PermittedValues != null)
				{
				    // The existing permitted-values node is merged rather than replaced, the same
				    // way as in the read overload.
				    model.PermittedValues.Value = Transform(model.PermittedValues.Value, dc.PermittedValues);
					model.PermittedValues.OriginalValue = model.PermittedValues.Value;
				}
								model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;
				if (dc.BatchInputProcessParametersId != null)
				{
					model.BatchInputProcessParametersId.Value = dc.BatchInputProcessParametersId;
					model.BatchInputProcessParametersId.OriginalValue = model.BatchInputProcessParametersId.Value;
				}
			}

			return model;
		}
	}
}
