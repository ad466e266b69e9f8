namespace Fenlalio.Translator.Mvc.Core.Models {
    
    
    /// <summary>
    /// A collection of Value Nodes for the ENUM GetSentenceValueDataForCacheOrderParam, which represents the technical type: GetSentenceValueDataForCacheOrderParam, defined in the DataContract GetSentenceValueDataForCacheOrderParamDataContract.
    /// </summary>
    [System.SerializableAttribute()]
    public partial class GetSentenceValueDataForCacheOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<GetSentenceValueDataForCacheOrderParamValueNode, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.GetSentenceValueDataForCacheOrderParamDataContract>> {
        
        /// <summary>
        /// This is a collection of nullable sort-order enum value nodes, so entries may hold no
        /// value.
        /// </summary>
        public GetSentenceValueDataForCacheOrderParamValueNodeCollection() {
        }
    }
}
