/*
 * Generated base for an entity model that pairs a string key node with a 32-bit integer value
 * node. It also holds abstract bases for the validator, for a value node wrapping one model and
 * for two collection types. The constructor builds both child nodes, registers them through
 * AddChildNode and attaches a KeyValueIntPairModelValidator. IsDirty and Clone read the nodes the
 * constructor creates. Clone copies node values into a fresh KeyValueIntPairModel, the concrete
 * class that derives from this base.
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
	/// Class that represents a the base of KeyValueIntPair MVCModelBase
	/// </summary>
	[Serializable]
	public abstract class KeyValueIntPairModelGenerated  : MVCEntityModelBase 
	{
		#region Constructor

		public KeyValueIntPairModelGenerated() : base()
		{
			this.Key = new StringValueNode(); //Alow set values to be recursive.
			// Registering the node makes it a child of this model, the same instance that Key
			// returns.
			this.AddChildNode(Key);
			this.Value = new Int32ValueNode(); //Alow set values to be recursive.
			this.AddChildNode(Value);
			this.Validator = new KeyValueIntPairModelValidator();
		}

		#endregion

		#region Properties
		
		
 		public virtual StringValueNode Key
		{
			get 
			{
				return this._key;
			}
			protected set
			{
				this._key = value;
			}
		}
 		public virtual Int32ValueNode Value
		{
			get 
			{
				return this._value;
			}
			protected set
			{
				this._value = value;
			}
		}

		/// <summary>
		/// True when the model itself or either of its two child nodes reports a change; the checks
		/// stop at the first one that is dirty.
		/// </summary>
		public override bool IsDirty 
		{ 
			get
			{
				return base.IsDirty || this._key.IsDirty || this._value.IsDirty;
			}
		}

		#endregion
		
		#region Methods

		public override object Clone()
		{
			return this.Clone(false); //clone default selected properties
		}

		/// <summary>
		/// Copies only node values into a new model whose constructor made its own nodes, so later
		/// edits to the copy's Key or Value nodes do not reach this model's nodes.
		/// </summary>
		public virtual KeyValueIntPairModel Clone(bool markAsNew)
		{
			KeyValueIntPairModel retval = new KeyValueIntPairModel();
			retval.Key.Value = this.Key.Value;
			retval.Value.Value = this.Value.Value;
			retval.Id.Value = this.Id.Value;
			// When markAsNew is true, the copy is marked new and given a fresh Id from
			// GenerateRandomId, replacing the Id value copied above.
			if(markAsNew)
			{
				retval.MarkNew();
				retval.Id = GenerateRandomId();
			}
			return retval;
		}

		#endregion
		
				#region Data

		private StringValueNode _key; 
		private Int32ValueNode _value; 

		#endregion
	}

	[Serializable]
	public  abstract class KeyValueIntPairModelValidatorGenerated : NodeValidator<KeyValueIntPairModel>
	{
		/// <summary>
		/// Starts at true and applies no check, so every model passes at this level.
		/// </summary>
		protected override bool OnValidate(KeyValueIntPairModel node)
		{
			bool retval = true;

			return retval;
		} 
	}
		/// <summary>
	/// Class that represents a the value node of KeyValueIntPair Model
	/// </summary>
	[Serializable]
	public abstract class KeyValueIntPairModelValueNodeGenerated : MVCEntityModelValueNodeBase<KeyValueIntPairModel>
	{
		#region Constructor

		public KeyValueIntPairModelValueNodeGenerated() : base()
		{
			
		}
		
		public KeyValueIntPairModelValueNodeGenerated(KeyValueIntPairModel value) : base(value)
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
	/// Class that represents a collection of KeyValueIntPair Model
	/// </summary>
	[Serializable]
	public abstract class KeyValueIntPairModelCollectionGenerated : NodeBase<KeyValueIntPairModel>
	{
	}

	[Serializable]
	public abstract class KeyValueIntPairModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<KeyValueIntPairModelValueNode, KeyValueIntPairModel>
	{
	}
}
