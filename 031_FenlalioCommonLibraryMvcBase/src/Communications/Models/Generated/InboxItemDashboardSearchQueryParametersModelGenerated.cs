/*
 * Declares the parameter model for an inbox dashboard search as a tree node with five child value
 * nodes: inbox state, start index, end index, order parameter and an audit-field flag. The
 * constructor creates each child, registers it with AddChildNode and then installs the concrete
 * validator. IsDirty combines the base flag with every child's flag. The validator base accepts
 * every model, and the other abstract classes bind generic value-node and collection bases to this
 * model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
  /// <summary >
  /// <p> InboxItemDashboardSearchQueryParametersModelGenerated Generated base class. </p>
  /// </summary >
  [Serializable]
  public abstract class InboxItemDashboardSearchQueryParametersModelGenerated
    : MVCModelBase
  {
  /// <summary>
  /// The constructor fills these backing fields. IsDirty reads them directly, so a subclass that
  /// sets one to null through a protected setter makes IsDirty throw.
  /// </summary>
  private InboxStateValueNode _inboxState;

  /// <summary>
  /// StartIdx and EndIdx are separate 64-bit nodes. Neither this class nor its validator checks how
  /// they relate to each other.
  /// </summary>
  private Int64ValueNode _startIdx;

  private Int64ValueNode _endIdx;

  private InboxItemDashboardSearchOrderParamValueNode _orderParam;

  private BooleanValueNode _getAuditFields;

  #region Properties

  public virtual InboxStateValueNode InboxState 
  {
    get { return _inboxState; }
    // Assigning a new node through this setter does not call AddChildNode, so a replacement is not
    // registered as a child unless the caller does that too.
    protected set
    {
      _inboxState = value;
    }
   }
  
  public virtual Int64ValueNode StartIdx 
  {
    get { return _startIdx; }
    protected set
    {
      _startIdx = value;
    }
   }
  
  public virtual Int64ValueNode EndIdx 
  {
    get { return _endIdx; }
    protected set
    {
      _endIdx = value;
    }
   }
  
  public virtual InboxItemDashboardSearchOrderParamValueNode OrderParam 
  {
    get { return _orderParam; }
    protected set
    {
      _orderParam = value;
    }
   }
  
  public virtual BooleanValueNode GetAuditFields 
  {
    get { return _getAuditFields; }
    protected set
    {
      _getAuditFields = value;
    }
   }
  #endregion



    /// <summary>
    /// True if the base or any one of the five children is dirty. For example, a change to EndIdx
    /// alone marks the whole model dirty.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return base.IsDirty || _inboxState.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty || _getAuditFields.IsDirty;
      }
    }


    #region Constructors

    /// <summary>
    /// Each child is created and assigned to its property before AddChildNode, so the registered
    /// instance is the one the property returns. The validator is set last, once all children
    /// exist.
    /// </summary>
    public InboxItemDashboardSearchQueryParametersModelGenerated()
    {
      InboxState = new InboxStateValueNode();
      AddChildNode( InboxState );

      StartIdx = new Int64ValueNode();
      AddChildNode( StartIdx );

      EndIdx = new Int64ValueNode();
      AddChildNode( EndIdx );

      OrderParam = new InboxItemDashboardSearchOrderParamValueNode();
      AddChildNode( OrderParam );

      GetAuditFields = new BooleanValueNode();
      AddChildNode( GetAuditFields );

      // Installs the concrete validator subclass, which adds nothing to the always-true OnValidate
      // below.
      Validator = new InboxItemDashboardSearchQueryParametersModelValidator();
    }

    #endregion Constructors

  }

  /// <summary >
  /// <p> InboxItemDashboardSearchQueryParametersModelValidatorGenerated Generated base class.
  /// </p >
  /// </summary >
  [Serializable]
  public abstract class InboxItemDashboardSearchQueryParametersModelValidatorGenerated
    : NodeValidator< InboxItemDashboardSearchQueryParametersModel >
  {
    #region Methods

    /// <summary>
    /// Accepts every model, including one whose fields were never set.
    /// </summary>
    protected override bool OnValidate( InboxItemDashboardSearchQueryParametersModel node )
    {
      bool isValid = true;
      return isValid;
    }

    #endregion Methods
  }
  

  /// <summary >
  /// <p> InboxItemDashboardSearchQueryParametersModelValueNodeGenerated Generated base class.
  /// </p >
  /// </summary >
  [Serializable]
  public abstract class InboxItemDashboardSearchQueryParametersModelValueNodeGenerated
    : MVCModelValueNodeBase< InboxItemDashboardSearchQueryParametersModel >
  {
    #region Constructors

    public InboxItemDashboardSearchQueryParametersModelValueNodeGenerated()
    {
    }

    /// <summary>
    /// Passes the model on to the base constructor to be wrapped.
    /// </summary>
    public InboxItemDashboardSearchQueryParametersModelValueNodeGenerated( InboxItemDashboardSearchQueryParametersModel value )
      : base( value )
    {
    }

    #endregion Constructors
  }

  /// <summary >
  /// <p> InboxItemDashboardSearchQueryParametersModelCollectionGenerated Generated base class.
  /// </p >
  /// </summary >
  [Serializable]
  public abstract class InboxItemDashboardSearchQueryParametersModelCollectionGenerated
    : NodeBase< InboxItemDashboardSearchQueryParametersModel >
  {
    #region Methods
    #endregion Methods
  }

  /// <summary >
  /// <p> InboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNodeGenerated Generated
  /// base class. </p>
  /// </summary >
  [Serializable]
  public abstract class InboxItemDashboardSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    : MVCModelValueNodeCollectionBase< InboxItemDashboardSearchQueryParametersModelValueNode , InboxItemDashboardSearchQueryParametersModel >
  {
    #region Methods
    #endregion Methods
  }
}
