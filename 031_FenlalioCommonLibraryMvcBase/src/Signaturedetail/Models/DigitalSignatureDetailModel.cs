/*
 * Defines the concrete, serializable signature detail types: a validator, a value node that wraps
 * one SignatureDetailModel, a collection type, a collection value node, and the model itself. Each
 * class derives from its counterpart in the Generated namespace. Each adds nothing but
 * constructors that pass their arguments straight to the base, so all behaviour comes from those
 * base classes. The validator inherits an OnValidate that returns true for every model, so it
 * rejects nothing.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models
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

    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models.Generated;


    #endregion

    #region Validator
    /// <summary>
    /// Validator class for SignatureDetailModelValidator
    /// </summary>
    [Serializable]
    public class SignatureDetailModelValidator : SignatureDetailModelValidatorGenerated
    {
    }

    #endregion

    #region Nodes
    /// <summary>
    /// Class for SignatureDetailModelValueNode, represents container for SignatureDetailModel values
    /// </summary>
    [Serializable]
    public class SignatureDetailModelValueNode : SignatureDetailModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Creates the node without a model; what the node holds at first is decided by the
        /// generated base.
        /// </summary>
        public SignatureDetailModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Wraps the given model by handing it unchanged to the base constructor; this class makes
        /// no check on it.
        /// </summary>
        public SignatureDetailModelValueNode(SignatureDetailModel value)
            : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// Class for type SignatureDetailModelCollection. Gives access to a collection of SignatureDetailModelValueNodeCollectionValueNode values
    /// </summary>
    [Serializable]
    public class SignatureDetailModelCollection : SignatureDetailModelCollectionGenerated
    {
    }
    #endregion



    #region Value Nodes

    /// <summary>
    /// Class for SignatureDetailModelValueNodeCollectionValueNode value nodes
    /// </summary>
    [Serializable]
    public class SignatureDetailModelValueNodeCollectionValueNode : SignatureDetailModelValueNodeCollectionValueNodeGenerated
    {
    }

    #endregion

    #region Models
    #region SignatureDetailModel

    /// <summary>
    /// Generated class for SignatureDetailModel.
    /// </summary>
    [Serializable]
    public class SignatureDetailModel : SignatureDetailModelGenerated
    {
        #region Constructors

        /// <summary>
        /// Both arguments are nullable and pass through unchanged, so a null action or perspective
        /// reaches the base constructor as null and is handled there.
        /// </summary>
        public SignatureDetailModel(SignatureDetailInitActionEnum? initAction, SignatureDetailPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

        #endregion


    }

    #endregion

    #endregion
}
