/*
 * Defines an entity model holding a key and a value as two string nodes, with the Id and dirty
 * tracking from MVCEntityModelBase. The constructor creates and registers both nodes and sets the
 * validator; IsDirty and Clone then read those nodes. Clone copies into a concrete
 * StringValuePairModel and can give the copy a new identity. The validator, value node and
 * collection bases are typed by the concrete subclasses.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    #region Model
	/*------------------------ Model ------------------------*/

	[System.Serializable]
	public abstract class StringValuePairModelGenerated : MVCEntityModelBase
	{
		#region Properties
        /*------------------------ Properties ------------------------*/
		/// <summary>
		/// Holds string value of  Key 
		/// </summary>
		private StringValueNode _key;
		/// <summary>
		/// Holds string value of  Value 
		/// </summary>
		private StringValueNode _value;
		#endregion

		#region Accessors
		/*------------------------ Accessors ------------------------*/
		/// <summary>
		/// Holds string value of  Key 
		/// </summary>
		public virtual StringValueNode Key 
        { 
            get
            {
                return _key;
            }
            protected set 
            {
                _key = value;
            }
        }
		/// <summary>
		/// Holds string value of  Value 
		/// </summary>
		public virtual StringValueNode Value 
        { 
            get
            {
                return _value;
            }
            // Here value is the setter's implicit parameter and Value is the property, so the
            // assignment stores the incoming node in _value.
            protected set 
            {
                _value = value;
            }
        }
		
		/// <summary>
		/// Dirty when the base is dirty or either Key or Value is; a change to Key alone is enough.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				return 
					base.IsDirty ||
                    _key.IsDirty ||
                    _value.IsDirty ||
					false;
			}
		}
		#endregion

		#region C-Tor
        /*------------------------ C-Tor ------------------------*/
		public StringValuePairModelGenerated() 
		{
			Key = new StringValueNode();
			this.AddChildNode(Key);
			Value = new StringValueNode();
			this.AddChildNode(Value);
			Validator = new StringValuePairModelValidator();
		}
		#endregion

		#region Clone
        /*------------------------ Clone ------------------------*/
		public override object Clone()
        {
            return Clone(false);
        }

		/// <summary>
		/// Markes all properties as new
		/// </summary>
        public virtual StringValuePairModel Clone(bool markAsNew)
		{ 
			// The new StringValuePairModel gets its own nodes from its constructor, then the Key
			// and Value strings and the Id value are copied across. Inside this method Value.Value
			// is the string held by this model's Value node.
			var result = new StringValuePairModel();
			result.Key.Value = Key.Value;
			result.Value.Value = Value.Value;
			result.Id.Value = Id.Value;

			// With markAsNew, the copy is marked new and its Id is replaced by GenerateRandomId,
			// after the copied Id value has already been set. Without the flag the copy keeps the
			// source's Id.
			if (markAsNew)
			{
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			
			return result;
		}
        #endregion
	}
	#endregion

    #region Validator
	/*------------------------ Validator ------------------------*/
    [System.Serializable()]
    public abstract class StringValuePairModelValidatorGenerated : NodeValidator<StringValuePairModel>
    {
	    protected override bool OnValidate(StringValuePairModel node)
		{
			bool result = true;

			return result;
		}

		protected StringValuePairModelValidatorGenerated() {}
	}
    #endregion
	
	#region Value Node
	/*------------------------ Value Node ------------------------*/
	[System.Serializable()]
    public abstract class StringValuePairModelValueNodeGenerated : MVCEntityModelValueNodeBase<StringValuePairModel>
    {
        public StringValuePairModelValueNodeGenerated() {}
        public StringValuePairModelValueNodeGenerated(StringValuePairModel value) : base(value) {}
    }
	#endregion

	#region Collection 
	/*------------------------ Collection ------------------------*/
	[System.Serializable()]
	public abstract class StringValuePairModelCollectionGenerated : NodeBase<StringValuePairModel>
	{
		protected StringValuePairModelCollectionGenerated() {}
	}
	#endregion

    #region CollectionValueNode

    [System.Serializable()]
    public abstract class StringValuePairModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<StringValuePairModelValueNode, StringValuePairModel>
    {
        protected StringValuePairModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
	#endregion
}
