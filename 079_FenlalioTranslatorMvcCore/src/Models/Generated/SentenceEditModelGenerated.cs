/*
 * Builds the server-side tree model behind a sentence edit view, in the same shape as the display
 * model but with more state. An abstract generated base holds eighteen child value nodes. The
 * constructor creates and registers each one as a child, and IsDirty reports a change when the
 * base or any of those nodes is dirty. The init action and perspective are nullable fields
 * resolved to defaults on read, with Update as the action default. A validator, a value-node
 * wrapper, a collection and a value-node collection are declared as abstract bases for the
 * concrete classes in SentenceEditModel.cs.
 */
using System;

using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Abstract base holding the edit model's state. The concrete SentenceEditModel derives from it
    /// and adds only a pass-through constructor. It is marked serializable, so its fields,
    /// including every child node, are part of its serialized form.
    /// </summary>
    [Serializable()]
    public abstract class SentenceEditModelGenerated : MVCInstanceModelBase
    {
        #region Fields

        /// <summary>
        /// Null until the constructor or the setter assigns it. The getter stores Update on the
        /// first read if it is still null.
        /// </summary>
        private SentenceEditInitActionEnum? _initAction;
        /// <summary>
        /// The constructor always overwrites this initializer with initPerspective. Null here makes
        /// the getter report Default.
        /// </summary>
        private SentenceEditPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Every node field from here to the end of the region is created and added as a child in
        /// the constructor, and IsDirty dereferences each one directly. None of them may be null
        /// after construction.
        /// </summary>
        private SentenceModelValueNode _sentenceToEdit;
        private SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNode _matchingResults;
        private SentenceGroupModelValueNode _currentGroup;
        private SentenceModelValueNodeCollectionValueNode _currentGroupSentenceList;
        /// <summary>
        /// Has the same node type as CurrentGroupSentenceList but is a separate instance, so the
        /// two lists hold and track changes independently.
        /// </summary>
        private SentenceModelValueNodeCollectionValueNode _sentencesToSave;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private GetSentenceListByCodeQueryParametersModelValueNode _searchCriteria;
        private GetSentenceListByCodeQueryResultSetModelValueNodeCollectionValueNode _foundSentences;
        private SentenceModelValueNode _selectedFallBackSentence;
        /// <summary>
        /// Its collection type differs from the HorizontalLanguages node in the display model. Code
        /// that copies between the two models cannot assign one to the other directly.
        /// </summary>
        private HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode _horizontalLanguages;
        private Int64ValueNode _selectedHorizontalLanguageId;
        /// <summary>
        /// A second page-number, start and end triple. These are separate Int32ValueNode instances
        /// from PageNumber, StartIndex and EndIndex, so each triple keeps its own values and dirty
        /// state.
        /// </summary>
        private Int32ValueNode _selectFallBackSentencePageNumber;
        private Int32ValueNode _selectFallBackSentenceStartIndex;
        private Int32ValueNode _selectFallBackSentenceEndIndex;
        #endregion

        #region Properties
        public SentenceEditInitActionEnum InitAction
        {
            get
            {
                // A null action is replaced by Update and stored, so passing null to the
                // constructor behaves like passing Update. The display model uses Index as its
                // default instead.
                if (!_initAction.HasValue)
                    _initAction = SentenceEditInitActionEnum.Update;

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public SentenceEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // The default is returned without being stored, so the field stays null until a
                // value is set explicitly.
                if (!_enumCurrentPerspective.HasValue)
                    return SentenceEditPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Public read, protected write: callers fill or change the node's contents but cannot swap
        /// the node. The setter does not call AddChildNode, so a replacement node set by a derived
        /// class is not registered as a child.
        /// </summary>
        public virtual SentenceModelValueNode SentenceToEdit
        {
            get { return _sentenceToEdit; }
            protected set
            {
                _sentenceToEdit = value;
            }
        }

        public virtual SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNode MatchingResults
        {
            get { return _matchingResults; }
            protected set
            {
                _matchingResults = value;
            }
        }

        public virtual SentenceGroupModelValueNode CurrentGroup
        {
            get { return _currentGroup; }
            protected set
            {
                _currentGroup = value;
            }
        }

        public virtual SentenceModelValueNodeCollectionValueNode CurrentGroupSentenceList
        {
            get { return _currentGroupSentenceList; }
            protected set
            {
                _currentGroupSentenceList = value;
            }
        }

        public virtual SentenceModelValueNodeCollectionValueNode SentencesToSave
        {
            get { return _sentencesToSave; }
            protected set
            {
                _sentencesToSave = value;
            }
        }

        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set
            {
                _pageNumber = value;
            }
        }

        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set
            {
                _startIndex = value;
            }
        }

        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set
            {
                _endIndex = value;
            }
        }

        public virtual Int32ValueNode CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            protected set
            {
                _currentPagingStyle = value;
            }
        }

        public virtual GetSentenceListByCodeQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set
            {
                _searchCriteria = value;
            }
        }

        public virtual GetSentenceListByCodeQueryResultSetModelValueNodeCollectionValueNode FoundSentences
        {
            get { return _foundSentences; }
            protected set
            {
                _foundSentences = value;
            }
        }

        public virtual SentenceModelValueNode SelectedFallBackSentence
        {
            get { return _selectedFallBackSentence; }
            protected set
            {
                _selectedFallBackSentence = value;
            }
        }

        public virtual HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode HorizontalLanguages
        {
            get { return _horizontalLanguages; }
            protected set
            {
                _horizontalLanguages = value;
            }
        }

        public virtual Int64ValueNode SelectedHorizontalLanguageId
        {
            get { return _selectedHorizontalLanguageId; }
            protected set
            {
                _selectedHorizontalLanguageId = value;
            }
        }

        public virtual Int32ValueNode SelectFallBackSentencePageNumber
        {
            get { return _selectFallBackSentencePageNumber; }
            protected set
            {
                _selectFallBackSentencePageNumber = value;
            }
        }

        public virtual Int32ValueNode SelectFallBackSentenceStartIndex
        {
            get { return _selectFallBackSentenceStartIndex; }
            protected set
            {
                _selectFallBackSentenceStartIndex = value;
            }
        }

        public virtual Int32ValueNode SelectFallBackSentenceEndIndex
        {
            get { return _selectFallBackSentenceEndIndex; }
            protected set
            {
                _selectFallBackSentenceEndIndex = value;
            }
        }
        #endregion
        /// <summary>
        /// True when the base model or any of the eighteen child nodes is dirty. The || chain stops
        /// at the first dirty node, and the trailing false only closes the chain. Fields are read
        /// directly, so overriding a virtual property getter does not change what is checked. A new
        /// node field needs its own term added here, or changes to it will not be reported.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _sentenceToEdit.IsDirty ||
                    _matchingResults.IsDirty ||
                    _currentGroup.IsDirty ||
                    _currentGroupSentenceList.IsDirty ||
                    _sentencesToSave.IsDirty ||
                    _pageNumber.IsDirty ||
                    _startIndex.IsDirty ||
                    _endIndex.IsDirty ||
                    _currentPagingStyle.IsDirty ||
                    _searchCriteria.IsDirty ||
                    _foundSentences.IsDirty ||
                    _selectedFallBackSentence.IsDirty ||
                    _horizontalLanguages.IsDirty ||
                    _selectedHorizontalLanguageId.IsDirty ||
                    _selectFallBackSentencePageNumber.IsDirty ||
                    _selectFallBackSentenceStartIndex.IsDirty ||
                    _selectFallBackSentenceEndIndex.IsDirty ||
                    false;
            }
        }

        /// <summary>
        /// Both arguments may be null. A null action reads back as Update, and a null perspective
        /// reads back as Default.
        /// </summary>
        public SentenceEditModelGenerated(
            SentenceEditInitActionEnum? initAction,
            SentenceEditPerspectiveEnum? initPerspective
            )
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Names this node in the tree and ties the identifier to this instance before any
            // child is added.
            NodeId = new NodeIdentifier() { Name = "SentenceEditModel", Owner = this };
            // Children are assigned through the virtual property setters, so an override in a
            // derived class runs here, before that class's constructor body. Each node is passed
            // to AddChildNode immediately after creation, and a new field should follow the same
            // create-then-add pair.
            SentenceToEdit = new SentenceModelValueNode();
            AddChildNode(SentenceToEdit);

            MatchingResults = new SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResults);
            CurrentGroup = new SentenceGroupModelValueNode();
            AddChildNode(CurrentGroup);
            CurrentGroupSentenceList = new SentenceModelValueNodeCollectionValueNode();
            AddChildNode(CurrentGroupSentenceList);
            SentencesToSave = new SentenceModelValueNodeCollectionValueNode();
            AddChildNode(SentencesToSave);
            PageNumber = new Int32ValueNode();
            AddChildNode(PageNumber);
            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);
            CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(CurrentPagingStyle);
            SearchCriteria = new GetSentenceListByCodeQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);
            FoundSentences = new GetSentenceListByCodeQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(FoundSentences);
            SelectedFallBackSentence = new SentenceModelValueNode();
            AddChildNode(SelectedFallBackSentence);
            HorizontalLanguages = new HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(HorizontalLanguages);
            SelectedHorizontalLanguageId = new Int64ValueNode();
            AddChildNode(SelectedHorizontalLanguageId);
            SelectFallBackSentencePageNumber = new Int32ValueNode();
            AddChildNode(SelectFallBackSentencePageNumber);
            SelectFallBackSentenceStartIndex = new Int32ValueNode();
            AddChildNode(SelectFallBackSentenceStartIndex);
            SelectFallBackSentenceEndIndex = new Int32ValueNode();
            AddChildNode(SelectFallBackSentenceEndIndex);
            // Set last. SentenceEditModelValidator is the concrete subclass of the generated
            // validator below.
            Validator = new SentenceEditModelValidator();
        }
    }

    /// <summary>
    /// Validator base typed on the concrete SentenceEditModel, so OnValidate receives the derived
    /// model.
    /// </summary>
    [Serializable()]
    public abstract class SentenceEditModelValidatorGenerated : NodeValidator<SentenceEditModel>
    {
        /// <summary>
        /// Accepts every node, because the expression is the constant true. This level adds no
        /// checks and never reads node.
        /// </summary>
        protected override bool OnValidate(SentenceEditModel node)
        {
            return (
               true);
        }

    }

    /// <summary>
    /// Abstract base for a value node holding a SentenceEditModel. Both constructors pass straight
    /// through to the base.
    /// </summary>
    [Serializable()]
    public abstract class SentenceEditModelValueNodeGenerated : MVCModelValueNodeBase<SentenceEditModel>
    {
        public SentenceEditModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Creates the node holding the given model as its value.
        /// </summary>
        public SentenceEditModelValueNodeGenerated(SentenceEditModel value)
            : base(value)
        { }


    }

    /// <summary>
    /// Collection base over SentenceEditModel with no members of its own. All behavior comes from
    /// NodeBase.
    /// </summary>
    [Serializable()]
    public abstract class SentenceEditModelCollectionGenerated : NodeBase<SentenceEditModel>
    {
    }

    /// <summary>
    /// Collection of SentenceEditModelValueNode items, each holding a SentenceEditModel. It adds
    /// nothing to its base.
    /// </summary>
    [Serializable()]
    public abstract class SentenceEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceEditModelValueNode, SentenceEditModel>
    {
    }
}
