using log4net;
using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    #region Model

    /// <summary>
    /// Class that represents parameters ValueNode for querying a FenlalioPackages by owner code.
    /// 
    /// Model: Node FenlalioPackageSimpleSearchQueryParameters (FenlalioPackageSimpleSearchQueryParametersModelGenerated)
    /// </summary>
    [System.Serializable]
    public class FenlalioPackageSimpleSearchQueryParametersModel : FenlalioPackageSimpleSearchQueryParametersModelGenerated
    { }

    /// <summary>
    /// Validator for FenlalioPackageSimpleSearchQueryParametersModel
    /// 
    /// Model: Node FenlalioPackageSimpleSearchQueryParameters (FenlalioPackageSimpleSearchQueryParametersModelGenerated)
    /// </summary>
    [System.Serializable]
    public class FenlalioPackageSimpleSearchQueryParametersModelValidator : FenlalioPackageSimpleSearchQueryParametersModelValidatorGenerated
    { }
    #endregion

    #region Value Node

    /// <summary>
    /// Value Node for FenlalioPackageSimpleSearchQueryParametersModel
    /// 
    /// Model: Node FenlalioPackageSimpleSearchQueryParameters (FenlalioPackageSimpleSearchQueryParametersModelGenerated)
    /// </summary>
    [System.Serializable]
    public class FenlalioPackageSimpleSearchQueryParametersModelValueNode : FenlalioPackageSimpleSearchQueryParametersModelValueNodeGenerated
    {

        #region Constructors

        /// <summary>
        /// The parameterless constructor leaves the node without a model, and the other constructor
        /// wraps an existing query parameters model.
        /// </summary>
        public FenlalioPackageSimpleSearchQueryParametersModelValueNode()
        { }

        /// <summary>
        /// The model is handed to the base value node, so this node holds that instance rather than
        /// a copy made here.
        /// </summary>
        public FenlalioPackageSimpleSearchQueryParametersModelValueNode(FenlalioPackageSimpleSearchQueryParametersModel value)
            : base(value)
        { }

        #endregion
    }
    #endregion

    #region Collection

    /// <summary>
    /// Collection for FenlalioPackageSimpleSearchQueryParametersModel
    /// 
    /// Model: Node FenlalioPackageSimpleSearchQueryParameters (FenlalioPackageSimpleSearchQueryParametersModelGenerated)
    /// </summary>
    [System.Serializable]
    public class FenlalioPackageSimpleSearchQueryParametersModelCollection : FenlalioPackageSimpleSearchQueryParametersModelCollectionGenerated
    { }
    #endregion

    #region Value Node Collection

    /// <summary>
    /// Value Node Collection for FenlalioPackageSimpleSearchQueryParametersModelValueNode
    /// 
    /// Model: Node FenlalioPackageSimpleSearchQueryParameters (FenlalioPackageSimpleSearchQueryParametersModelGenerated)
    /// </summary>
    [System.Serializable]
    public class FenlalioPackageSimpleSearchQueryParametersModelValueNodeCollectionValueNode : FenlalioPackageSimpleSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    { }

    #endregion
}
