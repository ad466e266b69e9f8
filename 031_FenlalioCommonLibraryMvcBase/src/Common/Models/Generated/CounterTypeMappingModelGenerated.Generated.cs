/*
 * Generated base layer for the counter type mapping model. The constructor creates three value
 * nodes and registers each one as a child node, and that state feeds both the dirty check and
 * cloning. The validator base adds no rules, and the remaining classes are empty bases for the
 * hand-written subclasses.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	using System;
	using Common;
	using MvcLib.Models;
	using MvcLib.TreeModel;
	using MvcLib.TreeModel.ValueNodes;
	
	[Serializable]
	public abstract class CounterTypeMappingModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// Set once in the constructor and never set to null there; IsDirty dereferences these
		/// fields without null checks.
		/// </summary>
		private CounterTypeValueNode _counterType;
		private CounterObjectTypeValueNode _counterObjectType;
		private BaseStateValueNode _activationState;
		
		public virtual CounterTypeValueNode CounterType
		{
			get
			{
				return _counterType;
			}
			
			protected set
			{
				_counterType = value;
			}
		}
		
		public virtual CounterObjectTypeValueNode CounterObjectType
		{
			get
			{
				return _counterObjectType;
			}
			
			protected set
			{
				_counterObjectType = value;
			}
		}
		
		public virtual BaseStateValueNode ActivationState
		{
			get
			{
				return _activationState;
			}
			
			protected set
			{
				_activationState = value;
			}
		}

        /// <summary>
        /// The model is dirty if its base state or any of the three child nodes is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
				return
                    base.IsDirty ||
                    _counterType.IsDirty ||
                    _counterObjectType.IsDirty ||
                    _activationState.IsDirty   
                ;
            }
        }
		 
		/// <summary>
		/// Each node is created and then passed to AddChildNode. The Validator is assigned last,
		/// after all three children exist.
		/// </summary>
		public CounterTypeMappingModelGenerated()
		{
			CounterType = new CounterTypeValueNode();
			AddChildNode(CounterType);
			
			CounterObjectType = new CounterObjectTypeValueNode();
			AddChildNode(CounterObjectType);
			
			ActivationState = new BaseStateValueNode();
			AddChildNode(ActivationState);
			
            Validator = new CounterTypeMappingModelValidator();
		}
		
		public override object Clone()
		{
		    return Clone(false);
		}
		
		/// <summary>
		/// Copies the three node values and the Id into a new model. With markAsNew, the copy is
		/// marked new and its Id is replaced by a generated one, overwriting the Id copied just
		/// above.
		/// </summary>
		public virtual CounterTypeMappingModel Clone(bool markAsNew)
		{
		    CounterTypeMappingModel clone = new CounterTypeMappingModel();
			
			clone.CounterType.Value = CounterType.Value;
			clone.CounterObjectType.Value = CounterObjectType.Value;
			clone.Id.Value = Id.Value;
			clone.ActivationState.Value = ActivationState.Value;
		
		    if (markAsNew)
		    {
		        clone.MarkNew();
		        clone.Id = MVCEntityModelBase.GenerateRandomId();
		    }
		
		    return clone;
		}

	}
	
	[Serializable]
	public abstract class CounterTypeMappingModelValidatorGenerated : NodeValidator<CounterTypeMappingModel>
    {
        /// <summary>
        /// Contains no rules, so every model passes this validator.
        /// </summary>
        protected override bool OnValidate(CounterTypeMappingModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
	
	[Serializable]
	public abstract class CounterTypeMappingModelValueNodeGenerated : MVCEntityModelValueNodeBase<CounterTypeMappingModel>
	{
		public CounterTypeMappingModelValueNodeGenerated()
			: base()
		{
		
		}
		 
		public CounterTypeMappingModelValueNodeGenerated(CounterTypeMappingModel value)
			: base(value)
		{
		
		}
	}
	
	[Serializable]
	public abstract class CounterTypeMappingModelCollectionGenerated : NodeBase<CounterTypeMappingModel>
    {
    }
	
	[Serializable]
	public abstract class CounterTypeMappingModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CounterTypeMappingModelValueNode, CounterTypeMappingModel>
    {
    }
}
