/*
 * Declares the concrete collection of
 * GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNode items over the abstract
 * generated base, which binds the item and model types through MVCModelValueNodeCollectionBase.
 * This part provides only a public constructor.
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
    public partial class GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeCollectionValueNode : GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeCollectionValueNodeGenerated {
        
        /// <summary>
        /// Public, unlike the base's protected constructor, which it reaches through the implicit
        /// base() call.
        /// </summary>
        public GetSentenceListByFallbackSentenceIdQueryResultSetModelValueNodeCollectionValueNode() {
        }
    }
}
