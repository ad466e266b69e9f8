/*
 * Concrete search-result row model: a node holding Id, Name, Code, Description and State as child
 * value nodes. IsDirty is true when the base or any of those five nodes reports a change.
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
    /// The empty constructor implicitly calls the generated base constructor, which creates the
    /// five value nodes, adds them as children and attaches the row validator.
    /// </summary>
    [Serializable]
    public class HorizontalLanguageIndexedSearchQueryResultSetModel : HorizontalLanguageIndexedSearchQueryResultSetModelGenerated
    {
        #region GENERATED _CTOR              
        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="HorizontalLanguageIndexedSearchQueryResultSetModel"/>. 
     	/// </summary>
        public HorizontalLanguageIndexedSearchQueryResultSetModel() { }
        #endregion // CTOR - GERADO
    } // class HorizontalLanguageIndexedSearchQueryResultSetModel : HorizontalLanguageIndexedSearchQueryResultSetModelGenerated
} // namespace Fenlalio.Translator.Mvc.Core.Models
