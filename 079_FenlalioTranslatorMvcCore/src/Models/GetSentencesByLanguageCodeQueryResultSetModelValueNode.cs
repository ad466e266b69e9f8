/*
 * Declares the concrete value node that carries one GetSentencesByLanguageCodeQueryResultSetModel
 * over its generated base. Each constructor only forwards to its generated counterpart, giving an
 * empty form and a form that wraps an existing model.
 */
namespace Fenlalio.Translator.Mvc.Core.Models {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
   
    
    /// <summary>
    /// Technical Name: GetSentencesByLanguageCodeQueryResultSetModel
    /// Model Schema: GetSentencesByLanguageCodeQueryResultSetModel
    /// Collection Technical Name: GetSentencesByLanguageCodeQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public partial class GetSentencesByLanguageCodeQueryResultSetModelValueNode : GetSentencesByLanguageCodeQueryResultSetModelValueNodeGenerated {
        
        public GetSentencesByLanguageCodeQueryResultSetModelValueNode() {
        }
        
        /// <summary>
        /// Forwards the model through base(value) with no check of its own, so a null model reaches
        /// the base unchanged.
        /// </summary>
        public GetSentencesByLanguageCodeQueryResultSetModelValueNode(GetSentencesByLanguageCodeQueryResultSetModel value) : 
                base(value) {
        }
    }
}
