/*
 * Declares the abstract generated base of a value node that carries one
 * GetSentenceValueDataForCacheQueryResultSetModel through MVCModelValueNodeBase. The concrete
 * value node class chains to its two constructors.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    
    
    /// <summary>
    /// Technical Name: GetSentenceValueDataForCacheQueryResultSetModel
    /// Model Schema: GetSentenceValueDataForCacheQueryResultSetModel
    /// Collection Technical Name: GetSentenceValueDataForCacheQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentenceValueDataForCacheQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class GetSentenceValueDataForCacheQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetSentenceValueDataForCacheQueryResultSetModel> {
        
        public GetSentenceValueDataForCacheQueryResultSetModelValueNodeGenerated() {
        }
        
        /// <summary>
        /// Passes the model unchanged to the base constructor and does no checking of its own.
        /// </summary>
        public GetSentenceValueDataForCacheQueryResultSetModelValueNodeGenerated(GetSentenceValueDataForCacheQueryResultSetModel value) : 
                base(value) {
        }
    }
}
