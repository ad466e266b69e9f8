/*
 * Declares the concrete collection of GetSentencesByLanguageCodeQueryResultSetModelValueNode items
 * over the abstract generated base, which binds the item and model types through
 * MVCModelValueNodeCollectionBase. This part provides only a public constructor.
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
    public partial class GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollectionValueNode : GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated {
        
        /// <summary>
        /// Reaches the protected base constructor through the implicit base() call.
        /// </summary>
        public GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollectionValueNode() {
        }
    }
}
