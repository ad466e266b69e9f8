/*
 * Abstract base for the task schedule entity model and its node, collection and validator types.
 * The model constructor creates six value nodes, registers each one as a child of the model and
 * then attaches a TaskScheduleModelValidator. Clone copies the node values into a new
 * TaskScheduleModel, and IsDirty combines the model's own flag with the flag of each child. The
 * validator's OnValidate accepts every model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Taskscheduler.Models.Generated
{
    #region using

    using System;
    using System.ComponentModel.DataAnnotations;

    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Threading;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler;


    #endregion

    #region Models
    #region TaskScheduleModel

    /// <summary>
    /// Base class for TaskScheduleModel
    /// </summary>
    [Serializable]
    public abstract class TaskScheduleModelGenerated : MVCEntityModelBase
    {
        #region Fields

        /// <summary>
        /// Each field is assigned once in the constructor through its protected setter; IsDirty
        /// reads the fields directly, so a null field would throw there.
        /// </summary>
        private StringValueNode _taskName;
        private DateTimeValueNode _executionDate;
        private DateTimeValueNode _executedDate;
        private ExecutionStateValueNode _executionState;
        private Int32ValueNode _retries;
        private StringValueNode _errorMessage;

        #endregion

        #region Properties

        public virtual StringValueNode TaskName
        {
            get { return _taskName; }
            protected set { _taskName = value; }
        }

        public virtual DateTimeValueNode ExecutionDate
        {
            get { return _executionDate; }
            protected set { _executionDate = value; }
        }

        public virtual DateTimeValueNode ExecutedDate
        {
            get { return _executedDate; }
            protected set { _executedDate = value; }
        }

        public virtual ExecutionStateValueNode ExecutionState
        {
            get { return _executionState; }
            protected set { _executionState = value; }
        }

        public virtual Int32ValueNode Retries
        {
            get { return _retries; }
            protected set { _retries = value; }
        }

        public virtual StringValueNode ErrorMessage
        {
            get { return _errorMessage; }
            protected set { _errorMessage = value; }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Every node is created and immediately registered with AddChildNode. Swapping one later
        /// through a protected setter changes what the properties and IsDirty see, but the setter
        /// only assigns the field and does not register the new node.
        /// </summary>
        public TaskScheduleModelGenerated()
            : base()
        {


            TaskName = new StringValueNode();
            this.AddChildNode(TaskName);

            ExecutionDate = new DateTimeValueNode();
            this.AddChildNode(ExecutionDate);

            ExecutedDate = new DateTimeValueNode();
            this.AddChildNode(ExecutedDate);
            ExecutionState = new ExecutionStateValueNode();

            this.AddChildNode(ExecutionState);
            Retries = new Int32ValueNode();
            this.AddChildNode(Retries);
            ErrorMessage = new StringValueNode();
            this.AddChildNode(ErrorMessage);
            // The validator is set last, after all child nodes exist.
            this.Validator = new TaskScheduleModelValidator();
        }

        #endregion

        #region Methods and Functions

        /// <summary>
        /// Clones without marking the copy as new, so the copy keeps this model's Id value.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        public virtual TaskScheduleModel Clone(bool markAsNew)
        {
            // The parameterless constructor gives the clone its own six nodes, which then receive
            // this model's values.
            TaskScheduleModel clone = new TaskScheduleModel();


            clone.TaskName.Value = TaskName.Value;
            clone.ExecutionDate.Value = ExecutionDate.Value;
            clone.ExecutedDate.Value = ExecutedDate.Value;
            clone.ExecutionState.Value = ExecutionState.Value;
            clone.Retries.Value = Retries.Value;
            clone.ErrorMessage.Value = ErrorMessage.Value;
            // Id is copied even when markAsNew is set; in that case it is replaced below.
            clone.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                clone.MarkNew();
                // Assigns Id from GenerateRandomId, overwriting the copy made above, so a clone
                // marked new does not share this model's Id.
                clone.Id = TaskScheduleModel.GenerateRandomId();
            }

            return clone;
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// True when the base flag or any of the six child nodes is dirty; evaluation stops at the
        /// first true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _taskName.IsDirty || _executionDate.IsDirty || _executedDate.IsDirty || _executionState.IsDirty || _retries.IsDirty || _errorMessage.IsDirty;
            }
        }

        #endregion
    }

    #endregion
    #endregion

    #region Nodes
    /// <summary>
    /// Base class for TaskScheduleModelValueNode, represents entry point for all models
    /// </summary>
    [Serializable]
    public abstract class TaskScheduleModelValueNodeGenerated : MVCEntityModelValueNodeBase<TaskScheduleModel>
    {
        #region Constructors

        public TaskScheduleModelValueNodeGenerated()
            : base()
        {
        }

        public TaskScheduleModelValueNodeGenerated(TaskScheduleModel value)
            : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// Base class for TaskScheduleModel.
    /// Represents storage for TaskScheduleModel values
    /// </summary>
    [Serializable]
    public abstract class TaskScheduleModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TaskScheduleModelValueNode, TaskScheduleModel>
    {
    }

    /// <summary>
    /// Base class for TaskScheduleModelCollection type. Gives access to a collection of TaskScheduleModelValueNodeCollectionValueNode values
    /// </summary>
    [Serializable]
    public abstract class TaskScheduleModelCollectionGenerated : NodeBase<TaskScheduleModel>
    {
    }
    #endregion

    #region Validator
    /// <summary>
    /// Base class for TaskScheduleModelValidator validator class
    /// </summary>
    [Serializable]
    public abstract class TaskScheduleModelValidatorGenerated : NodeValidator<TaskScheduleModel>
    {
        /// <summary>
        /// Returns true for every node, so this level checks no rules.
        /// </summary>
        protected override bool OnValidate(TaskScheduleModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    #endregion
}
