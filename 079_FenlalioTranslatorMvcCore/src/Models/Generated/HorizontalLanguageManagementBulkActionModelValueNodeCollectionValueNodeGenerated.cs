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
