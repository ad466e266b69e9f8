/*
 * Defines the generated base layer of the application-profile bulk-action model, a tree node whose
 * fixed set of child value nodes holds search criteria, matching and custom query results, paging
 * state, folder choices, import errors, administrative-mode settings, selected 64-bit ids and a
 * sort order. The constructor records the initial action and perspective, names the node, creates
 * each child and registers it with AddChildNode, then installs the validator. IsDirty reports a
 * change anywhere in the model by asking the base and then each child in turn. Companion generated
 * bases supply the validator, a value-node wrapper and a collection type for the same model.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
  /// <summary>
  /// Abstract, so only a derived model can be built, and its only constructor makes that type
  /// supply the initial action and perspective.
  /// </summary>
  [Serializable]
  public abstract class ApplicationProfileManagementBulkActionModelGenerated : MVCInstanceModelBase
  {
    
    #region Action and perspective static definitions
    
    #region InitAction
    
    /// <summary>
    /// Null means no action was given. The InitAction getter replaces it with a default on first
    /// read.
    /// </summary>
    private ApplicationProfileManagementBulkActionInitActionEnum? _initAction = null;
    
    private List<string> availableScreenCodes;
    
    /// <summary>
    /// Reading this property writes DeleteApplicationUserProfile into _initAction when none was
    /// set, so after the first read the field is no longer null.
    /// </summary>
    public ApplicationProfileManagementBulkActionInitActionEnum InitAction
    {
      get
      {
        if (!_initAction.HasValue)
          _initAction = ApplicationProfileManagementBulkActionInitActionEnum.DeleteApplicationUserProfile;
          
        return _initAction.Value;
      }
      set
      {
        // Assigning stores the value, so later reads skip the default.
        _initAction = value;
      }
    }
    #endregion
    
    #region Perspective
    /// <summary>
    /// Null means no perspective was given. Unlike _initAction, it stays null after reads.
    /// </summary>
    private ApplicationProfileManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
    
    public ApplicationProfileManagementBulkActionPerspectiveEnum CurrentPerspective
    {
      get
      {
        // Returns Default for a null field without storing it, so the field keeps showing whether
        // a perspective was ever set.
        return !_enumCurrentPerspective.HasValue ? ApplicationProfileManagementBulkActionPerspectiveEnum.Default : _enumCurrentPerspective.Value;
      }
      set
      {
        // Any assignment, Default included, makes the field non-null.
        _enumCurrentPerspective = value;
      }
    }
		#endregion
		
		#endregion
	
    #region Properties
    
    #region MatchingResult (Collection : ApplicationUserProfileSearchQueryResultSetModelValueNodeCollection)
  
    /// <summary>
    /// Each child node below is created once in the constructor and can be replaced only within
    /// this class hierarchy. IsDirty reads every one of them, so none may be set to null.
    /// </summary>
    public virtual ApplicationUserProfileSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult{get;protected set;}
    #endregion

    #region SearchCriteria (Composite : ApplicationUserProfileSearchQueryParametersModel)
  
    public virtual ApplicationUserProfileSearchQueryParametersModelValueNode SearchCriteria{get;protected set;}
    #endregion

    #region DisplayAdvancedParams (ValueNode : Boolean)
  
    public virtual BooleanValueNode DisplayAdvancedParams{get;protected set;}
    #endregion

    #region SearchExecuted (ValueNode : Boolean)
  
    public virtual BooleanValueNode SearchExecuted{get;protected set;}
    #endregion

    #region PageNumber (ValueNode : Int32)
  
    public virtual Int32ValueNode PageNumber{get;protected set;}
    #endregion

    #region StartIndex (ValueNode : Int32)
  
    public virtual Int32ValueNode StartIndex{get;protected set;}
    #endregion

    #region EndIndex (ValueNode : Int32)
  
    public virtual Int32ValueNode EndIndex{get;protected set;}
    #endregion

    #region CurrentPagingStyle (ValueNode : Int32)
  
    public virtual Int32ValueNode CurrentPagingStyle{get;protected set;}
    #endregion

    #region CustomSearchMode (ValueNode : Boolean)
  
    public virtual BooleanValueNode CustomSearchMode{get;protected set;}
    #endregion

    #region SelectedFolder (Reference : FolderModel)
  
    public virtual FolderModelValueNode SelectedFolder{get;protected set;}
    #endregion

    #region ExtraFolders (Collection : FolderModelValueNodeCollection)
  
    public virtual FolderModelValueNodeCollectionValueNode ExtraFolders{get;protected set;}
    #endregion

    #region CustomQueryResult (Collection : QueryResultRowModelValueNodeCollection)
  
    public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult{get;protected set;}
    #endregion

    #region CustomQueryColumns (Collection : QueryResultColumnModelValueNodeCollection)
  
    public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns{get;protected set;}
    #endregion

    #region ErrorsImportAttr (Collection : ErrorsImportModelValueNodeCollection)
  
    public virtual ErrorsImportModelValueNodeCollectionValueNode ErrorsImportAttr{get;protected set;}
    #endregion

    #region AdministrativeModeSelectUserAlso (ValueNode : Boolean)
  
    public virtual BooleanValueNode AdministrativeModeSelectUserAlso{get;protected set;}
    #endregion

    #region AdministrativeModeParametersFilled (ValueNode : Boolean)
  
    public virtual BooleanValueNode AdministrativeModeParametersFilled{get;protected set;}
    #endregion

    #region AdministrativeModeSelectedCompanyCode (ValueNode : String)
  
    public virtual StringValueNode AdministrativeModeSelectedCompanyCode{get;protected set;}
    #endregion

    #region AdministrativeModeSubmitActionScreenCode (ValueNode : String)
  
    public virtual StringValueNode AdministrativeModeSubmitActionScreenCode{get;protected set;}
    #endregion

    #region AdministrativeModeSubmitActionName (ValueNode : String)
  
    public virtual StringValueNode AdministrativeModeSubmitActionName{get;protected set;}
    #endregion

    #region AdministrativeModelFilterCompaniesByMarketCode (ValueNode : Boolean)
  
    public virtual BooleanValueNode AdministrativeModelFilterCompaniesByMarketCode{get;protected set;}
    #endregion

    #region ApplicationUserProfilesSelected (Collection : Int64ValueNodeCollection)
  
    /// <summary>
    /// Unlike its siblings, this child is a bare Int64 collection rather than a value node wrapping
    /// one.
    /// </summary>
    public virtual Int64ValueNodeCollection ApplicationUserProfilesSelected{get;protected set;}
    #endregion

    #region InAdminModeSelectorModelKey (ValueNode : String)
  
    public virtual StringValueNode InAdminModeSelectorModelKey{get;protected set;}
    #endregion

    #region ResultListSortOrder (ValueNode : String)
  
    public virtual StringValueNode ResultListSortOrder{get;protected set;}
    #endregion

    #endregion

    /// <summary>
    /// True when the base node or any child has changed. A child added in the constructor but left
    /// out of this chain would have its changes ignored.
    /// </summary>
    public override bool IsDirty
    {
			get
      {
			  // For example, with only PageNumber dirty, base.IsDirty and the four children before
			  // it are false, so PageNumber's term returns true and the remaining terms are never
			  // read.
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
					CustomQueryColumns.IsDirty ||
					ErrorsImportAttr.IsDirty ||
					AdministrativeModeSelectUserAlso.IsDirty ||
					AdministrativeModeParametersFilled.IsDirty ||
					AdministrativeModeSelectedCompanyCode.IsDirty ||
					AdministrativeModeSubmitActionScreenCode.IsDirty ||
					AdministrativeModeSubmitActionName.IsDirty ||
					AdministrativeModelFilterCompaniesByMarketCode.IsDirty ||
					ApplicationUserProfilesSelected.IsDirty ||
					InAdminModeSelectorModelKey.IsDirty ||
					ResultListSortOrder.IsDirty;
			}
    }
    
    /// <summary>
    /// Null arguments are allowed. They leave the fields unset, so InitAction falls back to
    /// DeleteApplicationUserProfile and CurrentPerspective to Default.
    /// </summary>
    public ApplicationProfileManagementBulkActionModelGenerated(ApplicationProfileManagementBulkActionInitActionEnum? initAction, ApplicationProfileManagementBulkActionPerspectiveEnum? initPerspective)
    {
      this._initAction = initAction;
      this._enumCurrentPerspective = initPerspective;
      // Sets this node's identity before any child is attached, with Owner pointing back at this
      // instance.
      this.NodeId = new NodeIdentifier(){ Name = "ApplicationProfileManagementBulkActionModel", Owner = this };
      // Each child is assigned to its property and then passed to AddChildNode. A new child needs
      // both steps plus an entry in IsDirty.
      this.MatchingResult = new ApplicationUserProfileSearchQueryResultSetModelValueNodeCollectionValueNode();
      this.AddChildNode(this.MatchingResult);
      this.SearchCriteria = new ApplicationUserProfileSearchQueryParametersModelValueNode();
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
      this.ErrorsImportAttr = new ErrorsImportModelValueNodeCollectionValueNode();
      this.AddChildNode(this.ErrorsImportAttr);
      this.AdministrativeModeSelectUserAlso = new BooleanValueNode();
      this.AddChildNode(this.AdministrativeModeSelectUserAlso);
      this.AdministrativeModeParametersFilled = new BooleanValueNode();
      this.AddChildNode(this.AdministrativeModeParametersFilled);
      this.AdministrativeModeSelectedCompanyCode = new StringValueNode();
      this.AddChildNode(this.AdministrativeModeSelectedCompanyCode);
      this.AdministrativeModeSubmitActionScreenCode = new StringValueNode();
      this.AddChildNode(this.AdministrativeModeSubmitActionScreenCode);
      this.AdministrativeModeSubmitActionName = new StringValueNode();
      this.AddChildNode(this.AdministrativeModeSubmitActionName);
      this.AdministrativeModelFilterCompaniesByMarketCode = new BooleanValueNode();
      this.AddChildNode(this.AdministrativeModelFilterCompaniesByMarketCode);
      this.ApplicationUserProfilesSelected = new Int64ValueNodeCollection();
      this.AddChildNode(this.ApplicationUserProfilesSelected);
      this.InAdminModeSelectorModelKey = new StringValueNode();
      this.AddChildNode(this.InAdminModeSelectorModelKey);
      this.ResultListSortOrder = new StringValueNode();
      this.AddChildNode(this.ResultListSortOrder);
      // The validator is installed last, after every child exists.
      base.Validator = new ApplicationProfileManagementBulkActionModelValidator();
    }
  }

  /// <summary>
  /// Generated validation layer for the bulk-action model, whose check accepts every node.
  /// </summary>
  [Serializable]
  public abstract class ApplicationProfileManagementBulkActionModelValidatorGenerated : NodeValidator<ApplicationProfileManagementBulkActionModel>
  {
    /// <summary>
    /// Starts from valid and applies no rules, so it returns true for any argument, null included.
    /// </summary>
    protected override bool OnValidate(ApplicationProfileManagementBulkActionModel node)
    {
      bool valid = true;

      return valid;
    }
	}
  
    /// <summary>
    /// Abstract wrapper that lets a bulk-action model sit as the value of a node in another tree.
    /// Both constructors only forward to the base, one empty and one taking the model.
    /// </summary>
    [Serializable]
  public abstract class ApplicationProfileManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<ApplicationProfileManagementBulkActionModel>
  {
    public ApplicationProfileManagementBulkActionModelValueNodeGenerated() : base() { }
    public ApplicationProfileManagementBulkActionModelValueNodeGenerated(ApplicationProfileManagementBulkActionModel value) : base(value) { }
  }
  
  /// <summary>
  /// Abstract, empty generated base for a node typed on the bulk-action model. It adds nothing to
  /// NodeBase.
  /// </summary>
  [Serializable]
  public abstract class ApplicationProfileManagementBulkActionModelCollectionGenerated : NodeBase<ApplicationProfileManagementBulkActionModel>
  {
  }
}
