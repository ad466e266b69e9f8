/*
 * Converts receipt data between service contracts and MVC models. The first overload merges a page
 * of receipt update contracts into a tree of receipt model nodes, matching entries by InternalUID.
 * The second copies an indexed-search parameter model into a query contract. The third does the
 * same for each child node of a tree, building a contract list. The search converters return null
 * rather than an empty result when given nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        public static NodeBase<FenlalioReceiptModelValueNode> Transform(NodeBase<FenlalioReceiptModelValueNode> list, 
            CustomListDataContract<FenlalioReceiptUpdateDataContract> dcs)
        {
            // A null or empty page returns the list argument unchanged, which may be null, and
            // leaves HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FenlalioReceiptModelValueNode>();

                // Passes on the page's more-available flag, so the tree can report that further
                // receipts exist beyond those loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already present by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, FenlalioReceiptModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            FenlalioReceiptModel model;
            foreach (FenlalioReceiptUpdateDataContract dc in dcs.Items)
            {
                if (!dict.ContainsKey(dc.InternalUID))
                {
                        // The cast selects the overload that takes a model and an update contract,
                        // called here with no existing model; its result becomes the new node's
                        // value.
                        model = Transform((FenlalioReceiptModel)null, dc);
                        list.AddChildNode(new FenlalioReceiptModelValueNode(model));
                        // Registering the new model keeps one node per InternalUID within a page.
                        // If a page holds two contracts with the same InternalUID, the first adds
                        // a node and the second updates that node's model instead of adding
                        // another.
                        dict.Add(dc.InternalUID, model);
                }
                else
                    Transform(dict[dc.InternalUID], dc);
            }
            }
            // This is the same node tree that was passed in, or a new one when the argument was
            // null and the page had items.
            return list;
        }


        public static ReceiptIndexedSearchQueryParametersDataContract Transform(ReceiptIndexedSearchQueryParametersModel model)
        {
            ReceiptIndexedSearchQueryParametersDataContract entityParams = null;
            if (model != null)
            {
                entityParams = new ReceiptIndexedSearchQueryParametersDataContract();
                if (model != null)
                    entityParams.InternalUID = model.InternalUID;
                // Each model field has a HasValue flag. Only fields with a value are copied; the
                // rest keep the contract's defaults, so an empty model yields a contract carrying
                // only InternalUID.
                if (model.Code != null && model.Code.HasValue)
                    entityParams.Code = model.Code.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    entityParams.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DocumentType != null && model.DocumentType.HasValue)
                    entityParams.DocumentType = model.DocumentType.Value.Value;
                if (model.PPI != null && model.PPI.HasValue)
                    entityParams.PPI = model.PPI.Value;
                if (model.ReceiptSide != null && model.ReceiptSide.HasValue)
                    entityParams.ReceiptSide = model.ReceiptSide.Value.Value;
                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                    entityParams.DocumentReference = model.DocumentReference.Value;
                if (model.DocumentDescription != null && model.DocumentDescription.HasValue)
                    entityParams.DocumentDescription = model.DocumentDescription.Value;
                if (model.EventType != null && model.EventType.HasValue)
                    entityParams.EventType = model.EventType.Value.Value;
                if (model.DateFrom != null && model.DateFrom.HasValue)
                    entityParams.DateFrom = model.DateFrom.Value;
                if (model.DateTo != null && model.DateTo.HasValue)
                    entityParams.DateTo = model.DateTo.Value;
                if (model.ProcedureUniqueIdentifier != null && model.ProcedureUniqueIdentifier.HasValue)
                    entityParams.ProcedureUniqueIdentifier = model.ProcedureUniqueIdentifier.Value;
                // StartIdx and EndIdx are copied only when set, so a query without them leaves
                // paging to the contract's defaults.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    entityParams.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue)
                    entityParams.EndIdx = model.EndIdx.Value;
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    entityParams.OrderParam = model.OrderParam.Value.Value;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    entityParams.AllWords2Search = model.AllWords2Search.Value;
            }
            return entityParams;
        }

        public static CustomListDataContract<ReceiptIndexedSearchQueryParametersDataContract> Transform(NodeBase<ReceiptIndexedSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<ReceiptIndexedSearchQueryParametersDataContract> entityParameters = null;
            // A null tree or one without children yields null, not an empty list, and callers must
            // allow for that.
            if (models != null && models.HasChildNodes)
            {
                entityParameters = new CustomListDataContract<ReceiptIndexedSearchQueryParametersDataContract>();
                entityParameters.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReceiptIndexedSearchQueryParametersDataContract>();
                // Items keep child-node order. A child whose Value is null adds a null item,
                // because the single-model overload returns null.
                foreach (ReceiptIndexedSearchQueryParametersModelValueNode entityModel in models.ChildNodes)
                    entityParameters.Items.Add(Transform(entityModel.Value));
            }
            return entityParameters;
        }
    }
}
