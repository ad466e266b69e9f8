/*
 * Abstract bases behind AddUsersGroupsModel and its wrapper types. The model constructor records
 * the optional init action and perspective and names its node. It then creates eight child value
 * nodes (two entry collections, an Int64 collection, two strings and three Int32 nodes), attaches
 * each with AddChildNode, and finally assigns a validator. IsDirty then reports a change if the
 * base or any of those eight children is dirty. The validator, value node, collection and
 * collection value node bases add no behaviour beyond binding their generic base types to
 * AddUsersGroupsModel.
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
    #region  AddUsersGroupsModel

    [Serializable()]
    public abstract class AddUsersGroupsModelGenerated : MVCInstanceModelBase
    {
        #region Fields

        /// <summary>
        /// Stays null until InitAction is read or set; the constructor may store null here.
        /// </summary>
        private AddUsersGroupsInitActionEnum? _initAction;
        private UsersGroupEntryModelValueNodeCollectionValueNode _searchedEntries;
        private UsersGroupEntryModelValueNodeCollectionValueNode _selectedEntries;
        private Int64ValueNodeCollection _selectedIds;
        private StringValueNode _uniqueIDsToExclude;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _pageNumber;
        private StringValueNode _searchText;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Reading with no value stored writes Index into _initAction, so after the first read the
        /// default sticks and later reads return it even though nothing was set explicitly.
        /// </summary>
        public AddUsersGroupsInitActionEnum InitAction
        {
            get {
					if (!_initAction.HasValue)
					{
						_initAction = AddUsersGroupsInitActionEnum.Index;
					}
					return _initAction.Value;
				}
            set {
						_initAction = value;
				}
        }

        /// <summary>
        /// Unlike InitAction, a missing perspective is not stored: each read returns Default while
        /// _enumCurrentPerspective stays null.
        /// </summary>
        public AddUsersGroupsPerspectiveEnum CurrentPerspective
        {
            get {
					if (!_enumCurrentPerspective.HasValue)
					{
						return AddUsersGroupsPerspectiveEnum.Default;
					}
					return _enumCurrentPerspective.Value;
				}
            set { _enumCurrentPerspective = value; }
        }

        public virtual UsersGroupEntryModelValueNodeCollectionValueNode SearchedEntries
        {
            get { return _searchedEntries; }
            protected set { _searchedEntries = value; }
        }

        public virtual UsersGroupEntryModelValueNodeCollectionValueNode SelectedEntries
        {
            get { return _selectedEntries; }
            protected set { _selectedEntries = value; }
        }

        public virtual Int64ValueNodeCollection SelectedIds
        {
            get { return _selectedIds; }
            protected set { _selectedIds = value; }
        }

        public virtual StringValueNode UniqueIDsToExclude
        {
            get { return _uniqueIDsToExclude; }
            protected set { _uniqueIDsToExclude = value; }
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
        /// Short-circuits on the first dirty node; every field is dereferenced, so a subclass
        /// replacing a node through a protected setter has to supply an instance, not null.
        /// </summary>
        public override bool IsDirty
        {
            get{ 
						return 
							base.IsDirty || 
						_searchedEntries.IsDirty || 
						_selectedEntries.IsDirty || 
						_selectedIds.IsDirty || 
						_uniqueIDsToExclude.IsDirty || 
						_startIndex.IsDirty || 
						_endIndex.IsDirty || 
						_pageNumber.IsDirty || 
						_searchText.IsDirty;
						}
        }

        #region Enumerables

        /// <summary>
        /// Null from its initializer until the constructor body overwrites it with initPerspective.
        /// </summary>
        private AddUsersGroupsPerspectiveEnum? _enumCurrentPerspective = null;


        #endregion Enumerables

        #endregion Properties

        #region Constructors

        public AddUsersGroupsModelGenerated(AddUsersGroupsInitActionEnum? initAction, AddUsersGroupsPerspectiveEnum? initPerspective)
            : base()
        { 
				_initAction = initAction;
				_enumCurrentPerspective = initPerspective;
				// Owner points back at this instance; the name is the fixed literal, whatever
				// concrete subclass is being built.
				NodeId = new NodeIdentifier { Name = "AddUsersGroupsModel", Owner = this };

				// Each node is assigned through its virtual property and read back through it for
				// AddChildNode, so a subclass override of these properties already takes effect
				// here, before the subclass's own constructor body runs.
				SearchedEntries = new UsersGroupEntryModelValueNodeCollectionValueNode();
				AddChildNode(SearchedEntries);

				SelectedEntries = new UsersGroupEntryModelValueNodeCollectionValueNode();
				AddChildNode(SelectedEntries);

				SelectedIds = new Int64ValueNodeCollection();
				AddChildNode(SelectedIds);

				UniqueIDsToExclude = new StringValueNode();
				AddChildNode(UniqueIDsToExclude);

				StartIndex = new Int32ValueNode();
				AddChildNode(StartIndex);

				EndIndex = new Int32ValueNode();
				AddChildNode(EndIndex);

				PageNumber = new Int32ValueNode();
				AddChildNode(PageNumber);

				SearchText = new StringValueNode();
				AddChildNode(SearchText);
                // Set after all children exist; the concrete AddUsersGroupsModelValidator is
                // created here, so every instance gets one regardless of subclass.
                Validator = new AddUsersGroupsModelValidator();
        }

        #endregion Constructors
    }
    #endregion

	#region  AddUsersGroupsModelValidator

    [Serializable()]
    public abstract class AddUsersGroupsModelValidatorGenerated : NodeValidator<AddUsersGroupsModel>
    {
        /// <summary>
        /// Returns true for every node without reading it, so checks at this level never reject the
        /// model.
        /// </summary>
        protected override bool OnValidate(AddUsersGroupsModel node)
        {

            bool isValid = true;
            return isValid;
        }
    }
    #endregion

	#region  AddUsersGroupsModelValueNode

    [Serializable()]
    public abstract class AddUsersGroupsModelValueNodeGenerated : MVCModelValueNodeBase<AddUsersGroupsModel>
    {

        public AddUsersGroupsModelValueNodeGenerated() : base() { }

        public AddUsersGroupsModelValueNodeGenerated(AddUsersGroupsModel value) : base(value) { }



    }
    #endregion

	#region  AddUsersGroupsModelCollection

    [Serializable()]
    public abstract class AddUsersGroupsModelCollectionGenerated : NodeBase<AddUsersGroupsModel>
    {
    }
    #endregion

	#region  AddUsersGroupsModelValueNodeCollectionValueNode

    [Serializable()]
    public abstract class AddUsersGroupsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AddUsersGroupsModelValueNode, AddUsersGroupsModel>
    {
    }
    #endregion
}
