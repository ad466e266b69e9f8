/*
 * Generated base for an entity model whose key and value are both string nodes, with abstract
 * bases for its validator, a single-model value node and two collection types. The constructor
 * creates both nodes, adds them as children and attaches a KeyValuePairModelValidator. IsDirty
 * combines the model's own state with both nodes. Clone produces a KeyValuePairModel with the same
 * key, value and Id, or with a random Id when the copy is to be treated as new.
 */
using System;
using System.Collections.Generic;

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
	/// Class that represents a the base of KeyValuePair MVCModelBase
	/// </summary>
	[Serializable]
	public abstract class KeyValuePairModelGenerated  : MVCEntityModelBase 
	{
		#region Constructor

		public KeyValuePairModelGenerated() : base()
		{
			this.Key = new StringValueNode(); //Alow set values to be recursive.
			// The node is added as a child right after creation, so Key and the child list refer
			// to the same node.
			this.AddChildNode(Key);
			this.Value = new StringValueNode(); //Alow set values to be recursive.
			this.AddChildNode(Value);
			this.Validator = new KeyValuePairModelValidator();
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
 		public virtual StringValueNode Value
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
		/// Reports a change if the model or either string node is dirty, checked in that order.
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
		/// The new model makes its own Key, Value and Id nodes, and only their values are copied
		/// across. For example, a source with key "a" and value "b" yields a separate model that
		/// also holds "a" and "b".
		/// </summary>
		public virtual KeyValuePairModel Clone(bool markAsNew)
		{
			KeyValuePairModel retval = new KeyValuePairModel();
			retval.Key.Value = this.Key.Value;
			retval.Value.Value = this.Value.Value;
			retval.Id.Value = this.Id.Value;
			// With markAsNew set, the copy is flagged new and its Id is replaced by
			// GenerateRandomId, so it no longer shares the source's Id.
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
		private StringValueNode _value; 

		#endregion
	}

	[Serializable]
	public  abstract class KeyValuePairModelValidatorGenerated : NodeValidator<KeyValuePairModel>
	{
		/// <summary>
		/// Returns true without examining the node, so any pair validates here.
		/// </summary>
		protected override bool OnValidate(KeyValuePairModel node)
		{
			bool retval = true;

			return retval;
		} 
	}
		/// <summary>
	/// Class that represents a the value node of KeyValuePair Model
	/// </summary>
	[Serializable]
	public abstract class KeyValuePairModelValueNodeGenerated : MVCEntityModelValueNodeBase<KeyValuePairModel>
	{
		#region Constructor

		public KeyValuePairModelValueNodeGenerated() : base()
		{
			
		}
		
		public KeyValuePairModelValueNodeGenerated(KeyValuePairModel value) : base(value)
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
	/// Class that represents a collection of KeyValuePair Model
	/// </summary>
	[Serializable]
	public abstract class KeyValuePairModelCollectionGenerated : NodeBase<KeyValuePairModel>
	{
	}

	[Serializable]
	public abstract class KeyValuePairModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<KeyValuePairModelValueNode, KeyValuePairModel>
	{
	}
}
