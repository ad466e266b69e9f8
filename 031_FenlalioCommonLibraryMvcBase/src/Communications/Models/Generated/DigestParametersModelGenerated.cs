/*
 * Supplies abstract bases for a digest-parameters model's validator, value-node wrapper,
 * collection and collection value node, each binding one of the library's generic tree or node
 * types to DigestParametersModel. The concrete subclasses elsewhere add only constructors. The
 * validator here accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
  /// <summary >
  /// <p> DigestParametersModelValidator Generated base class. </p>
  /// </summary >
  [Serializable]
  public abstract class DigestParametersModelValidatorGenerated
    : NodeValidator< DigestParametersModel >
  {
    #region Methods

    /// <summary>
    /// Returns true whatever the node holds, so validation of this model always passes unless a
    /// subclass overrides this method.
    /// </summary>
    protected override bool OnValidate( DigestParametersModel node )
    {
      bool isValid = true;
      return isValid;
    }

    #endregion Methods
  }
  

  /// <summary >
  /// <p> DigestParametersModelValueNodeGenerated Generated base class. </p>
  /// </summary >
  [Serializable]
  public abstract class DigestParametersModelValueNodeGenerated
    : MVCEntityModelValueNodeBase< DigestParametersModel >
  {
    #region Constructors

    /// <summary>
    /// Leaves the wrapped value to the base class's default.
    /// </summary>
    public DigestParametersModelValueNodeGenerated()
    {
    }

    /// <summary>
    /// Hands the model straight to the base constructor to be wrapped.
    /// </summary>
    public DigestParametersModelValueNodeGenerated( DigestParametersModel value )
      : base( value )
    {
    }

    #endregion Constructors
  }

  /// <summary >
  /// <p> DigestParametersModelCollectionGenerated Generated base class. </p>
  /// </summary >
  [Serializable]
  public abstract class DigestParametersModelCollectionGenerated
    : NodeBase< DigestParametersModel >
  {
    #region Methods
    #endregion Methods
  }

  /// <summary >
  /// <p> DigestParametersModelValueNodeCollectionValueNodeGenerated Generated base class.
  /// </p>
  /// </summary >
  [Serializable]
  public abstract class DigestParametersModelValueNodeCollectionValueNodeGenerated
    : MVCEntityModelValueNodeCollectionBase< DigestParametersModelValueNode
      , DigestParametersModel >
  {
    #region Methods
    #endregion Methods
  }
}
