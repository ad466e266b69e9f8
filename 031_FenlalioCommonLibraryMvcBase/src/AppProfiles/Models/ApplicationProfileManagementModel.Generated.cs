using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using NW = Fenlalio.CommonLibrary.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using ApplicationProfileManagementModelGenerated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationProfileManagementModelGenerated;
using ModelCollectionGenerated = Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementModel>;
using ValueNodeGenerated = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementModel>;
using ValueNodeCollectionGenerated = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementModelValueNode, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementModel>;
using ValidatorGenerated = Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementModel>;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable()]
	//<summary>This class represents a model of the existing status for a ApplicationProfile management</summary>
    public partial class ApplicationProfileManagementModel : ApplicationProfileManagementModelGenerated
    {
        public ApplicationProfileManagementModel(ApplicationProfileManagementInitActionEnum? initAction, ApplicationProfileManagementPerspectiveEnum? initPerspective)
            : base(initAction,initPerspective)
        {
        }
    }

    [Serializable()]
	//<summary>Instantiate this class to obtain a node of type ApplicationProfileManagementModelValueNode</summary>
    public partial class ApplicationProfileManagementModelValueNode : ApplicationProfileManagementModelValueNodeGenerated
    {
        public ApplicationProfileManagementModelValueNode(){}
        public ApplicationProfileManagementModelValueNode(ApplicationProfileManagementModel value) : base(value){}
    }

    [Serializable()]
	//<summary>Instantiate this class to obtain a node of type ApplicationProfileManagementModelCollection</summary>
    public partial class ApplicationProfileManagementModelCollection : ApplicationProfileManagementModelCollectionGenerated
    {
        public ApplicationProfileManagementModelCollection(){}
    }

    [Serializable()]
	//<summary>This node represents a node of type ApplicationProfileManagementModelValueNode used in the collection ApplicationProfileManagementModelValueNodeCollection</summary>
    public partial class ApplicationProfileManagementModelValueNodeCollectionValueNode : ApplicationProfileManagementModelValueNodeCollectionValueNodeGenerated
    {
        public ApplicationProfileManagementModelValueNodeCollectionValueNode(){}
    }

    [Serializable()]
	//<summary>This node validates all child nodes</summary>
    public partial class ApplicationProfileManagementModelValidator : ApplicationProfileManagementModelValidatorGenerated
    {
        public ApplicationProfileManagementModelValidator() { }
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    //<summary>This class represents a collection (list) of existing status for a ApplicationProfile management</summary>
    [Serializable()]
    public abstract partial class ApplicationProfileManagementModelValueNodeCollectionValueNodeGenerated : ValueNodeCollectionGenerated
    {
    }

    //Node-generator generated code: do not modify
    //<summary>This class represents a visibility node for MVC</summary>	
    [Serializable()]
    public abstract partial class ApplicationProfileManagementModelValueNodeGenerated : ValueNodeGenerated
    {
        /// <summary>
        /// Parameterless form for deserialization and tree construction. No model is wrapped.
        /// </summary>
        public ApplicationProfileManagementModelValueNodeGenerated() { }

        /// <summary>
        /// The model is passed straight to the base value node.
        /// </summary>
        public ApplicationProfileManagementModelValueNodeGenerated(ApplicationProfileManagementModel value) : base(value) { }

    }


    //Node-generator generated code: do not modify
    //<summary>This class represents the base class for a collection node</summary>	
    [Serializable()]
    public abstract partial class ApplicationProfileManagementModelCollectionGenerated : ModelCollectionGenerated
    {
    }
    //Node-generator generated code: do not modify --> All code in this file is auto-generated
    //<summary> A base validator for ApplicationProfileManagementModel</summary>
    [Serializable()]
    public abstract class ApplicationProfileManagementModelValidatorGenerated : ValidatorGenerated
    {
        /// <summary>
        /// Never rejects. Every ApplicationProfileManagementModel passes, whatever its child
        /// values, so any real checks must come from elsewhere.
        /// </summary>
        protected override bool OnValidate(ApplicationProfileManagementModel node)
        {
            // Starts as true and is never changed before being returned.
            bool result = true;
            return result;
        }
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    [Serializable()]
    public abstract partial class ApplicationProfileManagementModelGenerated : MVCInstanceModelBase
    {
        //Node-generator generated code: do not modify --> All code in this file is auto-generated
        //This is not a ViewContainerModel
        
        private ApplicationProfileManagementInitActionEnum? _initAction;

				
		//<summary>This field holds the enum form of the node: CurrentPerspective</summary>
		private ApplicationProfileManagementPerspectiveEnum? _enumCurrentPerspective = null;
		
		
		//<summary>The codes of the screens to which the user has access</summary>
        private List<string> availableScreenCodes;
				
		//<summary>Holds the data received from the last search query</summary>
        
		private ApplicationUserProfileSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		
		
		//<summary>Holds the search criteria (to be displayed as ValueNodes)</summary>
        
		private ApplicationUserProfileSearchQueryParametersModelValueNode _searchCriteria;
		
		
        
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		
		
        
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		
		
        
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		
		
        
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		
		
        
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		
		
		//<summary>Holds paging information</summary>
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		
		
        
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		
		
		//<summary>Holds the selected folder data</summary>
        
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		
		
		//<summary>Extra folders (this is the List of folders to believe to this user</summary>
        
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		
		
		//<summary>Represents the result of a custom query</summary>
        
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		
		
        
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		
		
		//<summary>Holds information on the imported data errors</summary>
        
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode _errorsImportAttr;
		
		
		//<summary>Informs the view whether the user wants to select a user after selecting the company</summary>
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _administrativeModeSelectUserAlso;
		
		
		//<summary>Informs the view whether the administrative mode can be exited</summary>
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _administrativeModeParametersFilled;
		
		
		//<summary>The code of the company that the administrator wants to work with</summary>
        
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeModeSelectedCompanyCode;
		
		
        
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeModeSubmitActionScreenCode;
		
		
        
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _administrativeModeSubmitActionName;
		
		
		//<summary>If true, this will force the users display view to filter companies by available markets</summary>
        
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _administrativeModelFilterCompaniesByMarketCode;
		
		
		//<summary>Since several pieces of UI can utilize an IAdminModePartial control, the model has to be able to identify the instance of the control that triggered the other one to display</summary>
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _inAdminModeSelectorModelKey;
		
		
		//<summary>Describes the behaviour for this control</summary>
		public ApplicationProfileManagementInitActionEnum InitAction
        {
            get
            {
                // The default is written back on first read. After any get, the field is never
                // null again, and later reads return Index even if the constructor was given null.
                if (_initAction == null) _initAction = ApplicationProfileManagementInitActionEnum.Index;
                // Safe to unwrap, because the line above guarantees a value.
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

				
        //Node-generator generated code: do not modify
		//<summary>Selected perspective for this model</summary>
        //N.B.: Use this to avoid the nullable construct for this enum (it always returns a value)
		public ApplicationProfileManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, the Default fallback is not stored. The field stays null
				// until a value is set, so every read keeps recomputing Default.
				return _enumCurrentPerspective == null ? ApplicationProfileManagementPerspectiveEnum.Default : _enumCurrentPerspective.Value;
			}
			set
			{
				// Assigning Default stores it explicitly. A reader sees the same value as when the
				// field is left null.
				_enumCurrentPerspective= value;
			}
		}

        
        
		//<summary>Holds the data received from the last search query</summary>
        public virtual ApplicationUserProfileSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }
			// The setter is protected, so outside code can only mutate the existing child node,
			// not replace it. That keeps the instance registered by the constructor's AddChildNode
			// as the one the tree and IsDirty see.
			protected set
			{
				_matchingResult = value;
			}
		}
        
		//<summary>Holds the search criteria (to be displayed as ValueNodes)</summary>
        public virtual ApplicationUserProfileSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
			// Same protected-setter rule. Replacing the node from a subclass leaves the old
			// instance attached as a child while IsDirty reads the new one.
			protected set
			{
				_searchCriteria = value;
			}
		}
        
		//<summary>Whether the full set of parameters should be displayed</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
			protected set
			{
				_displayAdvancedParams = value;
			}
		}
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
			protected set
			{
				_searchExecuted = value;
			}
		}
        
		//<summary>Holds paging information</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
        {
            // The setter is protected, as for the other children. Page values are changed through
            // the node itself.
            get
            {
                return _pageNumber;
            }
			protected set
			{
				_pageNumber = value;
			}
		}
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
        {
            get
            {
                return _startIndex;
            }
			protected set
			{
				_startIndex = value;
			}
		}
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
        {
            get
            {
                return _endIndex;
            }
			protected set
			{
				_endIndex = value;
			}
		}
        
		//<summary>Holds paging information</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
			protected set
			{
				_currentPagingStyle = value;
			}
		}
        
		//<summary>Whether the custom serach mode (using the query builder search) is activated</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
			protected set
			{
				_customSearchMode = value;
			}
		}
        
		//<summary>Holds the selected folder data</summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
			protected set
			{
				_selectedFolder = value;
			}
		}
        
		//<summary>Extra folders (this is the List of folders to believe to this user</summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
			protected set
			{
				_extraFolders = value;
			}
		}
        
		//<summary>Represents the result of a custom query</summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
			protected set
			{
				_customQueryResult = value;
			}
		}
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
			protected set
			{
				_customQueryColumns = value;
			}
		}
        
		//<summary>Holds information on the imported data errors</summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode ErrorsImportAttr
        {
            get
            {
                return _errorsImportAttr;
            }
			protected set
			{
				_errorsImportAttr = value;
			}
		}
        
		//<summary>Informs the view whether the user wants to select a user after selecting the company</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AdministrativeModeSelectUserAlso
        {
            get
            {
                return _administrativeModeSelectUserAlso;
            }
			protected set
			{
				_administrativeModeSelectUserAlso = value;
			}
		}
        
		//<summary>Informs the view whether the administrative mode can be exited</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AdministrativeModeParametersFilled
        {
            get
            {
                return _administrativeModeParametersFilled;
            }
			protected set
			{
				_administrativeModeParametersFilled = value;
			}
		}
        
		//<summary>The code of the company that the administrator wants to work with</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeModeSelectedCompanyCode
        {
            get
            {
                return _administrativeModeSelectedCompanyCode;
            }
			protected set
			{
				_administrativeModeSelectedCompanyCode = value;
			}
		}
        
        /// <summary>
        /// AdministrativeModeSubmitActionScreenCode and AdministrativeModeSubmitActionName below
        /// start empty. They are built the same way as the other administrative-mode string nodes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeModeSubmitActionScreenCode
        {
            get
            {
                return _administrativeModeSubmitActionScreenCode;
            }
			protected set
			{
				_administrativeModeSubmitActionScreenCode = value;
			}
		}
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdministrativeModeSubmitActionName
        {
            get
            {
                return _administrativeModeSubmitActionName;
            }
			protected set
			{
				_administrativeModeSubmitActionName = value;
			}
		}
        
		//<summary>If true, this will force the users display view to filter companies by available markets</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AdministrativeModelFilterCompaniesByMarketCode
        {
            get
            {
                return _administrativeModelFilterCompaniesByMarketCode;
            }
			protected set
			{
				_administrativeModelFilterCompaniesByMarketCode = value;
			}
		}
        
		//<summary>Since several pieces of UI can utilize an IAdminModePartial control, the model has to be able to identify the instance of the control that triggered the other one to display</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InAdminModeSelectorModelKey
        {
            get
            {
                return _inAdminModeSelectorModelKey;
            }
			protected set
			{
				_inAdminModeSelectorModelKey = value;
			}
		}
        
        
        //Node-generator generated members override
        public override bool IsDirty
        {
            get
            {
                // Every child field is dereferenced without a null check. This only works because
                // the constructor assigns all of them. If a derived class sets any of them to null
                // through its protected setter, reading IsDirty throws NullReferenceException. The
                // check short-circuits, so it stops at the first dirty child. A new child field
                // must be added here as well, or its changes will not mark the model dirty.
                return base.IsDirty || 
				_matchingResult.IsDirty ||
				_searchCriteria.IsDirty ||
				_displayAdvancedParams.IsDirty ||
				_searchExecuted.IsDirty ||
				_pageNumber.IsDirty ||
				_startIndex.IsDirty ||
				_endIndex.IsDirty ||
				_currentPagingStyle.IsDirty ||
				_customSearchMode.IsDirty ||
				_selectedFolder.IsDirty ||
				_extraFolders.IsDirty ||
				_customQueryResult.IsDirty ||
				_customQueryColumns.IsDirty ||
				_errorsImportAttr.IsDirty ||
				_administrativeModeSelectUserAlso.IsDirty ||
				_administrativeModeParametersFilled.IsDirty ||
				_administrativeModeSelectedCompanyCode.IsDirty ||
				_administrativeModeSubmitActionScreenCode.IsDirty ||
				_administrativeModeSubmitActionName.IsDirty ||
				_administrativeModelFilterCompaniesByMarketCode.IsDirty ||
				_inAdminModeSelectorModelKey.IsDirty;
            }
        }

        /// <summary>
        /// Either argument may be null. A null initAction becomes Index on the first InitAction
        /// read, and a null perspective reads as Default.
        /// </summary>
        public ApplicationProfileManagementModelGenerated(ApplicationProfileManagementInitActionEnum? initAction,ApplicationProfileManagementPerspectiveEnum?
            initPerspective)
        {
            // The enums are stored before any child node is built, so the values are in place
            // before the tree is populated.
            _initAction=initAction;
			_enumCurrentPerspective= initPerspective;
			
			// The node name is a fixed literal rather than derived from the runtime type. A
			// derived class still identifies itself as ApplicationProfileManagementModel unless it
			// overwrites NodeId.
			this.NodeId = new NodeIdentifier() { Name = "ApplicationProfileManagementModel", Owner = this };
            // Each child is assigned through its property first and then attached with
            // AddChildNode. A child that is created but not attached is left out of the tree, and
            // a field that is never assigned breaks IsDirty. New children need both steps, plus an
            // entry in IsDirty.
            MatchingResult = new ApplicationUserProfileSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResult);
            SearchCriteria = new ApplicationUserProfileSearchQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(SearchExecuted);
            // PageNumber, StartIndex and EndIndex start as fresh, unset value nodes. No page or
            // range is seeded here.
            PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(PageNumber);
            StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(StartIndex);
            EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(EndIndex);
            CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(CustomSearchMode);
            SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            AddChildNode(SelectedFolder);
            ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);
            CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);
            CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);
            ErrorsImportAttr = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode();
            AddChildNode(ErrorsImportAttr);
            AdministrativeModeSelectUserAlso = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(AdministrativeModeSelectUserAlso);
            AdministrativeModeParametersFilled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(AdministrativeModeParametersFilled);
            AdministrativeModeSelectedCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(AdministrativeModeSelectedCompanyCode);
            AdministrativeModeSubmitActionScreenCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(AdministrativeModeSubmitActionScreenCode);
            AdministrativeModeSubmitActionName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(AdministrativeModeSubmitActionName);
            AdministrativeModelFilterCompaniesByMarketCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(AdministrativeModelFilterCompaniesByMarketCode);
            InAdminModeSelectorModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(InAdminModeSelectorModelKey);
		    
            // The validator is attached only after every child exists.
            // ApplicationProfileManagementModelValidator adds no rules, and the generated
            // OnValidate below always returns true.
            Validator = new ApplicationProfileManagementModelValidator();
        }
    }
}
