/*
 * Declares the concrete value node that wraps one
 * GetSentenceListByFallbackSentenceIdQueryResultSetModel, built on its generated base. Both
 * constructors only forward to their generated counterparts, so a node can be made empty or around
 * an existing model.
 */
namespace Fenlalio.Translator.Mvc.Core.Models {
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
   
    
    /// <summary>
    /// Technical Name: GetSentenceListByFallbackSentenceIdQueryResultSetModel
    /// Model Schema: GetSentenceListByFallbackSentenceIdQueryResultSetModel
    /// Collection Technical Name: GetSentenceListByFallbackSentenceIdQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public partial class GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNode : GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeGenerated {
        
        public GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNode() {
        }
        
        /// <summary>
        /// Passes the model on unchanged through base(value). No check is made here, so a null
        /// model is forwarded as it is.
        /// </summary>
        public GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNode(GetSentenceListByFallbackSentenceIdQueryResultSetModel value) : 
                base(value) {
        }
    }
}
