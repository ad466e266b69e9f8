/*
 * Declares the concrete collection for GetSentenceValueDataForCacheQueryResultSetModel. Its
 * generated base is a NodeBase over that model with only a protected constructor, so this public
 * constructor is what makes the collection creatable.
 */
namespace Fenlalio.Translator.Mvc.Core.Models {
    using System;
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
    public partial class GetSentenceValueDataForCacheQueryResultSetModelCollection : GetSentenceValueDataForCacheQueryResultSetModelCollectionGenerated {
        
        /// <summary>
        /// Calls the empty protected base constructor implicitly.
        /// </summary>
        public GetSentenceValueDataForCacheQueryResultSetModelCollection() {
        }
    }
}
