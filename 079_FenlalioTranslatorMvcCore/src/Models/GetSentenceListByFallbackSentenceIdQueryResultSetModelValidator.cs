/*
 * Declares the concrete validator for GetSentenceListByFallbackSentenceIdQueryResultSetModel on
 * top of its generated validator base. This part contributes only a public constructor, which lets
 * the abstract generated base be instantiated through this type.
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
    public partial class GetSentenceListByFallbackSentenceIdQueryResultSetModelValidator : GetSentenceListByFallbackSentenceIdQueryResultSetModelValidatorGenerated {
        
        /// <summary>
        /// Implicitly calls the generated base constructor before its own empty body.
        /// </summary>
        public GetSentenceListByFallbackSentenceIdQueryResultSetModelValidator() {
        }
    }
}
