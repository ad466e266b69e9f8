namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	#endregion

	/// <summary>
	/// The generated model base class for <see cref="LocalizedSentenceGroupDisplayModel"/>.
	/// DO NOT MODIFY THIS TYPE. Any modifications made to this class will be lost. 
	/// Make changes in the derived model class <see cref="LocalizedSentenceGroupDisplayModel"/> instead.
	/// </summary>
	[Serializable]
	public abstract class LocalizedSentenceGroupDisplayModelGenerated : MVCInstanceModelBase
	{
		#region Fields
		/// <summary>
		/// The init action of the <see cref="MVCModelBase"/> to use.
		/// </summary>
		private LocalizedSentenceGroupDisplayInitActionEnum? _initAction;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupDisplayModel model.
		/// </summary>
		private SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNode _matchingResults;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupDisplayModel model.
		/// </summary>
		private LanguageModelValueNode _currentLanguage;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupDisplayModel model.
		/// </summary>
		private SentenceGroupModelValueNode _currentGroup;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupDisplayModel model.
		/// </summary>
		private Int32ValueNode _pageNumber;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupDisplayModel model.
		/// </summary>
		private Int32ValueNode _startIndex;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupDisplayModel model.
		/// </summary>
		private Int32ValueNode _endIndex;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupDisplayModel model.
		/// </summary>
		private Int32ValueNode _currentPagingStyle;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupDisplayModel model.
		/// </summary>
		private HorizontalLanguageModelValueNodeCollectionValueNode _horizontalLanguages;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupDisplayModel model.
		/// </summary>
		private Int64ValueNode _selectedHorizontalLanguageId;

		#endregion
		#region Constructors

		/// <summary>
		/// Constructs a new instance of the <see cref="LocalizedSentenceGroupDisplayModel"/> class. 
		/// </summary>
		/// <param name="initAction">The model init behavior.</param>
		/// <param name="initPerspective">The initial model perspective.</param>
		public LocalizedSentenceGroupDisplayModelGenerated(LocalizedSentenceGroupDisplayInitActionEnum? initAction, LocalizedSentenceGroupDisplayPerspectiveEnum? initPerspective)
		{
			// The nullable arguments are kept as given; a null init action or perspective is
			// resolved only when the property getters read it.
			_initAction = initAction;
			// The perspective field is declared at the end of the class with an initializer, but
			// field initializers run before the constructor body, so this assignment is the one
			// that sticks.
			_enumCurrentPerspective = initPerspective;
		// Add the node object to the internal node structure
		NodeId = new NodeIdentifier { Name = "LocalizedSentenceGroupDisplayModel", Owner = this };

		// Initialize the MatchingResults node
		this.MatchingResults = new SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNode();
		// Each child node is created and then registered with AddChildNode, so the node is
		// reachable through the tree; a node assigned without that call would stay outside the
		// node structure.
		this.AddChildNode(this.MatchingResults);
		// Initialize the CurrentLanguage node
		this.CurrentLanguage = new LanguageModelValueNode();
		this.AddChildNode(this.CurrentLanguage);
		// Initialize the CurrentGroup node
		this.CurrentGroup = new SentenceGroupModelValueNode();
		this.AddChildNode(this.CurrentGroup);
		// Initialize the PageNumber node
		this.PageNumber = new Int32ValueNode();
		// PageNumber, StartIndex and EndIndex start as fresh Int32ValueNode instances; their
		// initial values come from the node type, not from this constructor.
		this.AddChildNode(this.PageNumber);
		// Initialize the StartIndex node
		this.StartIndex = new Int32ValueNode();
		this.AddChildNode(this.StartIndex);
		// Initialize the EndIndex node
		this.EndIndex = new Int32ValueNode();
		this.AddChildNode(this.EndIndex);
		// Initialize the CurrentPagingStyle node
		this.CurrentPagingStyle = new Int32ValueNode();
		this.AddChildNode(this.CurrentPagingStyle);
		// Initialize the HorizontalLanguages node
		this.HorizontalLanguages = new HorizontalLanguageModelValueNodeCollectionValueNode();
		// HorizontalLanguages and SelectedHorizontalLanguageId hold the side-by-side comparison
		// language list and the chosen comparison language.
		this.AddChildNode(this.HorizontalLanguages);
		// Initialize the SelectedHorizontalLanguageId node
		this.SelectedHorizontalLanguageId = new Int64ValueNode();
		this.AddChildNode(this.SelectedHorizontalLanguageId);

		// Attach an empty validator
		this.Validator = new LocalizedSentenceGroupDisplayModelValidator();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the init action for the <see cref="LocalizedSentenceGroupDisplayModel"/> instance.
		/// </summary>
		public LocalizedSentenceGroupDisplayInitActionEnum InitAction
		{
			// A missing init action falls back to Index, and the fallback is written back to the
			// field, so later reads and IsDirty no longer see a null.
			get
			{
				if (!this._initAction.HasValue)
				{
					this._initAction = LocalizedSentenceGroupDisplayInitActionEnum.Index;
				}
				return this._initAction.Value;
			}
			set { this._initAction = value; }
		}

			/// <summary>
		/// Gets the current perspective identifier for the current <see cref="LocalizedSentenceGroupDisplayModel"/> instance.
		/// </summary>
		public LocalizedSentenceGroupDisplayPerspectiveEnum CurrentPerspective
		{
			// Unlike InitAction, a missing perspective is not stored; every read returns Default
			// until a value is set.
			get { return this._enumCurrentPerspective ?? LocalizedSentenceGroupDisplayPerspectiveEnum.Default; }
			set { this._enumCurrentPerspective = value; }
		}

		/// <summary>
		/// The generated getter/setter property for the <see cref="MatchingResults"/> node.
		/// </summary>
		public virtual SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNode MatchingResults
			{
			// The node setters are protected, so callers can change node values but cannot swap
			// out the nodes registered in the constructor.
			get { return this._matchingResults; }
			protected set { this._matchingResults = value; }
			}

		/// <summary>
		/// The generated getter/setter property for the <see cref="CurrentLanguage"/> node.
		/// </summary>
		public virtual LanguageModelValueNode CurrentLanguage
			{
			get { return this._currentLanguage; }
			protected set { this._currentLanguage = value; }
			}

		/// <summary>
		/// The generated getter/setter property for the <see cref="CurrentGroup"/> node.
		/// </summary>
		public virtual SentenceGroupModelValueNode CurrentGroup
			{
			get { return this._currentGroup; }
			protected set { this._currentGroup = value; }
			}

		/// <summary>
		/// The generated getter/setter property for the <see cref="PageNumber"/> node.
		/// </summary>
		public virtual Int32ValueNode PageNumber
			{
			get { return this._pageNumber; }
			protected set { this._pageNumber = value; }
			}

		/// <summary>
		/// The generated getter/setter property for the <see cref="StartIndex"/> node.
		/// </summary>
		public virtual Int32ValueNode StartIndex
			{
			get { return this._startIndex; }
			protected set { this._startIndex = value; }
			}

		/// <summary>
		/// The generated getter/setter property for the <see cref="EndIndex"/> node.
		/// </summary>
		public virtual Int32ValueNode EndIndex
			{
			get { return this._endIndex; }
			protected set { this._endIndex = value; }
			}

		/// <summary>
		/// The generated getter/setter property for the <see cref="CurrentPagingStyle"/> node.
		/// </summary>
		public virtual Int32ValueNode CurrentPagingStyle
			{
			get { return this._currentPagingStyle; }
			protected set { this._currentPagingStyle = value; }
			}

		/// <summary>
		/// The generated getter/setter property for the <see cref="HorizontalLanguages"/> node.
		/// </summary>
		public virtual HorizontalLanguageModelValueNodeCollectionValueNode HorizontalLanguages
			{
			get { return this._horizontalLanguages; }
			protected set { this._horizontalLanguages = value; }
			}

		/// <summary>
		/// The generated getter/setter property for the <see cref="SelectedHorizontalLanguageId"/> node.
		/// </summary>
		public virtual Int64ValueNode SelectedHorizontalLanguageId
			{
			get { return this._selectedHorizontalLanguageId; }
			protected set { this._selectedHorizontalLanguageId = value; }
			}

		/// <summary>
		/// Gets a value indicating whether or not the <see cref="LocalizedSentenceGroupDisplayModel"/> instance is dirty.
		/// </summary>
		public override bool IsDirty
		{
			// The model counts as dirty if its own base state or any child node is dirty; a node
			// added to the constructor must also be added here, or its changes go unnoticed.
			get
			{
				return
					base.IsDirty ||
					this._matchingResults.IsDirty ||
					this._currentLanguage.IsDirty ||
					this._currentGroup.IsDirty ||
					this._pageNumber.IsDirty ||
					this._startIndex.IsDirty ||
					this._endIndex.IsDirty ||
					this._currentPagingStyle.IsDirty ||
					this._horizontalLanguages.IsDirty ||
					this._selectedHorizontalLanguageId.IsDirty ||
				false;
			}
		}
		#endregion
		#region Private Fields
		/// <summary>
		/// Null means no perspective was chosen, which CurrentPerspective reports as Default.
		/// </summary>
		private LocalizedSentenceGroupDisplayPerspectiveEnum? _enumCurrentPerspective = default(LocalizedSentenceGroupDisplayPerspectiveEnum?);
		#endregion
	}
}
