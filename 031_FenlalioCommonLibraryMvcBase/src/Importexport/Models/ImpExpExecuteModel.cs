/*
 * Concrete classes that complete each generated base for the execute model. They add no members
 * and only forward constructors, so members added here extend the generated behaviour without
 * changing the generated file.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    [Serializable]
    public class ImpExpExecuteModel : ImpExpExecuteModelGenerated
    {
        
        
        /// <summary>
        /// Passes both nullable arguments through unchanged; a null stays null and is defaulted
        /// later by the base properties.
        /// </summary>
        public ImpExpExecuteModel(ImpExpExecuteInitActionEnum? initAction, ImpExpExecutePerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {

        }
    }

    [Serializable]
    public class ImpExpExecuteModelValueNode : ImpExpExecuteModelValueNodeGenerated
    {
        public ImpExpExecuteModelValueNode() : base() {}
        public ImpExpExecuteModelValueNode(ImpExpExecuteModel value) : base(value) {}
    }

    [Serializable]
    public class ImpExpExecuteModelCollection : ImpExpExecuteModelCollectionGenerated
    {
    }

    [Serializable]
    public class ImpExpExecuteModelValueNodeCollectionValueNode : ImpExpExecuteModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Inherits OnValidate from its generated base, which accepts every model.
    /// </summary>
    [Serializable]
    public class ImpExpExecuteModelValidator : ImpExpExecuteModelValidatorGenerated
    {
    }
}
