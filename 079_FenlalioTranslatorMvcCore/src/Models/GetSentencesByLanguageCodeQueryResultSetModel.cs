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
    public partial class GetSentencesByLanguageCodeQueryResultSetModel : GetSentencesByLanguageCodeQueryResultSetModelGenerated {
        
        /// <summary>
        /// The parameterless constructor runs the generated base constructor. That constructor
        /// creates and registers all fourteen string child nodes and the validator.
        /// </summary>
        public GetSentencesByLanguageCodeQueryResultSetModel() {
        }
    }
}
