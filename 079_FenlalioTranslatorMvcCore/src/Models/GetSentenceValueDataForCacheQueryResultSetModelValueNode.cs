/*
 * Declares the concrete value node that carries one
 * GetSentenceValueDataForCacheQueryResultSetModel over its generated base. Each constructor only
 * forwards to its generated counterpart, giving an empty form and a form that wraps an existing
 * model.
 */
namespace Fenlalio.Translator.Mvc.Core.Models {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
   
    
    /// <summary>
    /// Technical Name: GetSentenceValueDataForCacheQueryResultSetModel
    /// Model Schema: GetSentenceValueDataForCacheQueryResultSetModel
    /// Collection Technical Name: GetSentenceValueDataForCacheQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentenceValueDataForCacheQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public partial class GetSentenceValueDataForCacheQueryResultSetModelValueNode : GetSentenceValueDataForCacheQueryResultSetModelValueNodeGenerated {
        
        public GetSentenceValueDataForCacheQueryResultSetModelValueNode() {
        }
        
        /// <summary>
        /// Forwards the model through base(value) with no check of its own, so a null model reaches
        /// the base unchanged.
        /// </summary>
        public GetSentenceValueDataForCacheQueryResultSetModelValueNode(GetSentenceValueDataForCacheQueryResultSetModel value) : 
                base(value) {
        }
    }
}
