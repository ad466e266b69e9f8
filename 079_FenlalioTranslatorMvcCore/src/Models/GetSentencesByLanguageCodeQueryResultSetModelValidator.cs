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
    public partial class GetSentencesByLanguageCodeQueryResultSetModelValidator : GetSentencesByLanguageCodeQueryResultSetModelValidatorGenerated {
        
        /// <summary>
        /// The model constructor assigns an instance of this validator. Extend it here to add rules
        /// beyond the generated ones.
        /// </summary>
        public GetSentencesByLanguageCodeQueryResultSetModelValidator() {
        }
    }
}
