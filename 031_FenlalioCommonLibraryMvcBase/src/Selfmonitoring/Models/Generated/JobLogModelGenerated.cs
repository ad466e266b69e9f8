/*
 * Defines the base of a job log entry as a tree of five value nodes: job name, host name, time,
 * event and message. The constructor creates each node, registers it as a child and then attaches
 * the validator. IsDirty combines the node flags with the base flag, and Clone copies each value
 * into a new JobLogModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring;
using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models;
using Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
namespace Fenlalio.CommonLibrary.MvcBase.Selfmonitoring.Models.Generated
{
	[Serializable]
	public abstract class JobLogModelGenerated : MVCEntityModelBase
	{
		
		private StringValueNode _jobName;

		private StringValueNode _hostName;

		private DateTimeValueNode _jobDateTime;

		private JobEventValueNode _event;

		private StringValueNode _message;
			
		public virtual StringValueNode JobName
		{
			get { return _jobName; }
			protected set { _jobName = value; }
		}

		public virtual StringValueNode HostName
		{
			get { return _hostName; }
			protected set { _hostName = value; }
		}

		public virtual DateTimeValueNode JobDateTime
		{
			get { return _jobDateTime; }
			protected set { _jobDateTime = value; }
		}

		public virtual JobEventValueNode Event
		{
			get { return _event; }
			protected set { _event = value; }
		}

		public virtual StringValueNode Message
		{
			get { return _message; }
			protected set { _message = value; }
		}

		public override bool IsDirty
		{
			get
			{
				// Reports a change when the base or any one of the five nodes is dirty; every
				// field must be non-null here, which the constructor ensures.
				return base.IsDirty ||
					_jobName.IsDirty ||
					_hostName.IsDirty ||
					_jobDateTime.IsDirty ||
					_event.IsDirty ||
					_message.IsDirty;
			}
		}

		public JobLogModelGenerated()
		{
			this.JobName = new StringValueNode();
			this.AddChildNode(this.JobName);
			this.HostName = new StringValueNode();
			this.AddChildNode(this.HostName);
			this.JobDateTime = new DateTimeValueNode();
			this.AddChildNode(this.JobDateTime);
			this.Event = new JobEventValueNode();
			this.AddChildNode(this.Event);
			this.Message = new StringValueNode();
			this.AddChildNode(this.Message);
			// The validator is attached after all children are registered; JobLogModelValidator
			// inherits a check that accepts every node.
			base.Validator = new JobLogModelValidator();
			return;			
		}
		
		public override Object Clone()
		{
			return this.Clone(false);
		}

		/// <summary>
		/// Copies values, not nodes, so the clone's nodes stay independent of this one. With
		/// markAsNew false the copy keeps this Id; with true it is marked new and the copied Id is
		/// replaced by a fresh random one.
		/// </summary>
		public virtual JobLogModel Clone(Boolean markAsNew)
		{
			JobLogModel c = new JobLogModel();
			c.JobName.Value = this.JobName.Value;
			c.HostName.Value = this.HostName.Value;
			c.JobDateTime.Value = this.JobDateTime.Value;
			c.Event.Value = this.Event.Value;
			c.Message.Value = this.Message.Value;
			c.Id.Value = this.Id.Value;
			if (markAsNew)
			{
				c.MarkNew();
				c.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return c;
		}
	}
}
