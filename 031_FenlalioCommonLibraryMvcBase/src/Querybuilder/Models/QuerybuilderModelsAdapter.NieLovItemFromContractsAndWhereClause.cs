/*
 * Converts query builder list-of-values item contracts from the service into tree-shaped UI
 * models, and where-clause UI models back into service contracts. The list overloads merge a batch
 * of contracts into an existing node tree keyed by InternalUID: unknown UIDs become new child
 * nodes built by the matching single-item overload, and known UIDs are rewritten in place. The
 * single-item overloads copy each field into both Value and OriginalValue. The where-clause
 * direction copies only populated fields and hands nested parts to other Transform overloads and
 * TransformToCUDList.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public static partial class QuerybuilderModelsAdapter
    {
        #region NieLovItem

        public static NodeBase<NieLovItemModelValueNode> Transform(NodeBase<NieLovItemModelValueNode> list, CustomListDataContract<NieLovItemDataContract> dcs)
        {
            // Null or empty input skips all work and returns the list argument as is, which may be
            // null, so callers must not expect a fresh node here.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<NieLovItemModelValueNode>();
                // The paging flag is replaced by the batch's flag, so the last merged batch
                // decides whether more entries can be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Lookup over the nodes already in the list, so repeated loads merge instead of
                // duplicating; ToDictionary throws if two existing nodes share an InternalUID.
                var internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach(var dc in dcs.Items)
                {
                    if(!internalUIDs.ContainsKey(dc.InternalUID))
                    {
                        var newVal = Transform(null, dc);
                        list.AddChildNode(new NieLovItemModelValueNode(newVal));
                        // Registering the new UID makes a later contract with the same UID in this
                        // same batch update this model instead of adding a second node. Example:
                        // UIDs A, B, A into an empty list give two nodes, with the second A
                        // overwriting the first A's fields.
                        internalUIDs.Add(dc.InternalUID, newVal);
                        continue;
                    }

                    // The existing model is rewritten in place, so its node keeps its position and
                    // identity in the tree.
                    Transform(internalUIDs[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion NieLovItem
        

        #region NieLovItemCreate

        /// <summary>
        /// Same merge as for plain items, using the create-contract overload to build or refresh
        /// each model.
        /// </summary>
        public static NodeBase<NieLovItemModelValueNode> Transform(NodeBase<NieLovItemModelValueNode> list, CustomListDataContract<NieLovItemCreateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<NieLovItemModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach(var dc in dcs.Items)
                {
                    if(!internalUIDs.ContainsKey(dc.InternalUID))
                    {
                        var newVal = Transform(null, dc);
                        list.AddChildNode(new NieLovItemModelValueNode(newVal));
                        internalUIDs.Add(dc.InternalUID, newVal);
                        continue;
                    }

                    Transform(internalUIDs[dc.InternalUID], dc);
                }
            }

            return list;
        }

        public static NieLovItemModel Transform(NieLovItemModel model, NieLovItemCreateDataContract dc)
        {
            // A null contract returns the model argument unchanged, possibly null.
            if(dc != null)
            {
                if(model == null)
                    model = new NieLovItemModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Value and OriginalValue end up holding the same loaded value, so the model
                // starts from a baseline equal to what the service sent.
                model.Id.OriginalValue = model.Id.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
            }

            return model;
        }
        #endregion NieLovItemCreate
        

        #region NieLovItemUpdate

        /// <summary>
        /// Same merge as for plain items, using the update-contract overload to build or refresh
        /// each model.
        /// </summary>
        public static NodeBase<NieLovItemModelValueNode> Transform(NodeBase<NieLovItemModelValueNode> list, CustomListDataContract<NieLovItemUpdateDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<NieLovItemModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach(var dc in dcs.Items)
                {
                    if(!internalUIDs.ContainsKey(dc.InternalUID))
                    {
                        var newVal = Transform(null, dc);
                        list.AddChildNode(new NieLovItemModelValueNode(newVal));
                        internalUIDs.Add(dc.InternalUID, newVal);
                        continue;
                    }

                    Transform(internalUIDs[dc.InternalUID], dc);
                }
            }

            return list;
        }

        public static NieLovItemModel Transform(NieLovItemModel model, NieLovItemUpdateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                    model = new NieLovItemModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
                // Unlike the create overload, the version number is also copied, with the same
                // Value and OriginalValue pairing.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }
        #endregion NieLovItemUpdate
        

        
        #region WhereClause

        public static WhereClauseDataContract Transform(WhereClauseModel model)
        {
            // A null model yields a null contract rather than an empty one.
            WhereClauseDataContract dc = null;
            if(model != null)
            {
                dc = new WhereClauseDataContract();
                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and has a value; otherwise the
                // contract field keeps its default.
                if(model.BomAttributePath != null && model.BomAttributePath.HasValue) dc.BomAttributePath = model.BomAttributePath.Value;
                if(model.BomAlias != null && model.BomAlias.HasValue) dc.BomAlias = model.BomAlias.Value;
                if(model.FilterInput != null && model.FilterInput.HasValue) dc.FilterInput = model.FilterInput.Value;
                if(model.FilterInputBool != null && model.FilterInputBool.HasValue) dc.FilterInputBool = model.FilterInputBool.Value;
                if(model.FilterInputDate != null && model.FilterInputDate.HasValue) dc.FilterInputDate = model.FilterInputDate.Value;
                if(model.FilterInputEnum != null && model.FilterInputEnum.HasValue) dc.FilterInputEnum = model.FilterInputEnum.Value;
                if(model.AttributeName != null && model.AttributeName.HasValue) dc.AttributeName = model.AttributeName.Value;
                if(model.FilterAttributeName != null && model.FilterAttributeName.HasValue) dc.FilterAttributeName = model.FilterAttributeName.Value;
                if(model.BomName != null && model.BomName.HasValue) dc.BomName = model.BomName.Value;
                // BomId, AttributeId, FilterOperator, FilterType, FilterControlType and Id unwrap
                // the wrapper's value a second time with .Value before assigning.
                if(model.BomId != null && model.BomId.HasValue) dc.BomId = model.BomId.Value.Value;
                // The nested component is converted by its own Transform overload rather than
                // copied directly.
                if(model.BomComp != null && model.BomComp.HasValue) dc.BomComp = Transform(model.BomComp.Value);
                // The item tree is converted whenever it exists, with no HasValue check, through
                // TransformToCUDList.
                if(model.LovItems != null) dc.LovItems = TransformToCUDList(model.LovItems);
                if(model.AttributeId != null && model.AttributeId.HasValue) dc.AttributeId = model.AttributeId.Value.Value;
                if(model.FilterFieldId != null && model.FilterFieldId.HasValue) dc.FilterFieldId = model.FilterFieldId.Value;
                if(model.FilterOperator != null && model.FilterOperator.HasValue) dc.FilterOperator = model.FilterOperator.Value.Value;
                if(model.FilterType != null && model.FilterType.HasValue) dc.FilterType = model.FilterType.Value.Value;
                if(model.FilterControlType != null && model.FilterControlType.HasValue) dc.FilterControlType = model.FilterControlType.Value.Value;
                if(model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if(model.CustomQueryRulesId != null && model.CustomQueryRulesId.HasValue) dc.CustomQueryRulesId = model.CustomQueryRulesId.Value;
                // Audit data is filled after all field copies, from the same model.
                Helpers.ModelHelper.FillAuditData(dc, model);
            }
            
            return dc;
        }

        public static CustomListDataContract<WhereClauseDataContract> Transform(NodeBase<WhereClauseModelValueNode> models)
        {
            CustomListDataContract<WhereClauseDataContract> dcs = null;
            // A null tree or one without child nodes returns null, not an empty list.
            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<WhereClauseDataContract>();
                dcs.Items = new Collections.CustomList<WhereClauseDataContract>();

                foreach(var model in models.ChildNodes)
                {
                    // Children are converted in tree order; a child whose Value is null adds a
                    // null entry, since the single-model overload returns null for it.
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
        #endregion WhereClause
        
    }
}
