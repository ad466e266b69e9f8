/*
 * Declares the concrete GetSentenceListByFallbackSentenceIdQueryResultSetModel over its abstract
 * generated base. This part adds only a public constructor, so the model can be created. It is the
 * item type named by the matching collection and value node classes.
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
    public partial class GetSentenceListByFallbackSentenceIdQueryResultSetModel : GetSentenceListByFallbackSentenceIdQueryResultSetModelGenerated {
        
        /// <summary>
        /// Runs the generated base constructor through the implicit base() call.
        /// </summary>
        public GetSentenceListByFallbackSentenceIdQueryResultSetModel() {
        }
    }
}
