/*
 * Generated base for a batch input process parameter entity that holds a Name, a Value and the id
 * of its permitted values entry. Each is a value node registered as a child of the model. IsDirty
 * reports a change when the entity or any of these nodes is dirty. Clone copies the field values
 * into a new ParameterModel and can optionally turn the copy into a new entity with a generated
 * id. The validator passes every node, and the remaining bases bind the concrete types to the
 * library's entity tree-model classes.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ParameterModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Constructors

        /// <summary>
        /// Creates the three nodes, registers each with AddChildNode, and then attaches a new
        /// ParameterModelValidator. Id is not declared in this class; it is inherited from the
        /// entity base.
        /// </summary>
        public ParameterModelGenerated() : base()
        {
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            
            this.Value = new StringValueNode();
            this.AddChildNode(this.Value);
            
            this.BatchInputProcessParameterPermittedValuesId = new Int64ValueNode();
            this.AddChildNode(this.BatchInputProcessParameterPermittedValuesId);
            

            this.Validator = new ParameterModelValidator();
        }

        #endregion

        #region Public Properties
        
        private StringValueNode _name;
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
        
        private StringValueNode _value;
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
        
        private Int64ValueNode _batchInputProcessParameterPermittedValuesId;
        public virtual Int64ValueNode BatchInputProcessParameterPermittedValuesId
        {
		    get
		    {
			    return this._batchInputProcessParameterPermittedValuesId;
		    }
		    protected set
		    {
                this._batchInputProcessParameterPermittedValuesId = value;
		    }
	    }

        /// <summary>
        /// Returns if the current or any subitem was marked as dirty.
        /// </summary>
        public override bool IsDirty 
        {
            get
            {
                // Id is not read directly here; only the base flag and the three nodes created in
                // this class are ORed, stopping at the first one that is dirty.
                return base.IsDirty ||
                    this.Name.IsDirty ||
                    this.Value.IsDirty ||
                    this.BatchInputProcessParameterPermittedValuesId.IsDirty || false;   
            }
        }

        #endregion

        /*Other Methods */

        public override object Clone()
        {
            // Plain Clone keeps the source Id and does not call MarkNew on the copy.
            return this.Clone(false);
        }
        public virtual ParameterModel Clone(bool markAsNew)
        {
            // The copy's nodes come from its own constructor, so values are copied into separate
            // node instances instead of the nodes being shared. The result is always a
            // ParameterModel, even when this object is a subclass.
            var copy = new ParameterModel();

            copy.Name.Value = this.Name.Value;
            copy.Value.Value = this.Value.Value;
            copy.Id.Value = this.Id.Value;
            copy.BatchInputProcessParameterPermittedValuesId.Value = this.BatchInputProcessParameterPermittedValuesId.Value;
            // With markAsNew, the copy is marked new and its copied Id is then replaced by a whole
            // new node from GenerateRandomId, so its id no longer matches the source's.
            if (markAsNew)
            {
                copy.MarkNew();
                copy.Id = GenerateRandomId();
            }
            return copy;
        }
    }

    [Serializable]
    public abstract class ParameterModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ParameterModel>
    {
        #region Virtual Methods - Can Be Overridden

        /// <summary>
        /// Returns true without checking any field.
        /// </summary>
        protected override bool OnValidate(ParameterModel node)
        {
            var passes = true;
            return passes;
        }

        #endregion
    }

    [Serializable]
    public abstract class ParameterModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ParameterModel>
    {
        public ParameterModelValueNodeGenerated() : base() { }
        public ParameterModelValueNodeGenerated(ParameterModel value) : base(value) { }
    }

    [Serializable]
    public abstract class ParameterModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ParameterModel>
    {

    }

    [Serializable]
    public abstract class ParameterModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<ParameterModelValueNode, ParameterModel>
    {

    }
}
