namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    
    
    /// <summary>
    /// Technical Name: GetSentenceValueDataForCacheQueryResultSetModel
    /// Model Schema: GetSentenceValueDataForCacheQueryResultSetModel
    /// Collection Technical Name: GetSentenceValueDataForCacheQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentenceValueDataForCacheQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class GetSentenceValueDataForCacheQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetSentenceValueDataForCacheQueryResultSetModelValueNode, GetSentenceValueDataForCacheQueryResultSetModel> {
        
        /// <summary>
        /// Binds the cache value node type to its model type for the base collection.
        /// </summary>
        protected GetSentenceValueDataForCacheQueryResultSetModelValueNodeCollectionValueNodeGenerated() {
        }
    }
}
