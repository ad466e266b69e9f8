/*
 * Generated base for a plain model describing one result row with three string nodes: ClassName,
 * Id and Name. The constructor creates each node, registers it as a child and attaches a
 * LastStarredObjectsQueryResultSetModelValidator. IsDirty reports a change when the model or any
 * of those nodes is dirty. No Clone is defined here. The other abstract classes are the generated
 * bases for the validator, the value node and the two collection types of this model.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

//--------------------------
// This code is generated.
//---------------------------


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	/// <summary>
	/// Class that represents a the base of LastStarredObjectsQueryResultSet MVCModelBase
	/// </summary>
	[Serializable]
	public abstract class LastStarredObjectsQueryResultSetModelGenerated  : MVCModelBase 
	{
		#region Constructor

		public LastStarredObjectsQueryResultSetModelGenerated() : base()
		{
			this.ClassName = new StringValueNode(); //Alow set values to be recursive.
			this.AddChildNode(ClassName);
			// Id is declared by this class as a string node and registered like the other two.
			this.Id = new StringValueNode(); //Alow set values to be recursive.
			this.AddChildNode(Id);
			this.Name = new StringValueNode(); //Alow set values to be recursive.
			this.AddChildNode(Name);
			// The validator is set only after the three child nodes are in place.
			this.Validator = new LastStarredObjectsQueryResultSetModelValidator();
		}

		#endregion

		#region Properties
		
		
 		public virtual StringValueNode ClassName
		{
			get 
			{
				return this._className;
			}
			protected set
			{
				this._className = value;
			}
		}
 		public virtual StringValueNode Id
		{
			get 
			{
				return this._id;
			}
			protected set
			{
				this._id = value;
			}
		}
 		public virtual StringValueNode Name
		{
			get 
			{
				return this._name;
			}
			protected set
			{
				this._name = value;
			}
		}

		public override bool IsDirty 
		{ 
			get
			{
				// Combines the model's own dirty flag with ClassName, Id and Name, in that order.
				return base.IsDirty || this._className.IsDirty || this._id.IsDirty || this._name.IsDirty;
			}
		}

		#endregion
		
				#region Data

		private StringValueNode _className; 
		private StringValueNode _id; 
		private StringValueNode _name; 

		#endregion
	}

	[Serializable]
	public  abstract class LastStarredObjectsQueryResultSetModelValidatorGenerated : NodeValidator<LastStarredObjectsQueryResultSetModel>
	{
		/// <summary>
		/// Always returns true, so no result row is rejected at this level.
		/// </summary>
		protected override bool OnValidate(LastStarredObjectsQueryResultSetModel node)
		{
			bool retval = true;

			return retval;
		} 
	}
		/// <summary>
	/// Class that represents a the value node of LastStarredObjectsQueryResultSet Model
	/// </summary>
	[Serializable]
	public abstract class LastStarredObjectsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<LastStarredObjectsQueryResultSetModel>
	{
		#region Constructor

		public LastStarredObjectsQueryResultSetModelValueNodeGenerated() : base()
		{
			
		}
		
		public LastStarredObjectsQueryResultSetModelValueNodeGenerated(LastStarredObjectsQueryResultSetModel value) : base(value)
		{
			
		}
		
		#endregion

		#region Properties
		#endregion
		
		#region Methods
		#endregion
		
		#region Data
		#endregion
	}

	
	/// <summary>
	/// Class that represents a collection of LastStarredObjectsQueryResultSet Model
	/// </summary>
	[Serializable]
	public abstract class LastStarredObjectsQueryResultSetModelCollectionGenerated : NodeBase<LastStarredObjectsQueryResultSetModel>
	{
	}

	/// <summary>
	/// Collection value node typed over the result-set value node and its model, using the
	/// non-entity collection base.
	/// </summary>
	[Serializable]
	public abstract class LastStarredObjectsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<LastStarredObjectsQueryResultSetModelValueNode, LastStarredObjectsQueryResultSetModel>
	{
	}
}
