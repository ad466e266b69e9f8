/*
 * Abstract bases behind AddUsersModel and its wrappers. The model constructor keeps the nullable
 * init action and perspective and sets a node identifier owned by the instance. It then creates
 * eight child nodes (two UserEntry collections, an Int64 collection, the CodesToExclude and
 * SearchText strings, and three Int32 nodes), registers each with AddChildNode and assigns a
 * validator last. IsDirty combines the base flag with the flags of all eight children. The
 * validator and the three wrapper bases only fix their generic base types to AddUsersModel.
 */
using System;
using System.Runtime;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    #region  AddUsersModel

    [Serializable()]
    public abstract class AddUsersModelGenerated : MVCInstanceModelBase
    {
        #region Fields

        /// <summary>
        /// Null means no action chosen yet; InitAction turns that into Index on first read.
        /// </summary>
        private AddUsersInitActionEnum? _initAction;
        private UserEntryModelValueNodeCollectionValueNode _searchedEntries;
        private UserEntryModelValueNodeCollectionValueNode _selectedEntries;
        private Int64ValueNodeCollection _selectedIds;
        private StringValueNode _codesToExclude;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _pageNumber;
        private StringValueNode _searchText;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Example: constructed with initAction null, the first get stores and returns Index; a
        /// later set to another value replaces it.
        /// </summary>
        public AddUsersInitActionEnum InitAction
        {
            get {
					if (!_initAction.HasValue)
					{
						_initAction = AddUsersInitActionEnum.Index;
					}
					return _initAction.Value;
				}
            set {
						_initAction = value;
				}
        }

        /// <summary>
        /// Returns Default while the field is null but leaves it null, so the perspective stays
        /// unset until assigned.
        /// </summary>
        public AddUsersPerspectiveEnum CurrentPerspective
        {
            get {
					if (!_enumCurrentPerspective.HasValue)
					{
						return AddUsersPerspectiveEnum.Default;
					}
					return _enumCurrentPerspective.Value;
				}
            set { _enumCurrentPerspective = value; }
        }

        public virtual UserEntryModelValueNodeCollectionValueNode SearchedEntries
        {
            get { return _searchedEntries; }
            protected set { _searchedEntries = value; }
        }

        public virtual UserEntryModelValueNodeCollectionValueNode SelectedEntries
        {
            get { return _selectedEntries; }
            protected set { _selectedEntries = value; }
        }

        public virtual Int64ValueNodeCollection SelectedIds
        {
            get { return _selectedIds; }
            protected set { _selectedIds = value; }
        }

        public virtual StringValueNode CodesToExclude
        {
            get { return _codesToExclude; }
            protected set { _codesToExclude = value; }
        }

        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }

        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }

        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }

        public virtual StringValueNode SearchText
        {
            get { return _searchText; }
            protected set { _searchText = value; }
        }

        /// <summary>
        /// Any of the eight child nodes being dirty makes the whole model dirty; the check
        /// dereferences each field, so none may be null.
        /// </summary>
        public override bool IsDirty
        {
            get{ 
						return 
							base.IsDirty || 
						_searchedEntries.IsDirty || 
						_selectedEntries.IsDirty || 
						_selectedIds.IsDirty || 
						_codesToExclude.IsDirty || 
						_startIndex.IsDirty || 
						_endIndex.IsDirty || 
						_pageNumber.IsDirty || 
						_searchText.IsDirty;
						}
        }

        #region Enumerables

        /// <summary>
        /// Initialized to null, then set by the constructor from initPerspective, which may itself
        /// be null.
        /// </summary>
        private AddUsersPerspectiveEnum? _enumCurrentPerspective = null;


        #endregion Enumerables

        #endregion Properties

        #region Constructors

        public AddUsersModelGenerated(AddUsersInitActionEnum? initAction, AddUsersPerspectiveEnum? initPerspective)
            : base()
        { 
				_initAction = initAction;
				_enumCurrentPerspective = initPerspective;
				// The node name is the literal AddUsersModel whatever subclass is being built.
				NodeId = new NodeIdentifier { Name = "AddUsersModel", Owner = this };

				// Each child is created before AddChildNode registers it, and both steps go
				// through the virtual property, so a subclass override of the getter decides which
				// instance is registered.
				SearchedEntries = new UserEntryModelValueNodeCollectionValueNode();
				AddChildNode(SearchedEntries);

				SelectedEntries = new UserEntryModelValueNodeCollectionValueNode();
				AddChildNode(SelectedEntries);

				SelectedIds = new Int64ValueNodeCollection();
				AddChildNode(SelectedIds);

				CodesToExclude = new StringValueNode();
				AddChildNode(CodesToExclude);

				StartIndex = new Int32ValueNode();
				AddChildNode(StartIndex);

				EndIndex = new Int32ValueNode();
				AddChildNode(EndIndex);

				PageNumber = new Int32ValueNode();
				AddChildNode(PageNumber);

				SearchText = new StringValueNode();
				AddChildNode(SearchText);
                // Creating the concrete validator here means the abstract base depends on
                // AddUsersModelValidator having a parameterless constructor.
                Validator = new AddUsersModelValidator();
        }

        #endregion Constructors
    }
    #endregion

	#region  AddUsersModelValidator

    [Serializable()]
    public abstract class AddUsersModelValidatorGenerated : NodeValidator<AddUsersModel>
    {
        /// <summary>
        /// Every node passes: isValid starts true and nothing changes it.
        /// </summary>
        protected override bool OnValidate(AddUsersModel node)
        {

            bool isValid = true;
            return isValid;
        }
    }
    #endregion

	#region  AddUsersModelValueNode

    [Serializable()]
    public abstract class AddUsersModelValueNodeGenerated : MVCModelValueNodeBase<AddUsersModel>
    {

        public AddUsersModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Passes the wrapped AddUsersModel straight to MVCModelValueNodeBase.
        /// </summary>
        public AddUsersModelValueNodeGenerated(AddUsersModel value) : base(value) { }



    }
    #endregion

	#region  AddUsersModelCollection

    [Serializable()]
    public abstract class AddUsersModelCollectionGenerated : NodeBase<AddUsersModel>
    {
    }
    #endregion

	#region  AddUsersModelValueNodeCollectionValueNode

    [Serializable()]
    public abstract class AddUsersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AddUsersModelValueNode, AddUsersModel>
    {
    }
    #endregion
}
