/*
 * Holds the parameters of a job report search: a job event to filter on, a start and an end index,
 * an ordering choice and a flag asking for audit fields, each kept in its own value node. The
 * constructor builds every node, passes each to AddChildNode and then attaches the parameter
 * validator. IsDirty is true once the base flag or any single parameter node is dirty. The
 * companion abstract classes provide value-node, collection and value-node-collection wrappers
 * around the same model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated
{
    /// <summary>
    /// Parameter model
    /// </summary>
    [Serializable]
    public abstract partial class JobReportSearchQueryQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The nodes are non-null from construction onward because IsDirty dereferences each field.
        /// OrderParam uses the enum node defined in JobReportSearchQueryOrderParamValueNode, whose
        /// == and != operators accept a member name as a string.
        /// </summary>
        private JobEventValueNode _action;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private JobReportSearchQueryOrderParamValueNode _orderParam;
        private BooleanValueNode _getAuditFields;
        

        public virtual JobEventValueNode Action {
            get { return _action; }
            protected set { _action = value; }
        }

        /// <summary>
        /// StartIdx and EndIdx are independent 64-bit nodes. Nothing in this class relates them, so
        /// a StartIdx of 50 with an EndIdx of 10 is stored and validates unchanged.
        /// </summary>
        public virtual Int64ValueNode StartIdx {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        public virtual Int64ValueNode EndIdx {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        public virtual JobReportSearchQueryOrderParamValueNode OrderParam {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// GetAuditFields is a BooleanValueNode, which is a node object rather than a bool, so
        /// callers go through the node to read or set the flag.
        /// </summary>
        public virtual BooleanValueNode GetAuditFields {
            get { return _getAuditFields; }
            protected set { _getAuditFields = value; }
        }

        /// <summary>
        /// Check if this Model has been changed after last pull
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The check short-circuits at the first dirty flag. For example, changing only
                // EndIdx returns true without reading the _orderParam and _getAuditFields flags.
                return base.IsDirty
                       || this._action.IsDirty
                       || this._startIdx.IsDirty
                       || this._endIdx.IsDirty
                       || this._orderParam.IsDirty
                       || this._getAuditFields.IsDirty;
            }
        }

        /// <summary>
        /// Parameter model
        /// </summary>
        public JobReportSearchQueryQueryParametersModelGenerated()
        {
            // Each node is created and passed to AddChildNode immediately, in declaration order,
            // so the model holds all five parameters before the validator is attached.
            Action = new JobEventValueNode();
            this.AddChildNode(Action);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            OrderParam = new JobReportSearchQueryOrderParamValueNode();
            this.AddChildNode(OrderParam);
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // The validator is attached last, once every parameter node exists.
            this.Validator = new JobReportSearchQueryQueryParametersModelValidator();
        }
    }
    
    /// <summary>
    /// Validator Class for JobReportSearchQueryQueryParametersModel
    /// </summary>
    [Serializable]
    public abstract partial class JobReportSearchQueryQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<JobReportSearchQueryQueryParametersModel>
    {
        /// <summary>
        /// Custom validation callback
        /// </summary>
        /// <returns>
        /// True if validation was successful
        /// </returns>
        protected override bool OnValidate(JobReportSearchQueryQueryParametersModel node)
        {
            // Validation accepts any parameter set, including an unset Action and unset indexes.
            bool res = true;
            return res;
        }
    }

    /// <summary>
    /// Value Node Class for JobReportSearchQueryQueryParametersModel
    /// </summary>
    [Serializable]
    public abstract partial class JobReportSearchQueryQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<JobReportSearchQueryQueryParametersModel>
    {
        /// <summary>
        /// Value Node for JobReportSearchQueryQueryParametersModel
        /// </summary>
        public JobReportSearchQueryQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Value Node for JobReportSearchQueryQueryParametersModel
        /// </summary>
        /// <param name="value">
        /// Primitive value for the value-node
        /// </param>
        public JobReportSearchQueryQueryParametersModelValueNodeGenerated(JobReportSearchQueryQueryParametersModel value) : 
                base(value)
        {
        }
       
    }

    /// <summary>
    /// Collection Class for JobReportSearchQueryQueryParametersModel
    /// </summary>
    [Serializable]
    public abstract partial class JobReportSearchQueryQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobReportSearchQueryQueryParametersModel>
    {
    }

    /// <summary>
    /// Value Node Collection Value Node Class for JobReportSearchQueryQueryParametersModel
    /// </summary>
    [Serializable]
    public abstract partial class JobReportSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<JobReportSearchQueryQueryParametersModelValueNode, JobReportSearchQueryQueryParametersModel>
    {
    }
}
