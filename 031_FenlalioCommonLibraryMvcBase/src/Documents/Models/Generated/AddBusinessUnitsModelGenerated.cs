/*
 * Generated base for the business-unit adding model, with its validator, value-node and collection
 * bases. The model keeps a nullable init action and perspective plus eight child nodes: searched
 * and selected entry collections, selected ids, an exclusion string, start and end indices, a page
 * number and search text. The constructor stores the init values, names the node, creates every
 * child, registers each with AddChildNode and attaches the validator; the properties then hand out
 * those same instances. IsDirty combines the base flag with each child's flag, and the generated
 * validator accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	[Serializable]
	public abstract class AddBusinessUnitsModelGenerated : MVCInstanceModelBase
	{		
		#region Member variables

		private AddBusinessUnitsInitActionEnum? _initAction;

		private BusinessUnitEntryModelValueNodeCollectionValueNode _searchedEntries;

		private BusinessUnitEntryModelValueNodeCollectionValueNode _selectedEntries;

		private Int64ValueNodeCollection _selectedIds;

		private StringValueNode _uniqueIDsToExclude;

		private Int32ValueNode _startIndex;

		private Int32ValueNode _endIndex;

		private Int32ValueNode _pageNumber;

		private StringValueNode _searchText;
		#endregion

		#region Properties

		/// <summary>
		/// Reading this with no value set stores Index in the field, so later reads return it even
		/// without any setter call.
		/// </summary>
		public AddBusinessUnitsInitActionEnum InitAction
		{
			get
			{
				if(_initAction == null)
				{
					_initAction = AddBusinessUnitsInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private AddBusinessUnitsPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Unlike InitAction, a null perspective is not stored; each read returns Default until a
		/// value is set.
		/// </summary>
		public AddBusinessUnitsPerspectiveEnum CurrentPerspective
		{
			get
			{
				if(_enumCurrentPerspective == null)
				{
					return AddBusinessUnitsPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		public virtual BusinessUnitEntryModelValueNodeCollectionValueNode SearchedEntries
		{
			get
			{
				return _searchedEntries;
			}

			// A node assigned through this or the other protected setters is not passed to
			// AddChildNode; only the constructor registers children.
			protected set
			{
				_searchedEntries = value;
			}
		}
		
		public virtual BusinessUnitEntryModelValueNodeCollectionValueNode SelectedEntries
		{
			get
			{
				return _selectedEntries;
			}

			protected set
			{
				_selectedEntries = value;
			}
		}
		
		public virtual Int64ValueNodeCollection SelectedIds
		{
			get
			{
				return _selectedIds;
			}

			protected set
			{
				_selectedIds = value;
			}
		}
		
		public virtual StringValueNode UniqueIDsToExclude
		{
			get
			{
				return _uniqueIDsToExclude;
			}

			protected set
			{
				_uniqueIDsToExclude = value;
			}
		}
		
		public virtual Int32ValueNode StartIndex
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
		
		public virtual Int32ValueNode EndIndex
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
		
		public virtual Int32ValueNode PageNumber
		{
			get
			{
				return _pageNumber;
			}

			protected set
			{
				_pageNumber = value;
			}
		}
		
		public virtual StringValueNode SearchText
		{
			get
			{
				return _searchText;
			}

			protected set
			{
				_searchText = value;
			}
		}


		/// <summary>
		/// Stops at the first dirty flag. Each child field is read directly, relying on the
		/// constructor having filled all eight; a new child must be added both there and to this
		/// chain, or its changes won't show here.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _searchedEntries.IsDirty || _selectedEntries.IsDirty || _selectedIds.IsDirty || _uniqueIDsToExclude.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _pageNumber.IsDirty || _searchText.IsDirty;
			}
		}
		#endregion

		#region Constructors
		public AddBusinessUnitsModelGenerated(AddBusinessUnitsInitActionEnum? initAction, AddBusinessUnitsPerspectiveEnum? initPerspective) 
			: base()
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// NodeId names the node with the model name and points Owner back at this instance.
			this.NodeId = new NodeIdentifier() 
			{Name = "AddBusinessUnitsModel",Owner = this};
			//INITIALIZE CHILDREN NODES
							SearchedEntries = new BusinessUnitEntryModelValueNodeCollectionValueNode();
				this.AddChildNode(SearchedEntries);
							SelectedEntries = new BusinessUnitEntryModelValueNodeCollectionValueNode();
				this.AddChildNode(SelectedEntries);
							SelectedIds = new Int64ValueNodeCollection();
				this.AddChildNode(SelectedIds);
							UniqueIDsToExclude = new StringValueNode();
				this.AddChildNode(UniqueIDsToExclude);
							StartIndex = new Int32ValueNode();
				this.AddChildNode(StartIndex);
							EndIndex = new Int32ValueNode();
				this.AddChildNode(EndIndex);
							PageNumber = new Int32ValueNode();
				this.AddChildNode(PageNumber);
							SearchText = new StringValueNode();
				this.AddChildNode(SearchText);
			
			
			//INITIALIZE VALIDATOR
			this.Validator = new AddBusinessUnitsModelValidator(); 
		}
		#endregion
	}

	[Serializable]
	public abstract class AddBusinessUnitsModelValidatorGenerated : NodeValidator<AddBusinessUnitsModel>
	{
		/// <summary>
		/// Has no checks and returns true, so any model passes unless a derived validator overrides
		/// this.
		/// </summary>
		protected override bool OnValidate(AddBusinessUnitsModel node)
		{
			bool result = true;

			return result;
		}
		
		protected AddBusinessUnitsModelValidatorGenerated()
		{
		}
	}
	
	/// <summary>
	/// Value node holding one model; both constructors simply forward to MVCModelValueNodeBase.
	/// </summary>
	[Serializable]
	public abstract class AddBusinessUnitsModelValueNodeGenerated : MVCModelValueNodeBase<AddBusinessUnitsModel>
	{
		#region Constructors
		public AddBusinessUnitsModelValueNodeGenerated() : base() {}
		public AddBusinessUnitsModelValueNodeGenerated(AddBusinessUnitsModel value) : base(value){}
		#endregion
	}	
	
	/// <summary>
	/// Collection base over NodeBase typed to the model; the protected constructor adds nothing.
	/// </summary>
	[Serializable]
	public abstract class AddBusinessUnitsModelCollectionGenerated : NodeBase<AddBusinessUnitsModel>
	{
		#region Constructors
		protected AddBusinessUnitsModelCollectionGenerated()
		{
		}
		#endregion
	}	
	
	/// <summary>
	/// Collection value node whose items are AddBusinessUnitsModelValueNode instances carrying
	/// AddBusinessUnitsModel values.
	/// </summary>
	[Serializable]
	public abstract class AddBusinessUnitsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AddBusinessUnitsModelValueNode,AddBusinessUnitsModel>
	{
		#region Constructors
		protected AddBusinessUnitsModelValueNodeCollectionValueNodeGenerated()
		{
		}
		#endregion
	}	
}
