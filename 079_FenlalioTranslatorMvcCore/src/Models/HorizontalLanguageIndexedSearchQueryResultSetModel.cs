using System;

using Fenlalio.CommonLibrary.Common.Map;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Faults;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.States;
using Fenlalio.CommonLibrary.MvcLib.Renderer;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Mvc.Core.Utils;
using Fenlalio.Translator.Mvc.Core.Server.Modules.Common;
using Fenlalio.Translator.Mvc.Core.Server.Adapter.Common.MapTranslator;


namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// Concrete result row model. All fields, the dirty check and the validator come from the
    /// generated base constructor.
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
