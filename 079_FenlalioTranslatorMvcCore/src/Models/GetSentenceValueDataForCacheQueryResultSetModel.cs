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
    public partial class GetSentenceValueDataForCacheQueryResultSetModel : GetSentenceValueDataForCacheQueryResultSetModelGenerated {
        
        /// <summary>
        /// The generated base constructor builds the four child nodes and the validator. Add extra
        /// members in this partial class.
        /// </summary>
        public GetSentenceValueDataForCacheQueryResultSetModel() {
        }
    }
}
