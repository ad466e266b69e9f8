/*
 * Supplies the generated base validator for GetSentencesByLanguageCodeQueryResultSetModel, and its
 * OnValidate override imposes no rule. The concrete
 * GetSentencesByLanguageCodeQueryResultSetModelValidator, which the model's constructor attaches,
 * derives from it.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Technical Name: GetSentencesByLanguageCodeQueryResultSetModel
    /// Model Schema: GetSentencesByLanguageCodeQueryResultSetModel
    /// Collection Technical Name: GetSentencesByLanguageCodeQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class GetSentencesByLanguageCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetSentencesByLanguageCodeQueryResultSetModel> {
        
        /// <summary>
        /// Returns true for any node, null included, without touching the fourteen string fields,
        /// so no value can fail here.
        /// </summary>
        protected override bool OnValidate(GetSentencesByLanguageCodeQueryResultSetModel node) {
            bool result = true;
            return result;
        }
        
        protected GetSentencesByLanguageCodeQueryResultSetModelValidatorGenerated() {
        }
    }
}
