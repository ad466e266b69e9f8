/*
 * Builds the server-side tree model behind a sentence display view. An abstract generated base
 * holds one child value node per piece of view state, creates and registers every node in its
 * constructor, and reports itself dirty when it or any child is. The two enum settings are stored
 * as nullable fields and resolved to defaults when read. A validator, a value-node wrapper, a
 * collection and a value-node collection are also declared here as abstract bases for the concrete
 * classes in SentenceDisplayModel.cs, which the generic arguments already name.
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
    /// Abstract base holding the display model's state. The concrete SentenceDisplayModel derives
    /// from it and adds only a pass-through constructor. It is marked serializable, so its fields,
    /// including the child nodes, are part of its serialized form.
    /// </summary>
    [Serializable()]
    public abstract class SentenceDisplayModelGenerated : MVCInstanceModelBase
    {
        #region Fields

        /// <summary>
        /// Null until the constructor or the setter assigns it. The InitAction getter fills in
        /// Index on the first read if it is still null.
        /// </summary>
        private SentenceDisplayInitActionEnum? _initAction;
        /// <summary>
        /// The constructor always overwrites this initializer with initPerspective. Null here makes
        /// the CurrentPerspective getter report Default.
        /// </summary>
        private SentenceDisplayPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Each node field from here on is created and added as a child in the constructor, and
        /// IsDirty dereferences each one directly. None of them may be null once construction ends.
        /// </summary>
        private SentenceModelValueNode _sentenceToDisplay;
        private SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNode _matchingResults;
        private SentenceGroupModelValueNode _currentGroup;
        private SentenceModelValueNodeCollectionValueNode _currentGroupSentenceList;
        private SentenceModelValueNode _fallBackSentence;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private HorizontalLanguageModelValueNodeCollectionValueNode _horizontalLanguages;
        private Int64ValueNode _selectedHorizontalLanguageId;
        #endregion

        #region Properties
        public SentenceDisplayInitActionEnum InitAction
        {
            get
            {
                // A null action is replaced by Index and stored, so later reads return the stored
                // value. Passing null to the constructor therefore behaves like passing Index.
                if (!_initAction.HasValue)
                    _initAction = SentenceDisplayInitActionEnum.Index;

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        public SentenceDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the default is returned without being stored, so the field
                // stays null until a value is set explicitly.
                if (!_enumCurrentPerspective.HasValue)
                    return SentenceDisplayPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Public read, protected write: outside code changes the node's contents but cannot swap
        /// the node. The setter does not call AddChildNode, so a replacement node set by a derived
        /// class is not registered as a child here.
        /// </summary>
        public virtual SentenceModelValueNode SentenceToDisplay
        {
            get { return _sentenceToDisplay; }
            protected set
            {
                _sentenceToDisplay = value;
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

        public virtual SentenceModelValueNode FallBackSentence
        {
            get { return _fallBackSentence; }
            protected set
            {
                _fallBackSentence = value;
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

        public virtual HorizontalLanguageModelValueNodeCollectionValueNode HorizontalLanguages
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
        #endregion
        /// <summary>
        /// True when the base model or any of the eleven child nodes reports a change. The || chain
        /// stops at the first dirty node, and the trailing false is only a neutral end term. Fields
        /// are read directly rather than through the virtual properties, so overriding a property
        /// getter does not change what is checked.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty ||
                    _sentenceToDisplay.IsDirty ||
                    _matchingResults.IsDirty ||
                    _currentGroup.IsDirty ||
                    _currentGroupSentenceList.IsDirty ||
                    _fallBackSentence.IsDirty ||
                    _pageNumber.IsDirty ||
                    _startIndex.IsDirty ||
                    _endIndex.IsDirty ||
                    _currentPagingStyle.IsDirty ||
                    _horizontalLanguages.IsDirty ||
                    _selectedHorizontalLanguageId.IsDirty ||
                    false;
            }
        }

        /// <summary>
        /// Both arguments may be null. A null action reads back as Index, and a null perspective
        /// reads back as Default.
        /// </summary>
        public SentenceDisplayModelGenerated(
            SentenceDisplayInitActionEnum? initAction,
            SentenceDisplayPerspectiveEnum? initPerspective
            )
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Names this node in the tree and ties the identifier to this instance before any
            // child is added.
            NodeId = new NodeIdentifier() { Name = "SentenceDisplayModel", Owner = this };
            // Children are assigned through the virtual property setters, so an override in a
            // derived class runs here, before that class's own constructor body. Each node is
            // passed to AddChildNode right after it is created.
            SentenceToDisplay = new SentenceModelValueNode();
            AddChildNode(SentenceToDisplay);

            MatchingResults = new SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResults);
            CurrentGroup = new SentenceGroupModelValueNode();
            AddChildNode(CurrentGroup);
            CurrentGroupSentenceList = new SentenceModelValueNodeCollectionValueNode();
            AddChildNode(CurrentGroupSentenceList);
            FallBackSentence = new SentenceModelValueNode();
            AddChildNode(FallBackSentence);
            PageNumber = new Int32ValueNode();
            AddChildNode(PageNumber);
            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);
            CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(CurrentPagingStyle);
            HorizontalLanguages = new HorizontalLanguageModelValueNodeCollectionValueNode();
            AddChildNode(HorizontalLanguages);
            SelectedHorizontalLanguageId = new Int64ValueNode();
            AddChildNode(SelectedHorizontalLanguageId);
            // Set last. SentenceDisplayModelValidator is the concrete subclass of the generated
            // validator below.
            Validator = new SentenceDisplayModelValidator();
        }
    }

    /// <summary>
    /// Validator base typed on the concrete SentenceDisplayModel, so OnValidate receives the
    /// derived model.
    /// </summary>
    [Serializable()]
    public abstract class SentenceDisplayModelValidatorGenerated : NodeValidator<SentenceDisplayModel>
    {
        /// <summary>
        /// Accepts every node: the expression is the constant true, so this level adds no checks
        /// and never reads node.
        /// </summary>
        protected override bool OnValidate(SentenceDisplayModel node)
        {
            return (
               true);
        }

    }

    /// <summary>
    /// Abstract base for a value node holding a SentenceDisplayModel. Both constructors pass
    /// straight through to the base.
    /// </summary>
    [Serializable()]
    public abstract class SentenceDisplayModelValueNodeGenerated : MVCModelValueNodeBase<SentenceDisplayModel>
    {
        public SentenceDisplayModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Creates the node holding the given model as its value.
        /// </summary>
        public SentenceDisplayModelValueNodeGenerated(SentenceDisplayModel value)
            : base(value)
        { }


    }

    /// <summary>
    /// Collection base over SentenceDisplayModel with no members of its own. All of its behavior
    /// comes from NodeBase.
    /// </summary>
    [Serializable()]
    public abstract class SentenceDisplayModelCollectionGenerated : NodeBase<SentenceDisplayModel>
    {
    }

    /// <summary>
    /// Collection of SentenceDisplayModelValueNode items, each holding a SentenceDisplayModel. It
    /// adds nothing to its base.
    /// </summary>
    [Serializable()]
    public abstract class SentenceDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceDisplayModelValueNode, SentenceDisplayModel>
    {
    }
}
