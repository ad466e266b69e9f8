using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    #region Model

    /// <summary>
    /// Temporal class that represents the party for FenlalioPackage
    /// 
    /// Model: Node FenlalioPackageSender (FenlalioPackageSenderModelGenerated)
    /// </summary>
    [Serializable]
    public class FenlalioPackageSenderModel : FenlalioPackageSenderModelGenerated
    { }

    /// <summary>
    /// Validator for FenlalioPackageSenderModel
    /// 
    /// Model: Node FenlalioPackageSender (FenlalioPackageSenderModelGenerated)
    /// </summary>
    [Serializable]
    public class FenlalioPackageSenderModelValidator : FenlalioPackageSenderModelValidatorGenerated
    { }
    #endregion

    #region Value Node

    /// <summary>
    /// Value Node for FenlalioPackageSenderModel
    /// 
    /// Model: Node FenlalioPackageSender (FenlalioPackageSenderModelGenerated)
    /// </summary>
    [Serializable]
    public class FenlalioPackageSenderModelValueNode : FenlalioPackageSenderModelValueNodeGenerated
    {

        #region Constructors

        /// <summary>
        /// The parameterless constructor leaves the node without a model, and the other constructor
        /// wraps an existing sender model.
        /// </summary>
        public FenlalioPackageSenderModelValueNode()
        { }

        /// <summary>
        /// The model is handed to the base value node, so this node holds that instance rather than
        /// a copy made here.
        /// </summary>
        public FenlalioPackageSenderModelValueNode(FenlalioPackageSenderModel value)
            : base(value)
        { }

        #endregion
    }
    #endregion

    #region Collection

    /// <summary>
    /// Collection for FenlalioPackageSenderModel
    /// 
    /// Model: Node FenlalioPackageSender (FenlalioPackageSenderModelGenerated)
    /// </summary>
    [Serializable]
    public class FenlalioPackageSenderModelCollection : FenlalioPackageSenderModelCollectionGenerated
    { }
    #endregion

    #region Value Node Collection

    /// <summary>
    /// Value Node Collection for FenlalioPackageSenderModelValueNode
    /// 
    /// Model: Node FenlalioPackageSender (FenlalioPackageSenderModelGenerated)
    /// </summary>
    [Serializable]
    public class FenlalioPackageSenderModelValueNodeCollectionValueNode : FenlalioPackageSenderModelValueNodeCollectionValueNodeGenerated
    { }

    #endregion
}
