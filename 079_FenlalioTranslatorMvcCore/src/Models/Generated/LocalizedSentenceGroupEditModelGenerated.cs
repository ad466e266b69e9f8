namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
	#region Using Directives
	using System;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	#endregion

	/// <summary>
	/// The generated model base class for <see cref="LocalizedSentenceGroupEditModel"/>.
	/// DO NOT MODIFY THIS TYPE. Any modifications made to this class will be lost. 
	/// Make changes in the derived model class <see cref="LocalizedSentenceGroupEditModel"/> instead.
	/// </summary>
	[Serializable]
	public abstract class LocalizedSentenceGroupEditModelGenerated : MVCInstanceModelBase
	{
		#region Fields
		/// <summary>
		/// The init action of the <see cref="MVCModelBase"/> to use.
		/// </summary>
		private LocalizedSentenceGroupEditInitActionEnum? _initAction;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupEditModel model.
		/// </summary>
		private SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNode _matchingResults;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupEditModel model.
		/// </summary>
		private LanguageModelValueNode _currentLanguage;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupEditModel model.
		/// </summary>
		private SentenceGroupModelValueNode _currentGroup;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupEditModel model.
		/// </summary>
		private HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode _horizontalLanguages;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupEditModel model.
		/// </summary>
		private Int64ValueNode _selectedHorizontalLanguageId;

		/// <summary>
		/// Contains the result data of the LocalizedSentenceGroupEditModel model.
		/// </summary>
		private SentenceValueModelValueNodeCollectionValueNode _sentenceValuesToSave;

		#endregion
		#region Constructors

		/// <summary>
		/// Constructs a new instance of the <see cref="LocalizedSentenceGroupEditModel"/> class. 
		/// </summary>
		/// <param name="initAction">The model init behavior.</param>
		/// <param name="initPerspective">The initial model perspective.</param>
		public LocalizedSentenceGroupEditModelGenerated(LocalizedSentenceGroupEditInitActionEnum? initAction, LocalizedSentenceGroupEditPerspectiveEnum? initPerspective)
		{
			// As in the display model, null arguments are kept and resolved later by the property
			// getters.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
		// Add the node object to the internal node structure
		NodeId = new NodeIdentifier { Name = "LocalizedSentenceGroupEditModel", Owner = this };

		// Initialize the MatchingResults node
		this.MatchingResults = new SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNode();
		// Every node must be passed to AddChildNode to become part of the tree; assigning the
		// property alone does not register it.
		this.AddChildNode(this.MatchingResults);
		// Initialize the CurrentLanguage node
		this.CurrentLanguage = new LanguageModelValueNode();
		this.AddChildNode(this.CurrentLanguage);
		// Initialize the CurrentGroup node
		this.CurrentGroup = new SentenceGroupModelValueNode();
		this.AddChildNode(this.CurrentGroup);
		// Initialize the HorizontalLanguages node
		this.HorizontalLanguages = new HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode();
		// Here HorizontalLanguages holds a search result set, unlike the display model's plain
		// language collection, so the two models cannot share values for this node.
		this.AddChildNode(this.HorizontalLanguages);
		// Initialize the SelectedHorizontalLanguageId node
		this.SelectedHorizontalLanguageId = new Int64ValueNode();
		this.AddChildNode(this.SelectedHorizontalLanguageId);
		// Initialize the SentenceValuesToSave node
		this.SentenceValuesToSave = new SentenceValueModelValueNodeCollectionValueNode();
		// SentenceValuesToSave collects the edited sentence values that are to be saved,
		// separately from the loaded MatchingResults.
		this.AddChildNode(this.SentenceValuesToSave);

		// Attach an empty validator
		this.Validator = new LocalizedSentenceGroupEditModelValidator();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the init action for the <see cref="LocalizedSentenceGroupEditModel"/> instance.
		/// </summary>
		public LocalizedSentenceGroupEditInitActionEnum InitAction
		{
			// A missing init action falls back to Update, not Index as in the display model, and
			// the fallback is stored in the field.
			get
			{
				if (!this._initAction.HasValue)
				{
					this._initAction = LocalizedSentenceGroupEditInitActionEnum.Update;
				}
				return this._initAction.Value;
			}
			set { this._initAction = value; }
		}

			/// <summary>
		/// Gets the current perspective identifier for the current <see cref="LocalizedSentenceGroupEditModel"/> instance.
		/// </summary>
		public LocalizedSentenceGroupEditPerspectiveEnum CurrentPerspective
		{
			// A missing perspective reads as Default but is not written back.
			get { return this._enumCurrentPerspective ?? LocalizedSentenceGroupEditPerspectiveEnum.Default; }
			set { this._enumCurrentPerspective = value; }
		}

		/// <summary>
		/// The generated getter/setter property for the <see cref="MatchingResults"/> node.
		/// </summary>
		public virtual SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNode MatchingResults
			{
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
		/// The generated getter/setter property for the <see cref="HorizontalLanguages"/> node.
		/// </summary>
		public virtual HorizontalLanguageSearchQueryResultSetModelValueNodeCollectionValueNode HorizontalLanguages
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
		/// The generated getter/setter property for the <see cref="SentenceValuesToSave"/> node.
		/// </summary>
		public virtual SentenceValueModelValueNodeCollectionValueNode SentenceValuesToSave
			{
			get { return this._sentenceValuesToSave; }
			protected set { this._sentenceValuesToSave = value; }
			}

		/// <summary>
		/// Gets a value indicating whether or not the <see cref="LocalizedSentenceGroupEditModel"/> instance is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// All six child nodes take part in this check; a change only to
				// SentenceValuesToSave is enough to mark the model dirty.
				return
					base.IsDirty ||
					this._matchingResults.IsDirty ||
					this._currentLanguage.IsDirty ||
					this._currentGroup.IsDirty ||
					this._horizontalLanguages.IsDirty ||
					this._selectedHorizontalLanguageId.IsDirty ||
					this._sentenceValuesToSave.IsDirty ||
				false;
			}
		}
		#endregion
		#region Private Fields
		private LocalizedSentenceGroupEditPerspectiveEnum? _enumCurrentPerspective = default(LocalizedSentenceGroupEditPerspectiveEnum?);
		#endregion
	}
}
