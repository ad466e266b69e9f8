/*
 * Supplies concrete classes over the generated bases for the search-parameters model: a plain node
 * collection and a collection value node. Neither adds members; each only declares a public
 * parameterless constructor that reaches its base constructor.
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
    /// Adds no members; all construction and collection behaviour comes from its generated base.
    /// </summary>
    [Serializable]
    public class HorizontalLanguageIndexedSearchQueryParametersModelCollection : HorizontalLanguageIndexedSearchQueryParametersModelCollectionGenerated
    {
        #region GENERATED _CTOR
        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="HorizontalLanguageIndexedSearchQueryParametersModelCollection"/>. 
     	/// </summary>
        public HorizontalLanguageIndexedSearchQueryParametersModelCollection() { }
        #endregion // CTOR - GERADO
    } // class HorizontalLanguageIndexedSearchQueryParametersModelCollection : HorizontalLanguageIndexedSearchQueryParametersModelCollectionGenerated
    
    #region GENERATED CLASSES

    /// <summary>
    /// Wraps a list of search-parameter models as a single value node, adding nothing beyond its
    /// base.
    /// </summary>
    [Serializable]
    public class HorizontalLanguageIndexedSearchQueryParametersModelValueNodeCollectionValueNode : HorizontalLanguageIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Parameterless, so the type can be created with new() without arguments.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryParametersModelValueNodeCollectionValueNode() : base() { }
    } // class HorizontalLanguageIndexedSearchQueryParametersModelValueNodeCollectionValueNode : HorizontalLanguageIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated

    #endregion GENERATED
} // namespace Fenlalio.Translator.Mvc.Core.Models
