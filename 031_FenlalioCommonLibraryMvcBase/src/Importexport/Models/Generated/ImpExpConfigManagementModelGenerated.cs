/*
 * Defines the import/export configuration search model, a validator base typed to it, and a
 * value-node wrapper that lets the whole model sit inside another tree. The model's constructor
 * builds thirteen child nodes for criteria, results, paging, folders and custom query output, and
 * then attaches a validator. IsDirty combines the base flag with every child flag. The validator
 * base accepts any model. The wrapper only forwards its two constructors to the base value node.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
  /// <summary>
  /// Base of the configuration management (search) model. Each property is a child node, so
  /// dirty tracking covers the whole tree.
  /// </summary>
  [Serializable]
  public abstract class ImpExpConfigManagementModelGenerated : MVCInstanceModelBase
  {
    /// <summary>
    /// Null means unset; the getter then stores Index and returns it.
    /// </summary>
    private ImpExpConfigManagementInitActionEnum? _initAction = null;

    /// <summary>
    /// The first read writes Index into the field, so an unset action stays Index afterwards unless
    /// the setter assigns another value.
    /// </summary>
    public ImpExpConfigManagementInitActionEnum InitAction
    {
      get
      {
        if (!_initAction.HasValue)
          _initAction = ImpExpConfigManagementInitActionEnum.Index;
        return _initAction.Value;
      }
      set
      {
        _initAction = value;
      }
    }

    private ImpExpConfigManagementPerspectiveEnum? _enumCurrentPerspective = null;

    /// <summary>
    /// Returns Default while the field is null but leaves the field null, unlike the InitAction
    /// getter.
    /// </summary>
    public ImpExpConfigManagementPerspectiveEnum CurrentPerspective
    {
      get
      {
        return !_enumCurrentPerspective.HasValue ? ImpExpConfigManagementPerspectiveEnum.Default : _enumCurrentPerspective.Value;
      }
      set
      {
        _enumCurrentPerspective = value;
      }
    }

    public virtual ImpExpConfigSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult{get;protected set;}
    public virtual ImpExpConfigSearchQueryParametersModelValueNode SearchCriteria{get;protected set;}
    public virtual BooleanValueNode DisplayAdvancedParams{get;protected set;}
    public virtual BooleanValueNode SearchExecuted{get;protected set;}
    public virtual Int32ValueNode PageNumber{get;protected set;}
    public virtual Int32ValueNode StartIndex{get;protected set;}
    public virtual Int32ValueNode EndIndex{get;protected set;}
    public virtual Int32ValueNode CurrentPagingStyle{get;protected set;}
    public virtual BooleanValueNode CustomSearchMode{get;protected set;}
    public virtual FolderModelValueNode SelectedFolder{get;protected set;}
    public virtual FolderModelValueNodeCollectionValueNode ExtraFolders{get;protected set;}
    public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult{get;protected set;}
    public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns{get;protected set;}

    public override bool IsDirty
    {
      get
      {
        // Evaluation stops at the first dirty node. When the base state is already dirty, none of
        // the thirteen children are read.
        return base.IsDirty ||
          MatchingResult.IsDirty ||
          SearchCriteria.IsDirty ||
          DisplayAdvancedParams.IsDirty ||
          SearchExecuted.IsDirty ||
          PageNumber.IsDirty ||
          StartIndex.IsDirty ||
          EndIndex.IsDirty ||
          CurrentPagingStyle.IsDirty ||
          CustomSearchMode.IsDirty ||
          SelectedFolder.IsDirty ||
          ExtraFolders.IsDirty ||
          CustomQueryResult.IsDirty ||
          CustomQueryColumns.IsDirty;
      }
    }

    /// <summary>
    /// Null arguments leave the properties on their defaults (Index and Default). Each child is
    /// created, assigned to its property and registered with AddChildNode, in the same order that
    /// IsDirty checks them.
    /// </summary>
    public ImpExpConfigManagementModelGenerated(ImpExpConfigManagementInitActionEnum? initAction, ImpExpConfigManagementPerspectiveEnum? initPerspective)
    {
      this._initAction = initAction;
      this._enumCurrentPerspective = initPerspective;
      this.NodeId = new NodeIdentifier(){ Name = "ImpExpConfigManagementModel", Owner = this };
      this.MatchingResult = new ImpExpConfigSearchQueryResultSetModelValueNodeCollectionValueNode();
      this.AddChildNode(this.MatchingResult);
      this.SearchCriteria = new ImpExpConfigSearchQueryParametersModelValueNode();
      this.AddChildNode(this.SearchCriteria);
      this.DisplayAdvancedParams = new BooleanValueNode();
      this.AddChildNode(this.DisplayAdvancedParams);
      this.SearchExecuted = new BooleanValueNode();
      this.AddChildNode(this.SearchExecuted);
      this.PageNumber = new Int32ValueNode();
      this.AddChildNode(this.PageNumber);
      this.StartIndex = new Int32ValueNode();
      this.AddChildNode(this.StartIndex);
      this.EndIndex = new Int32ValueNode();
      this.AddChildNode(this.EndIndex);
      this.CurrentPagingStyle = new Int32ValueNode();
      this.AddChildNode(this.CurrentPagingStyle);
      this.CustomSearchMode = new BooleanValueNode();
      this.AddChildNode(this.CustomSearchMode);
      this.SelectedFolder = new FolderModelValueNode();
      this.AddChildNode(this.SelectedFolder);
      this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
      this.AddChildNode(this.ExtraFolders);
      this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
      this.AddChildNode(this.CustomQueryResult);
      this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
      this.AddChildNode(this.CustomQueryColumns);
      // The validator is assigned last, after every child node exists and has been registered. The
      // concrete ImpExpConfigManagementModelValidator type is used here, not the abstract base
      // declared below.
      base.Validator = new ImpExpConfigManagementModelValidator();
    }
  }

  /// <summary>
  /// Validator base whose OnValidate receives the whole ImpExpConfigManagementModel node.
  /// </summary>
  [Serializable]
  public abstract class ImpExpConfigManagementModelValidatorGenerated : NodeValidator<ImpExpConfigManagementModel>
  {
    /// <summary>
    /// No rules are defined here, so validation always succeeds.
    /// </summary>
    protected override bool OnValidate(ImpExpConfigManagementModel node)
    {
      bool valid = true;

      return valid;
    }
  }

  /// <summary>
  /// Wraps a whole ImpExpConfigManagementModel as a single value node, so the model can be a child
  /// or a collection item in another tree.
  /// </summary>
  [Serializable]
  public abstract class ImpExpConfigManagementModelValueNodeGenerated : MVCModelValueNodeBase<ImpExpConfigManagementModel>
  {
    /// <summary>
    /// One constructor takes no model. The other hands the given model straight to the base
    /// constructor. Neither adds any logic of its own.
    /// </summary>
    public ImpExpConfigManagementModelValueNodeGenerated() : base() { }
    public ImpExpConfigManagementModelValueNodeGenerated(ImpExpConfigManagementModel value) : base(value) { }
  }
}
