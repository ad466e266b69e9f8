/*
 * Defines the generated model for an external integration security history record: company code,
 * user code, operation name, counter and last message time. Alongside it are its validator, value
 * node and collection base types. The model constructor creates one value node per field and adds
 * each as a child node, while IsDirty combines those fields with the base flag. Clone copies field
 * values and the id into a new ExternalIntegrationSecurityHistoryModel and can mark that copy new
 * with a random id. The generated validator accepts every node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Security.Models.Generated
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;

	/// <summary>
	/// ExternalIntegrationSecurityHistoryModel generated base code
	/// </summary>
    [Serializable]
    public abstract class ExternalIntegrationSecurityHistoryModelGenerated : MVCEntityModelBase
    {
        #region Constructors (1) 



        /// <summary>
        /// Field nodes are built and attached before the validator is set; their properties have
        /// protected setters, so only this class and subclasses can replace them.
        /// </summary>
        public ExternalIntegrationSecurityHistoryModelGenerated()
        { 
            this.CompanyCode = new StringValueNode();
			this.AddChildNode(CompanyCode);

            this.UserCode = new StringValueNode();
			this.AddChildNode(UserCode);

            this.OperationName = new StringValueNode();
			this.AddChildNode(OperationName);

            this.Counter = new Int32ValueNode();
			this.AddChildNode(Counter);

            this.LastMessageTime = new DateTimeValueNode();
			this.AddChildNode(LastMessageTime);

			this.Validator = new ExternalIntegrationSecurityHistoryModelValidator();
        }

        

		#endregion Constructors 

		#region Properties (6) 

        /// <summary>
        /// IsDirty reads these backing fields directly rather than the virtual properties, so an
        /// override that stores a node elsewhere is not seen by it.
        /// </summary>
        private StringValueNode _companyCode;
        
        private StringValueNode _userCode;
        
        private StringValueNode _operationName;
        
        private Int32ValueNode _counter;
        
        private DateTimeValueNode _lastMessageTime;
        
		/// <summary>
        /// Property for accessing CompanyCode
        /// </summary>
		public virtual StringValueNode CompanyCode
        {
            get { return this._companyCode; }
			protected set { this._companyCode = value; }
        }

		/// <summary>
        /// Property for accessing UserCode
        /// </summary>
		public virtual StringValueNode UserCode
        {
            get { return this._userCode; }
			protected set { this._userCode = value; }
        }

		/// <summary>
        /// Property for accessing OperationName
        /// </summary>
		public virtual StringValueNode OperationName
        {
            get { return this._operationName; }
			protected set { this._operationName = value; }
        }

		/// <summary>
        /// Property for accessing Counter
        /// </summary>
		public virtual Int32ValueNode Counter
        {
            get { return this._counter; }
			protected set { this._counter = value; }
        }

		/// <summary>
        /// Property for accessing LastMessageTime
        /// </summary>
		public virtual DateTimeValueNode LastMessageTime
        {
            get { return this._lastMessageTime; }
			protected set { this._lastMessageTime = value; }
        }
        

        /// <summary>
        /// True when the base reports changes or any of the five field nodes is dirty; for example,
        /// editing only Counter marks the whole model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                   || _companyCode.IsDirty
                   || _userCode.IsDirty
                   || _operationName.IsDirty
                   || _counter.IsDirty
                   || _lastMessageTime.IsDirty;
            }
        }

		#endregion Properties 

        #region Methods (2) 

        // Public Methods (2) 

		/// <summary>
		/// Clones the model
		/// </summary>
		/// <returns>Cloned instance</returns>
        public override object Clone()
        {
            // The object-typed clone delegates with markAsNew false, so the copy keeps the
            // source's id.
            return this.Clone(false);
        }

		/// <summary>
		/// Clones the model
		/// </summary>
		/// <param name="markAsNew">If <c>True</c>, marks the model as new</param>
		/// <returns>Cloned instance</returns>
        public virtual ExternalIntegrationSecurityHistoryModel Clone(bool markAsNew)
        {
            // Creating the concrete subclass gives the copy its own fresh field nodes; only the
            // five field values and the id are then assigned across.
            ExternalIntegrationSecurityHistoryModel clone = new ExternalIntegrationSecurityHistoryModel();

            clone.CompanyCode.Value = this.CompanyCode.Value;
            clone.UserCode.Value = this.UserCode.Value;
            clone.OperationName.Value = this.OperationName.Value;
            clone.Counter.Value = this.Counter.Value;
            clone.LastMessageTime.Value = this.LastMessageTime.Value;

            // The id is copied even when markAsNew replaces it just below.
            clone.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                // With markAsNew the copy is flagged new and its Id node is swapped for one from
                // GenerateRandomId, so it no longer shares the source's identity.
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }

            return clone;
        }

        #endregion Methods 
    }

    [Serializable]
    public abstract class ExternalIntegrationSecurityHistoryModelValidatorGenerated : NodeValidator<ExternalIntegrationSecurityHistoryModel>
    {
        #region Methods (1) 

        // Protected Methods (1) 

        protected override bool OnValidate(ExternalIntegrationSecurityHistoryModel node)
        {
            // No model-level rules exist yet: every node passes validation.
            var retVal = true;
            return retVal;
        }

        #endregion Methods 
    }

    [Serializable]
    public abstract class ExternalIntegrationSecurityHistoryModelValueNodeGenerated : MVCEntityModelValueNodeBase<ExternalIntegrationSecurityHistoryModel>
    {
        /// <summary>
        /// Both constructors pass straight to the base; the second wraps the given model.
        /// </summary>
        public ExternalIntegrationSecurityHistoryModelValueNodeGenerated()
            : base()
        {
        }

        public ExternalIntegrationSecurityHistoryModelValueNodeGenerated(ExternalIntegrationSecurityHistoryModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class ExternalIntegrationSecurityHistoryModelCollectionGenerated : NodeBase<ExternalIntegrationSecurityHistoryModel>
    {
        #region Constructors (1) 

        /// <summary>
        /// The protected constructor means only derived collection types can be created.
        /// </summary>
        protected ExternalIntegrationSecurityHistoryModelCollectionGenerated()
            : base()
        {
        }

        #endregion Constructors 
    }

    [Serializable]
    public abstract class ExternalIntegrationSecurityHistoryModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ExternalIntegrationSecurityHistoryModelValueNode, ExternalIntegrationSecurityHistoryModel>
    {
        #region Constructors (1) 

        /// <summary>
        /// Collection of this model's value nodes; like the plain collection, construction is
        /// limited to subclasses.
        /// </summary>
        protected ExternalIntegrationSecurityHistoryModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

        #endregion Constructors 
    }

}
