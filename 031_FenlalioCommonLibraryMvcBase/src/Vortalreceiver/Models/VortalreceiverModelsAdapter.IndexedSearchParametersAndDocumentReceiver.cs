/*
 * Maps between the service data contracts and the page models for Vortalreceiver. The incoming
 * direction fills receipt indexed-search parameter models from their data contracts. The list form
 * merges contracts into a tree node by InternalUID, so the same node can be refreshed by later
 * calls. The outgoing direction turns DocumentReceiver models into update or create contracts, one
 * at a time or from a node's children. Each model field is a wrapper whose Value is read only when
 * the wrapper exists and HasValue is true; incoming values are also stored as the field's
 * OriginalValue.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using System.Linq;

    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

    /// <summary>
    /// Models Adapter class.
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Transform a DC to MODEL
        /// </summary>    
        /// <param name="model">The source model (could be <c>null</c>).</param>  
        /// <param name="dc">The data contract (could be <c>null</c>).</param>
        /// <returns>The target or new model.</returns>
        public static ReceiptIndexedSearchQueryParametersModel Transform(
            ReceiptIndexedSearchQueryParametersModel model,
            ReceiptIndexedSearchQueryParametersDataContract dc)
        {
            // A null contract leaves the given model untouched and returns it as is, so a null
            // model with a null contract gives null.
            if (dc != null)
            {
                // The model is created here only when one is needed, so a caller that passes an
                // existing model has it updated in place and gets the same instance back.
                if (model == null)
                {
                   model = new ReceiptIndexedSearchQueryParametersModel();
                }
                // InternalUID and Code are copied even when the contract value is null. Every
                // later field is copied only when non-null, so on an existing model a null
                // contract field keeps the value it already had.
                model.InternalUID = dc.InternalUID;
                model.Code.Value = dc.Code;
                // OriginalValue is set after Value so that both hold the value just received from
                // the contract. The same two-step pattern repeats for each field below.
                model.Code.OriginalValue = model.Code.Value;
        
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.DocumentType != null)
                {
                    model.DocumentType.Value = dc.DocumentType;
                    model.DocumentType.OriginalValue = model.DocumentType.Value;
                }
                if (dc.PPI != null)
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if (dc.ReceiptSide != null)
                {
                    model.ReceiptSide.Value = dc.ReceiptSide;
                    model.ReceiptSide.OriginalValue = model.ReceiptSide.Value;
                }
                if (dc.DocumentReference != null)
                {
                    model.DocumentReference.Value = dc.DocumentReference;
                    model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                }
                if (dc.DocumentDescription != null)
                {
                    model.DocumentDescription.Value = dc.DocumentDescription;
                    model.DocumentDescription.OriginalValue = model.DocumentDescription.Value;
                }
                if (dc.EventType != null)
                {
                    model.EventType.Value = dc.EventType;
                    model.EventType.OriginalValue = model.EventType.Value;
                }
                if (dc.DateFrom != null)
                {
                    model.DateFrom.Value = dc.DateFrom;
                    model.DateFrom.OriginalValue = model.DateFrom.Value;
                }
                if (dc.DateTo != null)
                {
                    model.DateTo.Value = dc.DateTo;
                    model.DateTo.OriginalValue = model.DateTo.Value;
                }
                if (dc.ProcedureUniqueIdentifier != null)
                {
                    model.ProcedureUniqueIdentifier.Value = dc.ProcedureUniqueIdentifier;
                    model.ProcedureUniqueIdentifier.OriginalValue = model.ProcedureUniqueIdentifier.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                }
                // Returns the model it was given when dc is null; otherwise returns the given or
                // newly created model.
                return model;
            }

        /// <summary>
        /// Transforms a list of ReceiptIndexedSearchQueryParametersDataContract to a NodeBase&lt;T&gt; with 
        /// a list ReceiptIndexedSearchQueryParametersModelValueNode
        /// </summary>
        /// <param name="list">The list of ReceiptIndexedSearchQueryParametersModel (could be <c>null</c>).</param>
        /// <param name="dcs">The list of ReceiptIndexedSearchQueryParametersDataContract (could be <c>null</c>).</param>
        /// <returns>The list of ReceiptIndexedSearchQueryParametersModel.</returns>
        public static NodeBase<ReceiptIndexedSearchQueryParametersModelValueNode> Transform(
            NodeBase<ReceiptIndexedSearchQueryParametersModelValueNode> list,
            CustomListDataContract<ReceiptIndexedSearchQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the given node unchanged, possibly null. In
            // that case HasMoreChildNodes is not touched either.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReceiptIndexedSearchQueryParametersModelValueNode>();
                }

                // The paging flag comes from the latest contract list, so each merge overwrites
                // the value left by earlier calls.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the tree by their model's InternalUID. LINQ's
                // ToDictionary throws if two existing nodes share an InternalUID.
                var dictionary = list.ToDictionary(o =>o.Value.InternalUID, o =>o.Value);
                // Contracts are handled in list order. For example, with an existing node for UID
                // A and contracts for A, B and B, A is updated in place. The first B adds a new
                // node, and the second B updates that same new model.
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item Transform build a fresh model from
                        // the contract.
                        var model = Transform(null, dc);
                        list.AddChildNode(new ReceiptIndexedSearchQueryParametersModelValueNode(model));
                        // Recording the new model here is what lets a repeated InternalUID later
                        // in the same contract list update it instead of adding a second node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the model held by the existing
                        // node is changed in place.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            // Returns the given or newly created node, or null when both the node and the contract
            // list were null or empty.
            return list;
        }

        /// <summary>
        /// Transform a MODEL to DC
        /// </summary>
        /// <param name="model">The source model (could be <c>null</c>).</param> 
        /// <returns>The target Data Contract.</returns>
        public static DocumentReceiverDataContract Transform(DocumentReceiverModel model)
        {
            // Stays null when the model is null, so callers must handle a null contract.
            DocumentReceiverDataContract result = null;
            if (model != null)
            {
                result = new DocumentReceiverDataContract();
                
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                // Each wrapper is checked for null and HasValue before its Value is read. A
                // missing wrapper or one without a value leaves the contract property at its
                // default.
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    result.UserCode = model.UserCode.Value;
                }
                if (model.Country != null && model.Country.HasValue)
                {
                    result.Country = model.Country.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    result.CompanyCode = model.CompanyCode.Value;
                }
                if (model.Username != null && model.Username.HasValue)
                {
                    result.Username = model.Username.Value;
                }
                if (model.Document != null && model.Document.HasValue)
                {
                    // The nested document is converted by the Documents adapter rather than
                    // copied, so the contract carries its own document contract type.
                    result.Document = DocumentsModelsAdapter.Transform(model.Document.Value);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice: the wrapper's Value itself has a Value, and the inner
                    // one is what the contract stores.
                    result.Id = model.Id.Value.Value;
                }
                // Audit data is copied only in this update path. TransformToCreate does not call
                // FillAuditData.
                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        /// <summary>
        /// Transform a list of models into a list of data contracts.
        /// </summary>
        /// <param name="models">The source list of models.</param>
        /// <returns>The target list of data contracts.</returns>
        public static CustomListDataContract<DocumentReceiverDataContract> Transform(NodeBase<DocumentReceiverModelValueNode> models)
        {
            CustomListDataContract<DocumentReceiverDataContract> result = null;
            // A null node or one with no children gives null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DocumentReceiverDataContract>();
                result.Items = new CustomList<DocumentReceiverDataContract>();
                // Items keep the order of the node's children. A child whose Value is null is
                // passed to Transform, which returns null, and that null is what gets added.
                foreach (var item in models.ChildNodes)
                {
                    result.Items.Add(Transform(item.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Transform a MODEL to DC
        /// </summary>
        /// <param name="model">The source model (could be <c>null</c>).</param> 
        /// <returns>The target Data Contract.</returns>
        public static DocumentReceiverCreateDataContract TransformToCreate(DocumentReceiverModel model)
        {
            // Same field mapping as Transform, but it builds the create contract and fills no
            // audit data. It returns null for a null model.
            DocumentReceiverCreateDataContract result = null;
            if (model != null)
            {
                result = new DocumentReceiverCreateDataContract();
                
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    result.UserCode = model.UserCode.Value;
                }
                if (model.Country != null && model.Country.HasValue)
                {
                    result.Country = model.Country.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    result.CompanyCode = model.CompanyCode.Value;
                }
                if (model.Username != null && model.Username.HasValue)
                {
                    result.Username = model.Username.Value;
                }
                if (model.Document != null && model.Document.HasValue)
                {
                    // The nested document goes through the same Documents adapter call as in the
                    // update path.
                    result.Document = DocumentsModelsAdapter.Transform(model.Document.Value);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The same double unwrap of Id as in Transform.
                    result.Id = model.Id.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Transform a list of models into a list of data contracts.
        /// </summary>
        /// <param name="models">The source list of models.</param>
        /// <returns>The target list of data contracts.</returns>
        public static CustomListDataContract<DocumentReceiverCreateDataContract> TransformToCreate(NodeBase<DocumentReceiverModelValueNode> models)
        {
            CustomListDataContract<DocumentReceiverCreateDataContract> result = null;
            // As with the update list, a null node or one without children returns null, not an
            // empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DocumentReceiverCreateDataContract>();
                result.Items = new CustomList<DocumentReceiverCreateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Each child is converted with the create mapping, keeping the children's
                    // order.
                    result.Items.Add(TransformToCreate(item.Value));
                }
            }

            return result;
        }
}

}
