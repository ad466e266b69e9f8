/*
 * Concrete types over the generated abstract bases for search-result rows: a NodeBase of row
 * models and a collection value node of them. The bulk-action model creates the collection value
 * node for MatchingResult and adds it as a child node, so search results sit as one node in that
 * model's tree.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;


namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// Instantiable form of the abstract result collection; its public constructor reaches the
    /// protected base constructor implicitly.
    /// </summary>
    [Serializable]
    public class HorizontalLanguageIndexedSearchQueryResultSetModelCollection : HorizontalLanguageIndexedSearchQueryResultSetModelCollectionGenerated
    {
        #region GENERATED _CTOR
        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="HorizontalLanguageIndexedSearchQueryResultSetModelCollection"/>. 
     	/// </summary>
        public HorizontalLanguageIndexedSearchQueryResultSetModelCollection() { }
        #endregion // CTOR - GERADO
    } // class HorizontalLanguageIndexedSearchQueryResultSetModelCollection : HorizontalLanguageIndexedSearchQueryResultSetModelCollectionGenerated
    
    #region GENERATED CLASSES

    /// <summary>
    /// Collection value node whose items are
    /// HorizontalLanguageIndexedSearchQueryResultSetModelValueNode instances, each wrapping one row
    /// model.
    /// </summary>
    [Serializable]
    public class HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// The bulk-action model constructor calls new() on this type, which needs this public
        /// constructor because the generated one is protected.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    } // class HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated

    #endregion GENERATED
} // namespace Fenlalio.Translator.Mvc.Core.Models
