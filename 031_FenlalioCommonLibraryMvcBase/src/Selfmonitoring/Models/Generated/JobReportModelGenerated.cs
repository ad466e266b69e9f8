/*
 * Defines the generated base for the job report entity model and the generated bases its companion
 * classes in the Models namespace derive from. The constructor creates six typed value nodes (job
 * name, host, last log time, event and message, entry count) and registers each one as a child
 * node. IsDirty combines the base flag with every node's flag. Clone copies the node values into a
 * new concrete JobReportModel. The validator, value-node wrapper and collection bases are thin
 * shells that the hand-written classes extend.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated
{
	[Serializable]
	public abstract class JobReportModelGenerated : MVCEntityModelBase
	{
		private StringValueNode _jobName;
		public virtual StringValueNode JobName { get { return _jobName; } protected set { _jobName = value; } }

		private StringValueNode _hostName;
		public virtual StringValueNode HostName { get { return _hostName; } protected set { _hostName = value; } }

		private DateTimeValueNode _lastLogDateTime;
		public virtual DateTimeValueNode LastLogDateTime { get { return _lastLogDateTime; } protected set { _lastLogDateTime = value; } }

		private JobEventValueNode _lastLogEvent;
		public virtual JobEventValueNode LastLogEvent { get { return _lastLogEvent; } protected set { _lastLogEvent = value; } }

		private StringValueNode _lastLogMessage;
		public virtual StringValueNode LastLogMessage { get { return _lastLogMessage; } protected set { _lastLogMessage = value; } }

		private Int32ValueNode _logEntriesCount;
		public virtual Int32ValueNode LogEntriesCount { get { return _logEntriesCount; } protected set { _logEntriesCount = value; } }



		public override bool IsDirty
		{
			get
			{
				// Each field is dereferenced without a null check, so every node must already be
				// assigned, as the constructor does, before IsDirty is read.
				return base.IsDirty || _jobName.IsDirty || _hostName.IsDirty || _lastLogDateTime.IsDirty || _lastLogEvent.IsDirty || _lastLogMessage.IsDirty || _logEntriesCount.IsDirty;
			}
		}

		public JobReportModelGenerated() 
		{
// Each node is assigned to its property and then passed to AddChildNode, so the typed property and
// the child-node tree share one instance. A new field needs both steps plus entries in IsDirty and
// Clone.
JobName = new StringValueNode();
AddChildNode(JobName);
HostName = new StringValueNode();
AddChildNode(HostName);
LastLogDateTime = new DateTimeValueNode();
AddChildNode(LastLogDateTime);
LastLogEvent = new JobEventValueNode();
AddChildNode(LastLogEvent);
LastLogMessage = new StringValueNode();
AddChildNode(LastLogMessage);
LogEntriesCount = new Int32ValueNode();
AddChildNode(LogEntriesCount);
		    // The validator is installed after all nodes exist. JobReportModelValidator inherits
		    // OnValidate from the generated validator below, which accepts everything.
		    Validator = new JobReportModelValidator();
		}

        public override object Clone()
        {
            // The parameterless Clone keeps the source Id and does not mark the copy as new.
            return Clone(false);
        }

		public virtual JobReportModel Clone(bool markAsNew)
		{
			// The copy is a fresh JobReportModel whose constructor builds its own nodes, so only
			// the Value of each node is transferred and the two models share no nodes.
			JobReportModel retValue = new JobReportModel();
retValue.JobName.Value = this.JobName.Value;
retValue.HostName.Value = this.HostName.Value;
retValue.LastLogDateTime.Value = this.LastLogDateTime.Value;
retValue.LastLogEvent.Value = this.LastLogEvent.Value;
retValue.LastLogMessage.Value = this.LastLogMessage.Value;
retValue.LogEntriesCount.Value = this.LogEntriesCount.Value;
// The Id is copied first even when markAsNew is set. For example, with a source Id of 42,
// Clone(false) yields 42, while Clone(true) overwrites it below.
retValue.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                // With markAsNew, the copy is flagged new and its whole Id node is replaced by the
                // one GenerateRandomId returns, discarding the copied value.
                retValue.MarkNew();
                retValue.Id = GenerateRandomId();
            }
			return retValue;
		}

	}

    [Serializable]
    public abstract class JobReportModelValidatorGenerated : NodeValidator<JobReportModel>
    {
        /// <summary>
        /// No rules are checked, so every JobReportModel passes; rules can be added by overriding
        /// this in JobReportModelValidator.
        /// </summary>
        protected override bool OnValidate(JobReportModel node)
        {
            bool validationStatus = true;

            return validationStatus;
        }
    }

    [Serializable]
    public abstract class JobReportModelValueNodeGenerated : MVCEntityModelValueNodeBase<JobReportModel>
    {
        /// <summary>
        /// The second constructor hands the wrapped model to the base class; the first leaves the
        /// node without a model.
        /// </summary>
        public JobReportModelValueNodeGenerated() { }
        public JobReportModelValueNodeGenerated(JobReportModel value)
            : base(value)
        {
        }
    }


    [Serializable]
    public abstract class JobReportModelCollectionGenerated : NodeBase<JobReportModel>
    {
        protected JobReportModelCollectionGenerated()
        {
        }
    }


    [Serializable]
    public abstract class JobReportModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<JobReportModelValueNode, JobReportModel>
    {
        protected JobReportModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
