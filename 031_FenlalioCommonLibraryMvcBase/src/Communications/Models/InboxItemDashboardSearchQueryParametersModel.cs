using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
  /// <summary >
  /// This class defines all the properties that can be validated. <para > Properties from <b>
  /// InboxItemDashboardSearchQueryParametersModelGenerated </b> will be inherited. </para >
  /// </summary >
	[Serializable]
	public class InboxItemDashboardSearchQueryParametersModel
     : InboxItemDashboardSearchQueryParametersModelGenerated
  {
		#region Constructors
    /// <summary>
    /// Adds nothing to the generated base; all five child nodes and the validator are created
    /// there.
    /// </summary>
    public InboxItemDashboardSearchQueryParametersModel() : base()
    {
    }
    #endregion
  }
  

  /// <summary>
  /// Wraps one search settings model as a node value.
  /// </summary>
  [Serializable]
  public class InboxItemDashboardSearchQueryParametersModelValueNode
     : InboxItemDashboardSearchQueryParametersModelValueNodeGenerated
  {
    #region Constructors

    public InboxItemDashboardSearchQueryParametersModelValueNode() : base()
    {
    }

    public InboxItemDashboardSearchQueryParametersModelValueNode( InboxItemDashboardSearchQueryParametersModel value )
      : base( value )
    {
    }

    #endregion Constructors
  }

  /// <summary>
  /// Concrete collection type for search settings models.
  /// </summary>
  [Serializable]
  public class InboxItemDashboardSearchQueryParametersModelCollection
    : InboxItemDashboardSearchQueryParametersModelCollectionGenerated
  {
    #region Constructors

    public InboxItemDashboardSearchQueryParametersModelCollection()
      : base()
    {
    }

    #endregion Constructors
  }

  /// <summary>
  /// Collection of search settings value nodes.
  /// </summary>
  [Serializable]
  public class InboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNode
    : InboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
  {
    #region Constructors

    public InboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNode()
      : base()
    {
    }

    #endregion Constructors
  }

  /// <summary >
  /// <para >This class defines the validation rules executed on each property of <see cref=
  /// "InboxItemDashboardSearchQueryParametersModel" />. The validation is triggered with every
  /// entry (after change and unfocus event).</para >
  /// </summary >
  [Serializable]
  public class InboxItemDashboardSearchQueryParametersModelValidator
    : InboxItemDashboardSearchQueryParametersModelValidatorGenerated
  {
  }
}
