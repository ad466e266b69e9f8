/*
 * Declares the concrete collection for GetSentencesByLanguageCodeQueryResultSetModel. Its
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
    /// Technical Name: GetSentencesByLanguageCodeQueryResultSetModel
    /// Model Schema: GetSentencesByLanguageCodeQueryResultSetModel
    /// Collection Technical Name: GetSentencesByLanguageCodeQueryResultSetModelCollection
    /// Collection Nested Type Name: GetSentencesByLanguageCodeQueryResultSetModelValueNodeCollection
    /// </summary>
    [System.SerializableAttribute()]
    public partial class GetSentencesByLanguageCodeQueryResultSetModelCollection : GetSentencesByLanguageCodeQueryResultSetModelCollectionGenerated {
        
        /// <summary>
        /// Calls the empty protected base constructor implicitly.
        /// </summary>
        public GetSentencesByLanguageCodeQueryResultSetModelCollection() {
        }
    }
}
