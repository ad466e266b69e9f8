/*
 * Converts MVC receipt-search query models into the matching service contract, either one model at
 * a time or all the children of a tree node. The list overload walks a node's children and hands
 * each child's value to the single-model overload, so both use the same field mapping and null
 * handling. Both methods are static, keep no state between calls and build a fresh result each
 * time.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
   using AlneDex.Services.Community.Contracts;
   using AlneDex.Services.Marketplace.Contracts;
   using Fenlalio.CommonLibrary.Services.Contracts;
   using Fenlalio.CommonLibrary.MvcLib.TreeModel;

   public static partial class VortalreceiverModelsAdapter
   {

        /// <summary>
        /// Copies each set field of the model onto a new contract. A field whose wrapper is null or
        /// holds no value is skipped, so the contract keeps whatever default it already has for
        /// that field.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryParametersDataContract Transform(
            Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.ReceiptSearchQueryParametersModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryParametersDataContract result = null;

            // A null model yields null rather than an empty contract, so callers must check the
            // result before using it.
            if (model != null)
            {
                result = new Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryParametersDataContract();
                if (model != null)
                {
                    // InternalUID is copied as it is, without the value check that the remaining
                    // fields go through.
                    result.InternalUID = model.InternalUID;
                }
                // Each optional field needs both checks: the wrapper itself may be null, and a
                // wrapper that is present may still hold no value.
                if (model.Code != null && model.Code.HasValue)
                {
                    result.Code = model.Code.Value;
                }
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                {
                    result.AllWords2Search = model.AllWords2Search.Value;
                }
                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                {
                    result.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }
                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                {
                    result.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }
                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                {
                    result.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DocumentType != null && model.DocumentType.HasValue)
                {
                    // The wrapped value is unwrapped once more and converted by explicit cast to
                    // the contract type, so the model and contract types must stay convertible.
                    // EventType and OrderParam below follow the same pattern.
                    result.DocumentType = (Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract)model.DocumentType.Value.Value;
                }
                if (model.DocumentReference != null && model.DocumentReference.HasValue)
                {
                    result.DocumentReference = model.DocumentReference.Value;
                }
                if (model.DocumentDescription != null && model.DocumentDescription.HasValue)
                {
                    result.DocumentDescription = model.DocumentDescription.Value;
                }
                if (model.EventType != null && model.EventType.HasValue)
                {
                    result.EventType = (Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract)model.EventType.Value.Value;
                }
                // DateFrom and DateTo are copied independently, so a search may carry only one
                // bound, and nothing here checks that the two are in order.
                if (model.DateFrom != null && model.DateFrom.HasValue)
                {
                    result.DateFrom = model.DateFrom.Value;
                }
                if (model.DateTo != null && model.DateTo.HasValue)
                {
                    result.DateTo = model.DateTo.Value;
                }
                // StartIdx and EndIdx are likewise passed through without being compared with each
                // other or bounded.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    result.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    result.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    result.OrderParam = (Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchOrderParamDataContract)model.OrderParam.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a list contract with one entry per child node, in the order ChildNodes enumerates
        /// them.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryParametersDataContract> Transform(
            NodeBase<ReceiptSearchQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryParametersDataContract> result = null;
            
            // A null node, or one with no child nodes, gives null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryParametersDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryParametersDataContract>();
                foreach (ReceiptSearchQueryParametersModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for a null model.
                    result.Items.Add(Transform(item.Value));
                }
            }

            return result;
        }
   }
}
