/*
 * Declares the abstract generated base of a value node that carries one
 * GetSentencesByLanguageCodeQueryResultSetModel through MVCModelValueNodeBase. The concrete
 * GetSentencesByLanguageCodeQueryResultSetModelValueNode chains to its two constructors.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    
    
    /// <summary>
    /// Technical Name: GetSentencesByLanguageCodeQueryResultSetModel
    /// Model Schema: GetSentencesByLanguageCodeQueryResultSetModel
    /// Collection Technical Name: GetSentencesByLanguageCodeQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class GetSentencesByLanguageCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetSentencesByLanguageCodeQueryResultSetModel> {
        
        public GetSentencesByLanguageCodeQueryResultSetModelValueNodeGenerated() {
        }
        
        /// <summary>
        /// Hands the model unchanged to the base constructor and does no checking of its own, so a
        /// null argument reaches the base as it is.
        /// </summary>
        public GetSentencesByLanguageCodeQueryResultSetModelValueNodeGenerated(GetSentencesByLanguageCodeQueryResultSetModel value) : 
                base(value) {
        }
    }
}
