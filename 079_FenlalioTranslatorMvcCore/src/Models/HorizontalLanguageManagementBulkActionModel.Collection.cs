/*
 * Concrete types over the generated abstract bases for the bulk-action model: a NodeBase of such
 * models and a collection value node of them. Neither adds members; each gives its abstract base a
 * public parameterless constructor.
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
    /// Its constructor reaches the protected base constructor implicitly, so nothing is initialised
    /// here.
    /// </summary>
    [Serializable]
    public class HorizontalLanguageManagementBulkActionModelCollection : HorizontalLanguageManagementBulkActionModelCollectionGenerated
    {
        #region GENERATED _CTOR
        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="HorizontalLanguageManagementBulkActionModelCollection"/>. 
     	/// </summary>
        public HorizontalLanguageManagementBulkActionModelCollection() { }
        #endregion // CTOR - GERADO
    } // class HorizontalLanguageManagementBulkActionModelCollection : HorizontalLanguageManagementBulkActionModelCollectionGenerated
    
    #region GENERATED CLASSES

    /// <summary>
    /// Holds several bulk-action models, each as a
    /// HorizontalLanguageManagementBulkActionModelValueNode item.
    /// </summary>
    [Serializable]
    public class HorizontalLanguageManagementBulkActionModelValueNodeCollectionValueNode : HorizontalLanguageManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Explicitly chains to the protected generated constructor.
        /// </summary>
        public HorizontalLanguageManagementBulkActionModelValueNodeCollectionValueNode() : base() { }
    } // class HorizontalLanguageManagementBulkActionModelValueNodeCollectionValueNode : HorizontalLanguageManagementBulkActionModelValueNodeCollectionValueNodeGenerated

    #endregion GENERATED
} // namespace Fenlalio.Translator.Mvc.Core.Models
