using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    #region GENERATED CLASSES

    /// <summary>
    /// 	Colecção genérica de objectos do tipo HorizontalLanguageIndexedSearchQueryResultSetModel.
  	/// </summary>
    [Serializable]
    public abstract class HorizontalLanguageIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<HorizontalLanguageIndexedSearchQueryResultSetModel>
    {
        #region _CTOR

        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="↑"/>. 
        /// </summary>
        protected HorizontalLanguageIndexedSearchQueryResultSetModelCollectionGenerated() : base() { }
      #endregion // _ CTOR
    } // class HorizontalLanguageIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<HorizontalLanguageIndexedSearchQueryResultSetModel>

    /// <summary>
    /// 	Colecção genérica de ValueNode's do tipo HorizontalLanguageIndexedSearchQueryResultSetModelValueNode.
  	/// </summary>
    [Serializable]
    public abstract class HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HorizontalLanguageIndexedSearchQueryResultSetModelValueNode, HorizontalLanguageIndexedSearchQueryResultSetModel>
    {
        #region _CTOR

        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="↑"/>. 
        /// </summary>
        protected HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
      #endregion // _ CTOR
    } // class HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HorizontalLanguageIndexedSearchQueryResultSetModelValueNode, HorizontalLanguageIndexedSearchQueryResultSetModel>

    #endregion GENERATED
} // namespace Fenlalio.Translator.Mvc.Core.Models.Generated
