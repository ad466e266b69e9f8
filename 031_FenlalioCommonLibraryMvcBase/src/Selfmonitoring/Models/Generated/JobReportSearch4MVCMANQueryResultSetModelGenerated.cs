/*
 * Holds one result row about a job and its last log event, with the job name, host name, last
 * event code, last event time, last message and an Id, each kept in its own value node. The
 * constructor creates every node, passes each to AddChildNode and then attaches the model's
 * validator. IsDirty combines the base flag with every field node's flag, so a change to any
 * single field marks the whole row dirty. The companion abstract classes wrap the model as a value
 * node, as a node collection and as a collection of value nodes, and add nothing beyond
 * pass-through constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated
{
    /// <summary>
    /// Information about the job with last event.
    /// </summary>
    [Serializable]
    public abstract partial class JobReportSearch4MVCMANQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// These six nodes are set only in the constructor, through the protected setters. IsDirty
        /// dereferences every one of them, so each must stay non-null for the model's lifetime.
        /// </summary>
        private StringValueNode _jobName;
        private StringValueNode _hostName;
        private Int32ValueNode _lastLogEvent;
        private DateTimeValueNode _lastLogDateTime;
        private StringValueNode _lastLogMessage;
        private Int64ValueNode _id;
        

        /// <summary>
        /// The properties are virtual with protected setters. Outside code reads the node and
        /// changes its value through it, but only this class or a subclass can swap the node
        /// itself.
        /// </summary>
        public virtual StringValueNode JobName {
            get { return _jobName; }
            protected set { _jobName = value; }
        }

        public virtual StringValueNode HostName {
            get { return _hostName; }
            protected set { _hostName = value; }
        }

        public virtual Int32ValueNode LastLogEvent {
            get { return _lastLogEvent; }
            protected set { _lastLogEvent = value; }
        }

        public virtual DateTimeValueNode LastLogDateTime {
            get { return _lastLogDateTime; }
            protected set { _lastLogDateTime = value; }
        }

        public virtual StringValueNode LastLogMessage {
            get { return _lastLogMessage; }
            protected set { _lastLogMessage = value; }
        }

        public virtual Int64ValueNode Id {
            get { return _id; }
            protected set { _id = value; }
        }

        /// <summary>
        /// Check if this Model has been changed after last pull
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain short-circuits. If base.IsDirty is false and only _hostName
                // changed, evaluation stops at _hostName and returns true without reading the last
                // four flags.
                return base.IsDirty
                       || this._jobName.IsDirty
                       || this._hostName.IsDirty
                       || this._lastLogEvent.IsDirty
                       || this._lastLogDateTime.IsDirty
                       || this._lastLogMessage.IsDirty
                       || this._id.IsDirty;
            }
        }

        /// <summary>
        /// Information about the job with last event.
        /// </summary>
        public JobReportSearch4MVCMANQueryResultSetModelGenerated()
        {
            // Each node is created and handed to AddChildNode straight away, following the order
            // the properties are declared. A node added through a setter without a matching
            // AddChildNode call would still count in IsDirty, which reads the fields directly.
            JobName = new StringValueNode();
            this.AddChildNode(JobName);
            HostName = new StringValueNode();
            this.AddChildNode(HostName);
            LastLogEvent = new Int32ValueNode();
            this.AddChildNode(LastLogEvent);
            LastLogDateTime = new DateTimeValueNode();
            this.AddChildNode(LastLogDateTime);
            LastLogMessage = new StringValueNode();
            this.AddChildNode(LastLogMessage);
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            // The validator is assigned only after all six child nodes exist, so any validation it
            // runs sees a fully built model.
            this.Validator = new JobReportSearch4MVCMANQueryResultSetModelValidator();
        }
    }
    
    /// <summary>
    /// Validator Class for JobReportSearch4MVCMANQueryResultSetModel
    /// </summary>
    [Serializable]
    public abstract partial class JobReportSearch4MVCMANQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<JobReportSearch4MVCMANQueryResultSetModel>
    {
        /// <summary>
        /// Custom validation callback
        /// </summary>
        /// <returns>
        /// True if validation was successful
        /// </returns>
        protected override bool OnValidate(JobReportSearch4MVCMANQueryResultSetModel node)
        {
            // No field is checked here. Every combination of values passes, including a row where
            // every node is unset.
            bool res = true;
            return res;
        }
    }

    /// <summary>
    /// Value Node Class for JobReportSearch4MVCMANQueryResultSetModel
    /// </summary>
    [Serializable]
    public abstract partial class JobReportSearch4MVCMANQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<JobReportSearch4MVCMANQueryResultSetModel>
    {
        /// <summary>
        /// Value Node for JobReportSearch4MVCMANQueryResultSetModel
        /// </summary>
        public JobReportSearch4MVCMANQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Value Node for JobReportSearch4MVCMANQueryResultSetModel
        /// </summary>
        /// <param name="value">
        /// Primitive value for the value-node
        /// </param>
        public JobReportSearch4MVCMANQueryResultSetModelValueNodeGenerated(JobReportSearch4MVCMANQueryResultSetModel value) : 
                base(value)
        {
        }
       
    }

    /// <summary>
    /// Collection Class for JobReportSearch4MVCMANQueryResultSetModel
    /// </summary>
    [Serializable]
    public abstract partial class JobReportSearch4MVCMANQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<JobReportSearch4MVCMANQueryResultSetModel>
    {
    }

    /// <summary>
    /// Value Node Collection Value Node Class for JobReportSearch4MVCMANQueryResultSetModel
    /// </summary>
    [Serializable]
    public abstract partial class JobReportSearch4MVCMANQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<JobReportSearch4MVCMANQueryResultSetModelValueNode, JobReportSearch4MVCMANQueryResultSetModel>
    {
    }
}
