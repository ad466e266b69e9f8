namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    
    
    /// <summary>
    /// Technical Name: GetSentencesByLanguageCodeQueryResultSetModel
    /// Model Schema: GetSentencesByLanguageCodeQueryResultSetModel
    /// Collection Technical Name: GetSentencesByLanguageCodeQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class GetSentencesByLanguageCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSentencesByLanguageCodeQueryResultSetModel> {
        
        /// <summary>
        /// Only derived classes can call this.
        /// GetSentencesByLanguageCodeQueryResultSetModelCollection is the type meant to be created.
        /// </summary>
        protected GetSentencesByLanguageCodeQueryResultSetModelCollectionGenerated() {
        }
    }
}
