namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    
    
    /// <summary>
    /// Technical Name: GetSentenceValueDataForCacheQueryResultSetModel
    /// Model Schema: GetSentenceValueDataForCacheQueryResultSetModel
    /// Collection Technical Name: GetSentenceValueDataForCacheQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentenceValueDataForCacheQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class GetSentenceValueDataForCacheQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSentenceValueDataForCacheQueryResultSetModel> {
        
        /// <summary>
        /// Only derived classes can call this.
        /// GetSentenceValueDataForCacheQueryResultSetModelCollection is the concrete type.
        /// </summary>
        protected GetSentenceValueDataForCacheQueryResultSetModelCollectionGenerated() {
        }
    }
}
