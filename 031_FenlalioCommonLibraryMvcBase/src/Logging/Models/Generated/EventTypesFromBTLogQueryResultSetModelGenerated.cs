namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
	using AlneDex.Services.Community.Contracts;
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	///	MVC node class EventTypesFromBTLogQueryResultSetModel.
	/// </summary>
	[Serializable]
	public abstract class EventTypesFromBTLogQueryResultSetModelGenerated : MVCModelBase
	{
		#region Fields

		/// <summary>
		/// Set in the constructor, so IsDirty can read it without a null check.
		/// </summary>
		private StringValueNode _name;

		#endregion
		#region Properties

		/// <summary>
		/// Only this class and subclasses can replace the node; callers change its value instead.
		/// </summary>
		public virtual StringValueNode Name
		{ 
			get
			{
				return _name;
			}

			protected set
			{
				_name = value;
			}
		}
		
		#endregion

		#region INode Members

		/// <summary>
		/// The row is dirty if the base node or the name changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || 
					_name.IsDirty;
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Name must exist before AddChildNode registers it, and the node is registered as a child
		/// so tree-wide operations reach it.
		/// </summary>
		public EventTypesFromBTLogQueryResultSetModelGenerated()
			: base()
		{
			Name = new StringValueNode();
			AddChildNode(this.Name);

			// Attaches the validator here so every row carries one; it currently accepts all rows.
			Validator = new EventTypesFromBTLogQueryResultSetModelValidator();
		}

		#endregion
	}

	/// <summary>
	///	MVC node validator class EventTypesFromBTLogQueryResultSetModelValidator.
	/// </summary>
	[Serializable]
	public abstract class EventTypesFromBTLogQueryResultSetModelValidatorGenerated : NodeValidator<EventTypesFromBTLogQueryResultSetModel>
	{
		/// <summary>
		/// No rules are checked yet, so every event type row passes validation.
		/// </summary>
		protected override bool OnValidate(EventTypesFromBTLogQueryResultSetModel node)
		{
			bool result = true;

			return result;
		}
	}


	/// <summary>
	///	MVC node value node class EventTypesFromBTLogQueryResultSetModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class EventTypesFromBTLogQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<EventTypesFromBTLogQueryResultSetModel>
	{
		/// <summary>
		/// Creates a node with no row attached.
		/// </summary>
		public EventTypesFromBTLogQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Wraps an existing event type row as this node's value.
		/// </summary>
		public EventTypesFromBTLogQueryResultSetModelValueNodeGenerated(EventTypesFromBTLogQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	///	MVC node collection class EventTypesFromBTLogQueryResultSetModelCollection.
	/// </summary>
	[Serializable]
	public abstract class EventTypesFromBTLogQueryResultSetModelCollectionGenerated : NodeBase<EventTypesFromBTLogQueryResultSetModel>
	{
		/// <summary>
		/// Initializes a new instance of MVC node class <see cref="EventTypesFromBTLogQueryResultSetModelCollectionGenerated" />.
		/// </summary>
		protected EventTypesFromBTLogQueryResultSetModelCollectionGenerated()
		  : base()
		{
		}
	}

	/// <summary>
	///	MVC node value node collection value node class EventTypesFromBTLogQueryResultSetModelValueNodeCollectionValueNode.
	/// </summary>
	[Serializable]
	public abstract class EventTypesFromBTLogQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EventTypesFromBTLogQueryResultSetModelValueNode, EventTypesFromBTLogQueryResultSetModel>
	{
		/// <summary>
		/// Initializes a new instance of MVC node class <see cref="EventTypesFromBTLogQueryResultSetModelValueNodeCollectionValueNodeGenerated" />.
		/// </summary>
		protected EventTypesFromBTLogQueryResultSetModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
	}
}
