/*
 * Generated base for one row of a batch input process search result. The constructor builds four
 * typed value nodes, registers each as a child of the model, and then attaches a new concrete
 * validator. IsDirty combines the model's own flag with the flags of those four nodes, so editing
 * any one field marks the whole row as changed. The validator base and the value node and
 * collection bases bind the concrete types to the library's generic tree-model classes.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BatchInputProcessSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Constructors

        public BatchInputProcessSearchQueryResultSetModelGenerated() : base()
        {
            // Each node is stored in its property before AddChildNode is called, so the registered
            // child and the instance the property returns are the same object.
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            
            this.RunCount = new Int32ValueNode();
            this.AddChildNode(this.RunCount);
            

            // Every row gets its own validator instance; none is shared between models.
            this.Validator = new BatchInputProcessSearchQueryResultSetModelValidator();
        }

        #endregion

        #region Public Properties
        
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
		    get
		    {
			    return this._id;
		    }
		    // The setter only stores the field and does not call AddChildNode, so a node assigned
		    // here replaces what the property returns but not the child registered in the
		    // constructor.
		    protected set
		    {
                this._id = value;
		    }
	    }
        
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
        
        private StringValueNode _description;
        public virtual StringValueNode Description
        {
		    get
		    {
			    return this._description;
		    }
		    protected set
		    {
                this._description = value;
		    }
	    }
        
        private Int32ValueNode _runCount;
        public virtual Int32ValueNode RunCount
        {
		    get
		    {
			    return this._runCount;
		    }
		    protected set
		    {
                this._runCount = value;
		    }
	    }

        /// <summary>
        /// Returns if the current or any subitem was marked as dirty.
        /// </summary>
        public override bool IsDirty 
        {
            get
            {
                // Short-circuit OR, so checking stops at the first dirty flag: for example, a
                // dirty Name means Description and RunCount are never read. The trailing false
                // does not change the result.
                return base.IsDirty ||
                    this.Id.IsDirty ||
                    this.Name.IsDirty ||
                    this.Description.IsDirty ||
                    this.RunCount.IsDirty || false;   
            }
        }

        #endregion

    }

    [Serializable]
    public abstract class BatchInputProcessSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<BatchInputProcessSearchQueryResultSetModel>
    {
        #region Virtual Methods - Can Be Overridden

        /// <summary>
        /// Checks nothing and returns true, so every result set row passes unless a subclass
        /// overrides this method.
        /// </summary>
        protected override bool OnValidate(BatchInputProcessSearchQueryResultSetModel node)
        {
            var passes = true;
            return passes;
        }

        #endregion
    }

    [Serializable]
    public abstract class BatchInputProcessSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<BatchInputProcessSearchQueryResultSetModel>
    {
        public BatchInputProcessSearchQueryResultSetModelValueNodeGenerated() : base() { }
        public BatchInputProcessSearchQueryResultSetModelValueNodeGenerated(BatchInputProcessSearchQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public abstract class BatchInputProcessSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessSearchQueryResultSetModel>
    {

    }

    [Serializable]
    public abstract class BatchInputProcessSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<BatchInputProcessSearchQueryResultSetModelValueNode, BatchInputProcessSearchQueryResultSetModel>
    {

    }
}
