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


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    #region GENERATED CLASSES

    /// <summary>
    /// 	Colecção genérica de objectos do tipo HorizontalLanguageManagementBulkActionModel.
  	/// </summary>
    [Serializable]
    public abstract class HorizontalLanguageManagementBulkActionModelCollectionGenerated : NodeBase<HorizontalLanguageManagementBulkActionModel>
    {
        #region _CTOR

        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="↑"/>. 
        /// </summary>
        protected HorizontalLanguageManagementBulkActionModelCollectionGenerated() : base() { }
      #endregion // _ CTOR
    } // class HorizontalLanguageManagementBulkActionModelCollectionGenerated : NodeBase<HorizontalLanguageManagementBulkActionModel>

    /// <summary>
    /// 	Colecção genérica de ValueNode's do tipo HorizontalLanguageManagementBulkActionModelValueNode.
  	/// </summary>
    [Serializable]
    public abstract class HorizontalLanguageManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HorizontalLanguageManagementBulkActionModelValueNode, HorizontalLanguageManagementBulkActionModel>
    {
        #region _CTOR

        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="↑"/>. 
        /// </summary>
        protected HorizontalLanguageManagementBulkActionModelValueNodeCollectionValueNodeGenerated() : base() { }
      #endregion // _ CTOR
    } // class HorizontalLanguageManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HorizontalLanguageManagementBulkActionModelValueNode, HorizontalLanguageManagementBulkActionModel>

    #endregion GENERATED
} // namespace Fenlalio.Translator.Mvc.Core.Models.Generated
