/*
 * Declares the abstract generated base for a collection whose items are
 * GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNode wrappers around
 * GetSentenceListByFallbackSentenceIdQueryResultSetModel. MVCModelValueNodeCollectionBase fixes
 * both of those types, and the class adds no members of its own.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    
    
    /// <summary>
    /// Technical Name: GetSentenceListByFallbackSentenceIdQueryResultSetModel
    /// Model Schema: GetSentenceListByFallbackSentenceIdQueryResultSetModel
    /// Collection Technical Name: GetSentenceListByFallbackSentenceIdQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class
        GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeCollectionValueNodeGenerated :
        Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<
            GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNode,
            GetSentenceListByFallbackSentenceIdQueryResultSetModel> {
        
        /// <summary>
        /// Protected because the class is abstract. The concrete
        /// GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeCollectionValueNode
        /// reaches it through its implicit base() call.
        /// </summary>
        protected
            GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeCollectionValueNodeGenerated() {
        }
    }
}
