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
    /// <summary>
    /// 	ValueNode de tipo Object container para o modelo do resultado de uma procura simples usando o índice de Utilizadores de Aplicações dos listGroups
  	/// </summary>
    [Serializable]
    public abstract class HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<HorizontalLanguageIndexedSearchQueryResultSetModel>
    {
        #region _CTOR

        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="{0}"/> e sem associar um valor ao ValueNode.
        /// </summary>
        public HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeGenerated() : base() { }

        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="__NODENAME__"/> e associando um valor inicial ao ValueNode.
        /// </summary>
        /// <param name="value">
        /// 	Valor a associar ao <see cref="IObjectContainerBase.Value"/> da instância.
        /// </param>
        public HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeGenerated(HorizontalLanguageIndexedSearchQueryResultSetModel value) : base(value) { }

        #endregion // _CTOR
    } // class HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<HorizontalLanguageIndexedSearchQueryResultSetModel>
} // namespace Fenlalio.Translator.Mvc.Core.Models.Generated
