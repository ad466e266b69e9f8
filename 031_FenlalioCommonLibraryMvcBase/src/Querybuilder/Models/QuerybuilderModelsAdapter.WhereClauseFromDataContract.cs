/*
 * Copies where-clause data contracts into WhereClauseModel objects, whose properties each hold a
 * Value and an OriginalValue. After each copy the two are set equal, so a freshly loaded model
 * matches what the contract delivered. The single-item Transform fills one model and hands the
 * nested BomComp and LovItems to other Transform overloads. The list Transform merges a contract
 * list into a node tree, matching entries by InternalUID so known models are updated in place and
 * unknown ones are appended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        /// <summary>
        /// When dc is null the passed model is returned untouched, and that model may itself be
        /// null; otherwise a model is created if needed and filled field by field.
        /// </summary>
        public static WhereClauseModel Transform(WhereClauseModel model, WhereClauseDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new WhereClauseModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Null-guarded fields keep their previous Value and OriginalValue when the
                // contract value is null, whereas Id, BomAlias, BomName, BomId and AttributeId are
                // overwritten even with null.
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
                // The current BomComp value is passed in so the overload can update it rather than
                // replace it, and the result is assigned back.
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
                // Audit data is filled from the contract by the shared helper once all other
                // fields are copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// A null or empty contract list leaves the tree as it is, so existing children are never
        /// cleared here, and a null list stays null.
        /// </summary>
        public static NodeBase<WhereClauseModelValueNode> Transform(NodeBase<WhereClauseModelValueNode> list, CustomListDataContract<WhereClauseDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<WhereClauseModelValueNode>();
                // The model tree takes over the contract's HasMoreEntities flag on every non-empty
                // merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID; ToDictionary throws if two
                // children already share a UID. Children missing from dcs are kept, not removed.
                Dictionary<Guid, WhereClauseModel> oldItems = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                WhereClauseModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!oldItems.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new WhereClauseModelValueNode(model));
                        // Registering the new model means a later contract with the same UID in
                        // this batch updates it; for items A, B, A the tree gets two nodes and the
                        // second A overwrites the first.
                        oldItems.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is mutated in place, so the returned reference can be
                        // ignored.
                        Transform(oldItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
