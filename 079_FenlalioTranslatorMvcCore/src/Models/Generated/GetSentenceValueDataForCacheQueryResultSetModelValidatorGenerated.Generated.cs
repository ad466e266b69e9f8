/*
 * Supplies the generated base validator for GetSentenceValueDataForCacheQueryResultSetModel,
 * overriding the NodeValidator hook with a check that imposes no rule. The concrete
 * GetSentenceValueDataForCacheQueryResultSetModelValidator, which the model's constructor
 * attaches, derives from it.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Technical Name: GetSentenceValueDataForCacheQueryResultSetModel
    /// Model Schema: GetSentenceValueDataForCacheQueryResultSetModel
    /// Collection Technical Name: GetSentenceValueDataForCacheQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentenceValueDataForCacheQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public abstract partial class GetSentenceValueDataForCacheQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetSentenceValueDataForCacheQueryResultSetModel> {
        
        /// <summary>
        /// Returns true for any node, null included, without reading a field, so nothing in this
        /// class can fail validation.
        /// </summary>
        protected override bool OnValidate(GetSentenceValueDataForCacheQueryResultSetModel node) {
            bool result = true;
            return result;
        }
        
        protected GetSentenceValueDataForCacheQueryResultSetModelValidatorGenerated() {
        }
    }
}
