/*
 * Maps where-clause create contracts from the service layer onto WhereClauseModel view models,
 * either one at a time or merged into a node of child nodes. The single-item Transform copies each
 * contract field into the model's Value and then copies that into OriginalValue, so a freshly
 * mapped model starts with no pending changes. The list Transform indexes the existing children by
 * InternalUID. For each incoming contract, it either updates the matching model in place through
 * the single-item Transform or builds a new model and appends it.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using MvcLib.TreeModel;

    public static partial class QuerybuilderModelsAdapter
	{
		public static WhereClauseModel Transform(WhereClauseModel model, WhereClauseCreateDataContract dc)
		{
			// A null contract leaves the model untouched, so a null model comes back as null.
			if (dc != null)
			{
				if (model == null) model = new WhereClauseModel();
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				// Fields guarded by a null or HasValue check keep the model's existing value when
				// the contract omits them. Unguarded ones such as BomAlias, BomName and BomId are
				// overwritten even when the contract holds null.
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
				if (dc.FilterInputBool.HasValue)
				{
					model.FilterInputBool.Value = dc.FilterInputBool;
					model.FilterInputBool.OriginalValue = model.FilterInputBool.Value;
				}
				if (dc.FilterInputDate.HasValue)
				{
					model.FilterInputDate.Value = dc.FilterInputDate;
					model.FilterInputDate.OriginalValue = model.FilterInputDate.Value;
				}
				if (dc.FilterInputEnum.HasValue)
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
				// BomComp is copied without a guard, passing the current value and the contract's
				// BomComp to another Transform overload.
				model.BomComp.Value = Transform(model.BomComp.Value, dc.BomComp);
                model.BomComp.OriginalValue = model.BomComp.Value;

                if (dc.LovItems != null)
                {
                    model.LovItems.Value = Transform(model.LovItems.Value, dc.LovItems);
                    model.LovItems.OriginalValue = model.LovItems.Value;
                }

                model.AttributeId.Value = dc.AttributeId;
				model.AttributeId.OriginalValue = model.AttributeId.Value;
				if (dc.FilterFieldId.HasValue)
				{
					model.FilterFieldId.Value = dc.FilterFieldId;
					model.FilterFieldId.OriginalValue = model.FilterFieldId.Value;
				}
				if (dc.FilterOperator.HasValue)
				{
					model.FilterOperator.Value = dc.FilterOperator;
					model.FilterOperator.OriginalValue = model.FilterOperator.Value;
				}
				if (dc.FilterType.HasValue)
				{
					model.FilterType.Value = dc.FilterType;
					model.FilterType.OriginalValue = model.FilterType.Value;
				}
                if (dc.FilterControlType.HasValue)
                {
                    model.FilterControlType.Value = dc.FilterControlType;
                    model.FilterControlType.OriginalValue = model.FilterControlType.Value;
                }
                if (dc.CustomQueryRulesId.HasValue)
				{
					model.CustomQueryRulesId.Value = dc.CustomQueryRulesId;
					model.CustomQueryRulesId.OriginalValue = model.CustomQueryRulesId.Value;
				}
            }
            return model;
		}

		public static NodeBase<WhereClauseModelValueNode> Transform(NodeBase<WhereClauseModelValueNode> list, CustomListDataContract<WhereClauseCreateDataContract> dcs)
		{
			// A null or empty contract list returns the list as given, which may still be null,
			// and leaves HasMoreChildNodes unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<WhereClauseModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing children share an InternalUID.
				var entityViewModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items)
				{
					// Adding the new model to the index means a later contract with the same
					// InternalUID in this batch updates that model instead of adding a second
					// node. Children that are absent from the batch are kept.
					if (!entityViewModels.ContainsKey(dc.InternalUID))
					{
						// The cast selects the single-contract overload rather than the node
						// overload.
						var model = Transform((WhereClauseModel)null, dc);
						list.AddChildNode(new WhereClauseModelValueNode(model));
						entityViewModels.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(entityViewModels[dc.InternalUID], dc);
					}
				}
			}
            return list;
		}
	}
}
