/*
 * Converts query-builder data between models and service contracts. A where-clause update contract
 * is copied into a WhereClauseModel, and list-of-values definition models are turned into update
 * or create contracts. Each model field that gets a value also gets OriginalValue set to that same
 * value. The list overload for where clauses merges incoming contracts into an existing node tree
 * by InternalUID, calling the single-item overload for each one. The definition overloads return
 * null for null input and otherwise build one contract per child node.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
	public static partial class QuerybuilderModelsAdapter
	{
		/// <summary>
		/// Copies dc into model and creates the model when it is null; a null dc returns model as
		/// passed, which may be null. Id, BomAlias, BomName, BomId, BomComp, AttributeId and
		/// VersionNumber are always overwritten. The other fields change only when dc holds a
		/// non-null value, so a null in dc keeps the model's current value.
		/// </summary>
		public static WhereClauseModel Transform(WhereClauseModel model, WhereClauseUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new WhereClauseModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the just-assigned Value makes the two equal right after
				// loading.
				model.Id.OriginalValue = model.Id.Value;
				if (dc.BomAttributePath != null)
				{
					model.BomAttributePath.Value = dc.BomAttributePath;
					model.BomAttributePath.OriginalValue = model.BomAttributePath.Value;
				}

				model.BomAlias.Value = dc.BomAlias;
				model.BomAlias.OriginalValue = model.BomAlias.Value;
				if (dc.FilterInput != null)
				{
					model.FilterInput.Value = dc.FilterInput;
					model.FilterInput.OriginalValue = model.FilterInput.Value;
				}

				if (dc.FilterInputBool != null)
				{
					model.FilterInputBool.Value = dc.FilterInputBool;
					model.FilterInputBool.OriginalValue = model.FilterInputBool.Value;
				}

				if (dc.FilterInputDate != null)
				{
					model.FilterInputDate.Value = dc.FilterInputDate;
					model.FilterInputDate.OriginalValue = model.FilterInputDate.Value;
				}

				if (dc.FilterInputEnum != null)
				{
					model.FilterInputEnum.Value = dc.FilterInputEnum;
					model.FilterInputEnum.OriginalValue = model.FilterInputEnum.Value;
				}

				if (dc.AttributeName != null)
				{
					model.AttributeName.Value = dc.AttributeName;
					model.AttributeName.OriginalValue = model.AttributeName.Value;
				}

				if (dc.FilterAttributeName != null)
				{
					model.FilterAttributeName.Value = dc.FilterAttributeName;
					model.FilterAttributeName.OriginalValue = model.FilterAttributeName.Value;
				}

				model.BomName.Value = dc.BomName;
				model.BomName.OriginalValue = model.BomName.Value;
				model.BomId.Value = dc.BomId;
				model.BomId.OriginalValue = model.BomId.Value;
				// Nested data goes through another Transform overload that receives the current
				// value, so an existing object can be passed in. BomComp is passed even when
				// dc.BomComp is null, unlike LovItems below.
				model.BomComp.Value = Transform(model.BomComp.Value, dc.BomComp);
				model.BomComp.OriginalValue = model.BomComp.Value;
				if (dc.LovItems != null)
				{
					model.LovItems.Value = Transform(model.LovItems.Value, dc.LovItems);
					model.LovItems.OriginalValue = model.LovItems.Value;
				}

				model.AttributeId.Value = dc.AttributeId;
				model.AttributeId.OriginalValue = model.AttributeId.Value;
				if (dc.FilterFieldId != null)
				{
					model.FilterFieldId.Value = dc.FilterFieldId;
					model.FilterFieldId.OriginalValue = model.FilterFieldId.Value;
				}

				if (dc.FilterOperator != null)
				{
					model.FilterOperator.Value = dc.FilterOperator;
					model.FilterOperator.OriginalValue = model.FilterOperator.Value;
				}

				if (dc.FilterType != null)
				{
					model.FilterType.Value = dc.FilterType;
					model.FilterType.OriginalValue = model.FilterType.Value;
				}

				if (dc.FilterControlType != null)
				{
					model.FilterControlType.Value = dc.FilterControlType;
					model.FilterControlType.OriginalValue = model.FilterControlType.Value;
				}

				if (dc.CustomQueryRulesId != null)
				{
					model.CustomQueryRulesId.Value = dc.CustomQueryRulesId;
					model.CustomQueryRulesId.OriginalValue = model.CustomQueryRulesId.Value;
				}

				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// Merges dcs into list by InternalUID and returns list unchanged, possibly null, when dcs
		/// is null or empty. Example: list holds A and B and dcs holds A and C; A is updated in
		/// place, C is appended after the existing nodes, and B stays.
		/// </summary>
		public static NodeBase<WhereClauseModelValueNode> Transform(NodeBase<WhereClauseModelValueNode> list, CustomListDataContract<WhereClauseUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<WhereClauseModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The existing children must have distinct InternalUID values, because
				// ToDictionary throws on duplicate keys.
				Dictionary<System.Guid, WhereClauseModel> dictionaryOfModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (WhereClauseUpdateDataContract dc in dcs.Items)
				{
					if (!dictionaryOfModels.ContainsKey(dc.InternalUID))
					{
						WhereClauseModel model = Transform(null, dc);
						list.AddChildNode(new WhereClauseModelValueNode(model));
						// Recording the new model means a later contract with the same InternalUID
						// in this batch updates that model instead of adding a second node.
						dictionaryOfModels.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dictionaryOfModels[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Builds an update contract, or returns null for a null model. Name and Id are copied only
		/// when present, Items go through TransformToCUDList, and audit data is filled from the
		/// model after the other fields are set.
		/// </summary>
		public static NieLovDefinitionDataContract Transform(NieLovDefinitionModel model)
		{
			NieLovDefinitionDataContract dc = null;
			if (model != null)
			{
				dc = new NieLovDefinitionDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}

				if (model.Items != null)
				{
					dc.Items = TransformToCUDList(model.Items);
				}

				if (model.Id != null && model.Id.HasValue)
				{
					// HasValue is checked first, and the second .Value unwraps the stored value
					// into the contract's Id.
					dc.Id = model.Id.Value.Value;
				}

				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no children. Otherwise it
		/// adds one contract per child, in order, through the single-model overload.
		/// </summary>
		public static CustomListDataContract<NieLovDefinitionDataContract> Transform(NodeBase<NieLovDefinitionModelValueNode> models)
		{
			CustomListDataContract<NieLovDefinitionDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<NieLovDefinitionDataContract>();
				dcs.Items = new CustomList<NieLovDefinitionDataContract>();
				foreach (NieLovDefinitionModelValueNode item in models.ChildNodes)
				{
					dcs.Items.Add(Transform(item.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Same copy as the update overload above, but audit data is not filled.
		/// </summary>
		public static NieLovDefinitionCreateDataContract TransformToCreate(NieLovDefinitionModel model)
		{
			NieLovDefinitionCreateDataContract dc = null;
			if (model != null)
			{
				dc = new NieLovDefinitionCreateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}

				if (model.Name != null && model.Name.HasValue)
				{
					dc.Name = model.Name.Value;
				}

				if (model.Items != null)
				{
					dc.Items = TransformToCUDList(model.Items);
				}

				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Mirrors the update-list overload: it returns null when there are no children and
		/// otherwise adds one create contract per child.
		/// </summary>
		public static CustomListDataContract<NieLovDefinitionCreateDataContract> TransformToCreate(NodeBase<NieLovDefinitionModelValueNode> models)
		{
			CustomListDataContract<NieLovDefinitionCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<NieLovDefinitionCreateDataContract>();
				dcs.Items = new CustomList<NieLovDefinitionCreateDataContract>();
				foreach (NieLovDefinitionModelValueNode item in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(item.Value));
				}
			}
			return dcs;
		}
	}
}
