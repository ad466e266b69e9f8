/*
 * Abstract base of an entity model for one service operation call log. It holds name, input,
 * output, company code, user code, two GUIDs and an Int32 execution time, each as a value node
 * child of the tree node. The constructor creates and registers the eight children and then
 * attaches a ServiceOperationCallLogModelValidator. Clone copies the values one by one into a new
 * ServiceOperationCallLogModel and, on request, flags the copy new and gives it a random Id. The
 * explicit IExecutionPointModel members route to these Clone methods. IsDirty joins the base flag
 * with the eight children's flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
	/// <summary>
    /// Model ServiceOperationCallLogModelGenerated
	/// <br />More info on Fluent-GUI.guientities.Models.ServiceOperationCallLogModel.xml
	/// </summary>
	[Serializable()]
    public abstract partial class ServiceOperationCallLogModelGenerated : MVCEntityModelBase, IExecutionPointModel
    {
        #region Properties

        /// <summary>
        /// The eight value node fields are filled once by the constructor. Clone and IsDirty read
        /// them without null checks.
        /// </summary>
        private StringValueNode _name;
        /// <summary>
        /// Model Name
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        private StringValueNode _input;
        /// <summary>
        /// Model Input
        /// </summary>
        public virtual StringValueNode Input
        {
            get { return _input; }
            protected set { _input = value; }
        }

        private StringValueNode _output;
        /// <summary>
        /// Model Output
        /// </summary>
        public virtual StringValueNode Output
        {
            get { return _output; }
            protected set { _output = value; }
        }

        private StringValueNode _companyCode;
        /// <summary>
        /// Model CompanyCode
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }

        private StringValueNode _userCode;
        /// <summary>
        /// Model UserCode
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }

        private GuidValueNode _uniqueId;
        /// <summary>
        /// Model UniqueId
        /// </summary>
        public virtual GuidValueNode UniqueId
        {
            get { return _uniqueId; }
            protected set { _uniqueId = value; }
        }

        private GuidValueNode _executionUniqueId;
        /// <summary>
        /// Model ExecutionUniqueId
        /// </summary>
        public virtual GuidValueNode ExecutionUniqueId
        {
            get { return _executionUniqueId; }
            protected set { _executionUniqueId = value; }
        }

        private Int32ValueNode _executionTime;
        /// <summary>
        /// Model ExecutionTime
        /// </summary>
        public virtual Int32ValueNode ExecutionTime
        {
            get { return _executionTime; }
            protected set { _executionTime = value; }
        }

		#endregion

        #region Constructors

        /// <summary>
        /// Parameterless, so Clone can build a copy through it. The Id node copied by Clone is not
        /// created here; Clone relies on it already existing on every new instance.
        /// </summary>
        public ServiceOperationCallLogModelGenerated() : base()
        {


			
            #region ValueNode Instantiation
            // Name        
            this.Name = new StringValueNode();
            // AddChild
            this.AddChildNode(this.Name);
            // Input        
            this.Input = new StringValueNode();
            // AddChild
            this.AddChildNode(this.Input);
            // Output        
            this.Output = new StringValueNode();
            // AddChild
            this.AddChildNode(this.Output);
            // CompanyCode        
            this.CompanyCode = new StringValueNode();
            // AddChild
            this.AddChildNode(this.CompanyCode);
            // UserCode        
            this.UserCode = new StringValueNode();
            // AddChild
            this.AddChildNode(this.UserCode);
            // UniqueId        
            this.UniqueId = new GuidValueNode();
            // AddChild
            this.AddChildNode(this.UniqueId);
            // ExecutionUniqueId        
            this.ExecutionUniqueId = new GuidValueNode();
            // AddChild
            this.AddChildNode(this.ExecutionUniqueId);
            // ExecutionTime        
            this.ExecutionTime = new Int32ValueNode();
            // AddChild
            this.AddChildNode(this.ExecutionTime);
            #endregion

            // Register the Validator for this particular instance
            this.Validator = new ServiceOperationCallLogModelValidator();

            
        }

        /// <summary>
        /// The plain clone keeps the source's Id because it is Clone(false).
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        

		/// <summary>
		/// Builds the copy through the concrete subclass's parameterless constructor, so the copy
		/// gets its own child nodes and validator, and only the values are carried across. For
		/// example, Clone(true) first copies Id and then overwrites it further down.
		/// </summary>
		public virtual ServiceOperationCallLogModel Clone(bool markAsNew)
        {
            ServiceOperationCallLogModel cloned = new ServiceOperationCallLogModel();
            
            cloned.Name.Value = this.Name.Value;
            cloned.Input.Value = this.Input.Value;
            cloned.Output.Value = this.Output.Value;
            cloned.CompanyCode.Value = this.CompanyCode.Value;
            cloned.UserCode.Value = this.UserCode.Value;
            // Id is copied by value like the other nodes; the markAsNew branch below may replace
            // it.
            cloned.Id.Value = this.Id.Value;
            cloned.UniqueId.Value = this.UniqueId.Value;
            cloned.ExecutionUniqueId.Value = this.ExecutionUniqueId.Value;
            cloned.ExecutionTime.Value = this.ExecutionTime.Value;
            // With markAsNew set, the copy is flagged by MarkNew and stops sharing the source's
            // Id.
            if (markAsNew)
            {
                cloned.MarkNew();
                // Assigns the whole Id property from GenerateRandomId rather than setting Id.Value
                // as the copy above does.
                cloned.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return cloned;
        }

        /// <summary>
        /// The as cast yields null instead of throwing if an override of Clone() returns an object
        /// that is not an IExecutionPointModel.
        /// </summary>
        IExecutionPointModel IExecutionPointModel.Clone()
        {
                return this.Clone() as IExecutionPointModel;
        }

        /// <summary>
        /// Forwards to the typed Clone. Its result converts to the interface because
        /// ServiceOperationCallLogModel derives from this class.
        /// </summary>
        IExecutionPointModel IExecutionPointModel.Clone(bool markAsNew)
        {
                return this.Clone(markAsNew);
        }

        #endregion

		#region IsDirty

        public override bool IsDirty
        {
            get
            {
                // True when the base or any of the eight children is dirty. For example, a change
                // to ExecutionTime alone makes this true.
                return base.IsDirty                       
            || this._name.IsDirty
            || this._input.IsDirty
            || this._output.IsDirty
            || this._companyCode.IsDirty
            || this._userCode.IsDirty
            || this._uniqueId.IsDirty
            || this._executionUniqueId.IsDirty
            || this._executionTime.IsDirty;
            }
        }

        #endregion
	}
}
