/*
 * Declares the concrete collection type for
 * GetSentenceListByFallbackSentenceIdQueryResultSetModel. Its generated base is a NodeBase over
 * that model with only a protected constructor, so this public constructor is how such a
 * collection node is created.
 */
namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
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
    public partial class GetSentenceListByFallbackSentenceIdQueryResultSetModelCollection : GetSentenceListByFallbackSentenceIdQueryResultSetModelCollectionGenerated {
        
        /// <summary>
        /// Chains implicitly to the protected base constructor, whose body is empty.
        /// </summary>
        public GetSentenceListByFallbackSentenceIdQueryResultSetModelCollection() {
        }
    }
}
