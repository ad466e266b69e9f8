namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    
    
    /// <summary>
    /// Technical Name: GetSentencesByLanguageCodeQueryResultSetModel
    /// Model Schema: GetSentencesByLanguageCodeQueryResultSetModel
    /// Collection Technical Name: GetSentencesByLanguageCodeQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetSentencesByLanguageCodeQueryResultSetModelValueNode, GetSentencesByLanguageCodeQueryResultSetModel> {
        
        /// <summary>
        /// Binds the value node type to the model type for MVCModelValueNodeCollectionBase.
        /// </summary>
        protected GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated() {
        }
    }
}
