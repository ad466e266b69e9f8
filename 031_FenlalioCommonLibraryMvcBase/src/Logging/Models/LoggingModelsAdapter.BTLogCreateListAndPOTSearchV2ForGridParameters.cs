/*
 * Converts between logging view models and service data contracts. It merges BTLog create
 * contracts into a tree of value nodes, and maps POT search-for-grid query parameters in both
 * directions, singly and as lists. The merge methods key the node's existing children by
 * InternalUID, update matching models in place and append the rest, and copy the page's
 * HasMoreEntities flag onto the node. The single-item conversions copy only fields that carry a
 * value and are called once per item by the list and merge overloads.
 */
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    public static partial class LoggingModelsAdapter
    {
        /// <summary>
        /// Merges a page of contracts into the tree and returns it. A null or empty dcs returns
        /// list unchanged, possibly null. For example, if the children hold UIDs A and B and dcs
        /// holds B then C, B's model is updated in place and a node for C is appended after B.
        /// </summary>
        public static NodeBase<BTLogModelValueNode> Transform(NodeBase<BTLogModelValueNode> list, CustomListDataContract<BTLogCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<BTLogModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children must have distinct InternalUIDs, because ToDictionary throws
                // on a duplicate key.
                var orderDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                BTLogModel item;

                foreach (var dc in dcs.Items)
                {
                    if (!orderDict.ContainsKey(dc.InternalUID))
                    {
                        item = Transform((BTLogModel)null, dc);
                        list.AddChildNode(new BTLogModelValueNode(item));
                        // Recording the new model means a second contract with the same UID in
                        // this batch updates it instead of adding a second node.
                        orderDict.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(orderDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Maps a parameters model to a contract and returns null when the model is null. Fields
        /// whose wrapper has no value are not assigned, so they keep the contract's defaults.
        /// </summary>
        public static POTSearchV2ForGridQueryParametersDataContract Transform(POTSearchV2ForGridQueryParametersModel model)
        {
            POTSearchV2ForGridQueryParametersDataContract dc = null;

           if (model != null)
            {
                dc = new POTSearchV2ForGridQueryParametersDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
               
				if (model.EventTypeCode != null && model.EventTypeCode.HasValue) { dc.EventTypeCode = model.EventTypeCode.Value; }

                if (model.EventDateFrom != null && model.EventDateFrom.HasValue) { dc.EventDateFrom = model.EventDateFrom.Value; }

                if (model.EventDateTo != null && model.EventDateTo.HasValue) { dc.EventDateTo = model.EventDateTo.Value; }

                if (model.BuyerProcessCode != null && model.BuyerProcessCode.HasValue) { dc.BuyerProcessCode = model.BuyerProcessCode.Value; }

                if (model.SupplierProcessCode != null && model.SupplierProcessCode.HasValue) { dc.SupplierProcessCode = model.SupplierProcessCode.Value; }

                if (model.DocUID != null && model.DocUID.HasValue) { dc.DocUID = model.DocUID.Value; }

                if (model.DocType != null && model.DocType.HasValue) { dc.DocType = model.DocType.Value; }

                if (model.CompanyCode != null && model.CompanyCode.HasValue) { dc.CompanyCode = model.CompanyCode.Value; }

                if (model.UserCode != null && model.UserCode.HasValue) { dc.UserCode = model.UserCode.Value; }

                // ResultType and OrderParam unwrap twice, taking the inner value of the wrapped
                // value.
                if (model.ResultType != null && model.ResultType.HasValue) { dc.ResultType = model.ResultType.Value.Value; }

                if (model.StartIdx != null && model.StartIdx.HasValue) { dc.StartIdx = model.StartIdx.Value; }

                if (model.EndIdx != null && model.EndIdx.HasValue) { dc.EndIdx = model.EndIdx.Value; }

                if (model.OrderParam != null && model.OrderParam.HasValue) { dc.OrderParam = model.OrderParam.Value.Value; }
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Each child's
        /// Value goes through the single-model overload, so a null Value adds a null item.
        /// </summary>
        public static CustomListDataContract<POTSearchV2ForGridQueryParametersDataContract> Transform(NodeBase<POTSearchV2ForGridQueryParametersModelValueNode> models)
        {
            CustomListDataContract<POTSearchV2ForGridQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<POTSearchV2ForGridQueryParametersDataContract>();
                dcs.Items = new CustomList<POTSearchV2ForGridQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Fills an existing or new model from a contract. InternalUID is always copied. Other
        /// fields change only when the contract has a value, so fields absent from dc keep whatever
        /// the passed model held. A null dc returns model untouched, possibly null.
        /// </summary>
        public static POTSearchV2ForGridQueryParametersModel Transform(POTSearchV2ForGridQueryParametersModel model, POTSearchV2ForGridQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new POTSearchV2ForGridQueryParametersModel(); }

                model.InternalUID = dc.InternalUID;

                // Each copied field also gets OriginalValue set to the same value, so right after
                // loading the two agree.
                if (dc.EventTypeCode.HasValue) { model.EventTypeCode.Value = dc.EventTypeCode; model.EventTypeCode.OriginalValue = model.EventTypeCode.Value;}

                if (dc.EventDateFrom.HasValue) { model.EventDateFrom.Value = dc.EventDateFrom; model.EventDateFrom.OriginalValue = model.EventDateFrom.Value;}

                if (dc.EventDateTo.HasValue) { model.EventDateTo.Value = dc.EventDateTo; model.EventDateTo.OriginalValue = model.EventDateTo.Value;}

                if (dc.BuyerProcessCode != null) { model.BuyerProcessCode.Value = dc.BuyerProcessCode; model.BuyerProcessCode.OriginalValue = model.BuyerProcessCode.Value;}

                if (dc.SupplierProcessCode != null) { model.SupplierProcessCode.Value = dc.SupplierProcessCode; model.SupplierProcessCode.OriginalValue = model.SupplierProcessCode.Value;}

                if (dc.DocUID != null) { model.DocUID.Value = dc.DocUID; model.DocUID.OriginalValue = model.DocUID.Value;}

                if (dc.DocType != null) { model.DocType.Value = dc.DocType; model.DocType.OriginalValue = model.DocType.Value;}

                if (dc.CompanyCode != null) { model.CompanyCode.Value = dc.CompanyCode; model.CompanyCode.OriginalValue = model.CompanyCode.Value;}

                if (dc.UserCode != null) { model.UserCode.Value = dc.UserCode; model.UserCode.OriginalValue = model.UserCode.Value;}

                if (dc.ResultType.HasValue) { model.ResultType.Value = dc.ResultType; model.ResultType.OriginalValue = model.ResultType.Value;}

                if (dc.StartIdx.HasValue) { model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value;}

                if (dc.EndIdx.HasValue) { model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value;}

                if (dc.OrderParam.HasValue) { model.OrderParam.Value = dc.OrderParam; model.OrderParam.OriginalValue = model.OrderParam.Value;}
            }
            return model;
        }

        /// <summary>
        /// Same merge as the BTLog overload. It builds items through the contract-to-model
        /// overload, so matched models keep their old values for fields the incoming contract
        /// leaves empty.
        /// </summary>
        public static NodeBase<POTSearchV2ForGridQueryParametersModelValueNode> Transform(NodeBase<POTSearchV2ForGridQueryParametersModelValueNode> list, CustomListDataContract<POTSearchV2ForGridQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<POTSearchV2ForGridQueryParametersModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws if two existing children share an InternalUID.
                var orderDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                POTSearchV2ForGridQueryParametersModel item;

                foreach (var dc in dcs.Items)
                {
                    if (!orderDict.ContainsKey(dc.InternalUID))
                    {
                        item = Transform((POTSearchV2ForGridQueryParametersModel)null, dc);
                        list.AddChildNode(new POTSearchV2ForGridQueryParametersModelValueNode(item));
                        // Adding the new model to the dictionary lets a duplicate UID later in the
                        // batch update this model rather than append another node.
                        orderDict.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(orderDict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
