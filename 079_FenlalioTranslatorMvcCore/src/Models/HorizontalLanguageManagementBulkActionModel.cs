/*
 * Concrete bulk-action model and its value-node wrapper. The constructor stores the optional
 * initial action and perspective and names the model's node identifier. It then creates and
 * attaches sixteen child value nodes and the validator. InitAction falls back to Activate and
 * keeps that value once read, while CurrentPerspective returns Default while unset without storing
 * it.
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
    /// Both arguments may be null: a null initAction makes the first read of InitAction store and
    /// return Activate, and a null initPerspective leaves CurrentPerspective at Default until it is
    /// assigned.
    /// </summary>
    [Serializable]
    public class HorizontalLanguageManagementBulkActionModel : HorizontalLanguageManagementBulkActionModelGenerated
    {
        #region GENERATED _CTOR

        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="HorizontalLanguageManagementBulkActionModel"/>.
     	/// </summary>
        /// <param name="initAction">
        /// 	Acção inicial do modelo.
     	/// </param>
        /// <param name="initPerspective">
        /// 	Perspectiva inicial do modelo.
     	/// </param>
        public HorizontalLanguageManagementBulkActionModel(System.Nullable<HorizontalLanguageManagementBulkActionInitActionEnum> initAction, System.Nullable<HorizontalLanguageManagementBulkActionPerspectiveEnum> initPerspective) : base(initAction, initPerspective) { }
        #endregion // CTOR - GERADO
    } // class HorizontalLanguageManagementBulkActionModel : HorizontalLanguageManagementBulkActionModelGenerated
    
    #region GENERATED CLASSES

    /// <summary>
    /// Wraps a bulk-action model as a single value node, the item type of the bulk-action
    /// collection value node.
    /// </summary>
    [Serializable]
    public class HorizontalLanguageManagementBulkActionModelValueNode : HorizontalLanguageManagementBulkActionModelValueNodeGenerated
    {
        #region CTOR
        /// <summary>
        /// Creates the node with no model attached.
        /// </summary>
        public HorizontalLanguageManagementBulkActionModelValueNode() : base() { }

        /// <summary>
        /// Creates the node already holding the given model, which is passed straight to the base.
        /// </summary>
        public HorizontalLanguageManagementBulkActionModelValueNode(HorizontalLanguageManagementBulkActionModel value) : base(value) { }
        #endregion // CTOR
    } // class HorizontalLanguageManagementBulkActionModelValueNode : HorizontalLanguageManagementBulkActionModelValueNodeGenerated
    #endregion GENERATED
} // namespace Fenlalio.Translator.Mvc.Core.Models
