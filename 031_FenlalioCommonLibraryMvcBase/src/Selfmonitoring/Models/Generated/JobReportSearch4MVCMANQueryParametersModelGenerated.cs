/*
 * Defines the generated base for the parameters of a job report search, plus generated validator,
 * value-node and collection bases. The constructor creates fourteen value nodes, registers each as
 * a child node and installs the concrete validator. The filters cover job name, host, last log
 * event and message, a date range on the last log message, several job-event status filters, a
 * pair of 64-bit indexes and an order parameter. IsDirty ORs the base flag with every node's flag.
 * Unlike the entity model, this base defines no Clone.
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
	public abstract class JobReportSearch4MVCMANQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
	{
		/// <summary>
		/// Action is a JobEventValueNode.
		/// </summary>
		private JobEventValueNode _action;
		public virtual JobEventValueNode Action { get { return _action; } protected set { _action = value; } }

		private StringValueNode _jobName;
		public virtual StringValueNode JobName { get { return _jobName; } protected set { _jobName = value; } }

		private StringValueNode _hostName;
		public virtual StringValueNode HostName { get { return _hostName; } protected set { _hostName = value; } }

		/// <summary>
		/// LastLogEvent is an Int32ValueNode here, whereas the entity model's field of the same
		/// name is a JobEventValueNode, so values moved between the two go through different node
		/// types.
		/// </summary>
		private Int32ValueNode _lastLogEvent;
		public virtual Int32ValueNode LastLogEvent { get { return _lastLogEvent; } protected set { _lastLogEvent = value; } }

		private StringValueNode _lastLogMessage;
		public virtual StringValueNode LastLogMessage { get { return _lastLogMessage; } protected set { _lastLogMessage = value; } }

		/// <summary>
		/// The date filter is split into a From node and a To node; nothing in this file checks
		/// that From is not later than To.
		/// </summary>
		private DateTimeValueNode _lastLogMessageDateFrom;
		public virtual DateTimeValueNode LastLogMessageDateFrom { get { return _lastLogMessageDateFrom; } protected set { _lastLogMessageDateFrom = value; } }

		private DateTimeValueNode _lastLogMessageDateTo;
		public virtual DateTimeValueNode LastLogMessageDateTo { get { return _lastLogMessageDateTo; } protected set { _lastLogMessageDateTo = value; } }

		/// <summary>
		/// LogEventStatus and the three Running nodes that follow are separate JobEventValueNodes,
		/// each with its own value and dirty flag.
		/// </summary>
		private JobEventValueNode _logEventStatus;
		public virtual JobEventValueNode LogEventStatus { get { return _logEventStatus; } protected set { _logEventStatus = value; } }

		private JobEventValueNode _logEventStatusRunningStart;
		public virtual JobEventValueNode LogEventStatusRunningStart { get { return _logEventStatusRunningStart; } protected set { _logEventStatusRunningStart = value; } }

		private JobEventValueNode _logEventStatusRunningKeepAlive;
		public virtual JobEventValueNode LogEventStatusRunningKeepAlive { get { return _logEventStatusRunningKeepAlive; } protected set { _logEventStatusRunningKeepAlive = value; } }

		private JobEventValueNode _logEventStatusRunningResume;
		public virtual JobEventValueNode LogEventStatusRunningResume { get { return _logEventStatusRunningResume; } protected set { _logEventStatusRunningResume = value; } }

		/// <summary>
		/// StartIdx and EndIdx are 64-bit nodes; no relation between them is enforced here.
		/// </summary>
		private Int64ValueNode _startIdx;
		public virtual Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }

		private Int64ValueNode _endIdx;
		public virtual Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }

		/// <summary>
		/// The order node is the enum value node declared in JobReportModel.cs, which can also be
		/// compared to an enum member name given as a string.
		/// </summary>
		private JobReportSearch4MVCMANOrderParamValueNode _orderParam;
		public virtual JobReportSearch4MVCMANOrderParamValueNode OrderParam { get { return _orderParam; } protected set { _orderParam = value; } }



		public override bool IsDirty
		{
			get
			{
				// Every one of the fourteen fields is dereferenced directly, so all of them must
				// be assigned, as the constructor does, before this is read.
				return base.IsDirty || _action.IsDirty || _jobName.IsDirty || _hostName.IsDirty || _lastLogEvent.IsDirty || _lastLogMessage.IsDirty || _lastLogMessageDateFrom.IsDirty || _lastLogMessageDateTo.IsDirty || _logEventStatus.IsDirty || _logEventStatusRunningStart.IsDirty || _logEventStatusRunningKeepAlive.IsDirty || _logEventStatusRunningResume.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
			}
		}

		public JobReportSearch4MVCMANQueryParametersModelGenerated() 
		{
// Nodes are created and registered in field order. A new parameter needs a field, a node here, an
// AddChildNode call and a term in IsDirty.
Action = new JobEventValueNode();
AddChildNode(Action);
JobName = new StringValueNode();
AddChildNode(JobName);
HostName = new StringValueNode();
AddChildNode(HostName);
LastLogEvent = new Int32ValueNode();
AddChildNode(LastLogEvent);
LastLogMessage = new StringValueNode();
AddChildNode(LastLogMessage);
LastLogMessageDateFrom = new DateTimeValueNode();
AddChildNode(LastLogMessageDateFrom);
LastLogMessageDateTo = new DateTimeValueNode();
AddChildNode(LastLogMessageDateTo);
LogEventStatus = new JobEventValueNode();
AddChildNode(LogEventStatus);
LogEventStatusRunningStart = new JobEventValueNode();
AddChildNode(LogEventStatusRunningStart);
LogEventStatusRunningKeepAlive = new JobEventValueNode();
AddChildNode(LogEventStatusRunningKeepAlive);
LogEventStatusRunningResume = new JobEventValueNode();
AddChildNode(LogEventStatusRunningResume);
StartIdx = new Int64ValueNode();
AddChildNode(StartIdx);
EndIdx = new Int64ValueNode();
AddChildNode(EndIdx);
OrderParam = new JobReportSearch4MVCMANOrderParamValueNode();
AddChildNode(OrderParam);
		    // JobReportSearch4MVCMANQueryParametersModelValidator adds no rules of its own, so
		    // validation falls through to OnValidate below.
		    Validator = new JobReportSearch4MVCMANQueryParametersModelValidator();
		}

    }

	[Serializable]
	public abstract class JobReportSearch4MVCMANQueryParametersModelValidatorGenerated : NodeValidator<JobReportSearch4MVCMANQueryParametersModel>
	{
		/// <summary>
		/// Always returns true, so any parameter combination, including an empty one, is accepted.
		/// </summary>
		protected override bool OnValidate(JobReportSearch4MVCMANQueryParametersModel node)
		{
			bool validationStatus = true;			

			return validationStatus;
		}
	}

	/// <summary>
	/// The wrapper derives from MVCModelValueNodeBase, matching this model's non-entity base
	/// MVCManSearchQueryParametersModelBase, while the job report wrapper uses the entity variant.
	/// </summary>
	[Serializable]
	public abstract class JobReportSearch4MVCMANQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<JobReportSearch4MVCMANQueryParametersModel>
	{
        public JobReportSearch4MVCMANQueryParametersModelValueNodeGenerated() { }
        public JobReportSearch4MVCMANQueryParametersModelValueNodeGenerated(JobReportSearch4MVCMANQueryParametersModel value)
            : base(value)
		{
		}
	}


	[Serializable]
    public abstract class JobReportSearch4MVCMANQueryParametersModelCollectionGenerated : NodeBase<JobReportSearch4MVCMANQueryParametersModel>
    {
        protected JobReportSearch4MVCMANQueryParametersModelCollectionGenerated()
        {
        }
    }
    

	/// <summary>
	/// The collection node pairs the concrete value-node type with the model type it wraps.
	/// </summary>
	[Serializable]
    public abstract class JobReportSearch4MVCMANQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<JobReportSearch4MVCMANQueryParametersModelValueNode, JobReportSearch4MVCMANQueryParametersModel>
    {
        protected JobReportSearch4MVCMANQueryParametersModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
