namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    
    
    /// <summary>
    /// Technical Name: GetSentenceListByFallbackSentenceIdQueryResultSetModel
    /// Model Schema: GetSentenceListByFallbackSentenceIdQueryResultSetModel
    /// Collection Technical Name: GetSentenceListByFallbackSentenceIdQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class GetSentenceListByFallbackSentenceIdQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSentenceListByFallbackSentenceIdQueryResultSetModel> {
        
        /// <summary>
        /// Only derived classes can call this. The concrete collection type in the Models namespace
        /// is the one callers instantiate.
        /// </summary>
        protected GetSentenceListByFallbackSentenceIdQueryResultSetModelCollectionGenerated() {
        }
    }
}
