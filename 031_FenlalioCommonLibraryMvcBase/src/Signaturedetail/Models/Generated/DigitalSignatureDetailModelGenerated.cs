namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models.Generated
{
    #region using

    using System;
    using System.ComponentModel.DataAnnotations;

    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Threading;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;


    #endregion


    #region Nodes
    /// <summary>
    /// Base class for SignatureDetailModelValueNode, represents entry point for all models
    /// </summary>
    [Serializable]
    public abstract class SignatureDetailModelValueNodeGenerated : MVCModelValueNodeBase<SignatureDetailModel>
    {
        #region Constructors

        public SignatureDetailModelValueNodeGenerated()
            : base()
        {
        }

        public SignatureDetailModelValueNodeGenerated(SignatureDetailModel value)
            : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// Base class for SignatureDetailModel.
    /// Represents storage for SignatureDetailModel values
    /// </summary>
    [Serializable]
    public abstract class SignatureDetailModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SignatureDetailModelValueNode, SignatureDetailModel>
    {
    }

    /// <summary>
    /// Base class for SignatureDetailModelCollection type. Gives access to a collection of SignatureDetailModelValueNodeCollectionValueNode values
    /// </summary>
    [Serializable]
    public abstract class SignatureDetailModelCollectionGenerated : NodeBase<SignatureDetailModel>
    {
    }
    #endregion

    #region Models
    #region SignatureDetailModel

    /// <summary>
    /// Base class for SignatureDetailModel
    /// </summary>
    public abstract partial class SignatureDetailModelGenerated
    {
    }

    #endregion
    #endregion

    #region Validator
    /// <summary>
    /// Base class for SignatureDetailModelValidator validator class
    /// </summary>
    [Serializable]
    public abstract class SignatureDetailModelValidatorGenerated : NodeValidator<SignatureDetailModel>
    {
        /// <summary>
        /// Accepts every model; checks, if any, are added by overriding in the derived validator.
        /// </summary>
        protected override bool OnValidate(SignatureDetailModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    #endregion
}
