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
    /// Wraps one result row model as a value node, so a row can sit in the tree and inside value
    /// node collections.
    /// </summary>
    [Serializable]
    public class HorizontalLanguageIndexedSearchQueryResultSetModelValueNode : HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        #region GENERATED _CTOR
        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="HorizontalLanguageIndexedSearchQueryResultSetModelValueNode"/>. 
     	/// </summary>
        public HorizontalLanguageIndexedSearchQueryResultSetModelValueNode() : base() { }

        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="HorizontalLanguageIndexedSearchQueryResultSetModelValueNode"/> com um valor associado.
     	/// </summary>
        /// <param name="value">
        /// 	Objecto a associar ao ValueNode.
     	/// </param>
        public HorizontalLanguageIndexedSearchQueryResultSetModelValueNode(HorizontalLanguageIndexedSearchQueryResultSetModel value) : base(value) { }
        #endregion // CTOR - GERADO
    } // class HorizontalLanguageIndexedSearchQueryResultSetModelValueNode : HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeGenerated
} // namespace Fenlalio.Translator.Mvc.Core.Models
