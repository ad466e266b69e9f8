using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
  /// <summary >
  /// This class defines all the properties that can be validated. <para > Properties from <b>
  /// DigestParametersModelGenerated </b> will be inherited. </para >
  /// </summary >
	[Serializable]
	public class DigestParametersModel
     : DigestParametersModelGenerated
  {
		#region Constructors
    /// <summary>
    /// Adds nothing beyond the inherited properties, so the model's fields and rules come from the
    /// generated base.
    /// </summary>
    public DigestParametersModel() : base()
    {
    }
    #endregion
  }
  
  /// <summary>
  /// Concrete value node used as the item type of the digest value-node collection.
  /// </summary>
  [Serializable]
  public class DigestParametersModelValueNode
     : DigestParametersModelValueNodeGenerated
  {
    #region Constructors

    /// <summary>
    /// Creates the node with no model assigned.
    /// </summary>
    public DigestParametersModelValueNode() : base()
    {
    }

    public DigestParametersModelValueNode( DigestParametersModel value )
      : base( value )
    {
    }

    #endregion Constructors
  }

  /// <summary>
  /// Concrete collection type for digest models.
  /// </summary>
  [Serializable]
  public class DigestParametersModelCollection
    : DigestParametersModelCollectionGenerated
  {
    #region Constructors

    public DigestParametersModelCollection()
      : base()
    {
    }

    #endregion Constructors
  }

  /// <summary>
  /// Collection of digest value nodes, each wrapping one digest model.
  /// </summary>
  [Serializable]
  public class DigestParametersModelValueNodeCollectionValueNode
    : DigestParametersModelValueNodeCollectionValueNodeGenerated
  {
    #region Constructors

    public DigestParametersModelValueNodeCollectionValueNode()
      : base()
    {
    }

    #endregion Constructors
  }

  /// <summary >
  /// <para >This class defines the validation rules executed on each property of <see cref=
  /// "DigestParametersModel" />. The validation is triggered with every entry (after change and
  /// unfocus event).</para >
  /// </summary >
  [Serializable]
  public class DigestParametersModelValidator
    : DigestParametersModelValidatorGenerated
  {
  }

}
