/*
 * Defines the recipient entity model as a tree of typed value nodes: a name, three send-to flags,
 * target business-unit and user codes, an email address, an SMS number and three Int64 link ids.
 * The constructor creates each node, registers it as a child and attaches the recipient validator,
 * so every field exists from construction on. IsDirty reads across all these nodes, and Clone
 * copies their values, plus the inherited Id, into a freshly constructed AlertGroupRecipientModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	[Serializable]
	public abstract class AlertGroupRecipientModelGenerated : MVCEntityModelBase
	{
		private StringValueNode _name;
		
		/// <summary>
		/// Setters are protected, so outside code changes Name.Value rather than the node; a
		/// replacement node set here is not registered as a child, because the setter never calls
		/// AddChildNode.
		/// </summary>
		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}
		
		private BooleanValueNode _sendToMe;
		
		public virtual BooleanValueNode SendToMe
		{
			get { return _sendToMe; }
			protected set { _sendToMe = value; }
		}
		
		private BooleanValueNode _sendToMyCompanies;
		
		public virtual BooleanValueNode SendToMyCompanies
		{
			get { return _sendToMyCompanies; }
			protected set { _sendToMyCompanies = value; }
		}
		
		private BooleanValueNode _sendToMyGroups;
		
		public virtual BooleanValueNode SendToMyGroups
		{
			get { return _sendToMyGroups; }
			protected set { _sendToMyGroups = value; }
		}
		
		private StringValueNode _targetBusinessUnitCode;
		
		public virtual StringValueNode TargetBusinessUnitCode
		{
			get { return _targetBusinessUnitCode; }
			protected set { _targetBusinessUnitCode = value; }
		}
		
		private StringValueNode _targetUserCode;
		
		public virtual StringValueNode TargetUserCode
		{
			get { return _targetUserCode; }
			protected set { _targetUserCode = value; }
		}
		
		private StringValueNode _emailAddress;
		
		public virtual StringValueNode EmailAddress
		{
			get { return _emailAddress; }
			protected set { _emailAddress = value; }
		}
		
		private StringValueNode _securitySMSNumber;
		
		public virtual StringValueNode SecuritySMSNumber
		{
			get { return _securitySMSNumber; }
			protected set { _securitySMSNumber = value; }
		}
		
		/// <summary>
		/// The three Int64 link ids are copied unchanged by Clone even when markAsNew is set, so
		/// only Id is regenerated on a new copy.
		/// </summary>
		private Int64ValueNode _alertGroupEmailRecipientsId;
		
		public virtual Int64ValueNode AlertGroupEmailRecipientsId
		{
			get { return _alertGroupEmailRecipientsId; }
			protected set { _alertGroupEmailRecipientsId = value; }
		}
		
		private Int64ValueNode _alertGroupSmsRecipientsId;
		
		public virtual Int64ValueNode AlertGroupSmsRecipientsId
		{
			get { return _alertGroupSmsRecipientsId; }
			protected set { _alertGroupSmsRecipientsId = value; }
		}
		
		private Int64ValueNode _alertGroupHomePageRecipientsId;
		
		public virtual Int64ValueNode AlertGroupHomePageRecipientsId
		{
			get { return _alertGroupHomePageRecipientsId; }
			protected set { _alertGroupHomePageRecipientsId = value; }
		}
		
		
		
		/// <summary>
		/// True when the base reports a change or any of the eleven child nodes does. Every field
		/// is dereferenced, so a subclass that sets one of these properties to null makes this
		/// getter throw NullReferenceException.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _name.IsDirty || _sendToMe.IsDirty || _sendToMyCompanies.IsDirty || _sendToMyGroups.IsDirty || _targetBusinessUnitCode.IsDirty || _targetUserCode.IsDirty || _emailAddress.IsDirty || _securitySMSNumber.IsDirty || _alertGroupEmailRecipientsId.IsDirty || _alertGroupSmsRecipientsId.IsDirty || _alertGroupHomePageRecipientsId.IsDirty;
			}
		}
		
		/// <summary>
		/// Each node is assigned to its property first and then passed to AddChildNode, so the
		/// registered child is the same instance the property returns.
		/// </summary>
		public AlertGroupRecipientModelGenerated ()
			: base()
		{
			Name = new StringValueNode();
			this.AddChildNode(Name);
			
			SendToMe = new BooleanValueNode();
			this.AddChildNode(SendToMe);
			
			SendToMyCompanies = new BooleanValueNode();
			this.AddChildNode(SendToMyCompanies);
			
			SendToMyGroups = new BooleanValueNode();
			this.AddChildNode(SendToMyGroups);
			
			TargetBusinessUnitCode = new StringValueNode();
			this.AddChildNode(TargetBusinessUnitCode);
			
			TargetUserCode = new StringValueNode();
			this.AddChildNode(TargetUserCode);
			
			EmailAddress = new StringValueNode();
			this.AddChildNode(EmailAddress);
			
			SecuritySMSNumber = new StringValueNode();
			this.AddChildNode(SecuritySMSNumber);
			
			AlertGroupEmailRecipientsId = new Int64ValueNode();
			this.AddChildNode(AlertGroupEmailRecipientsId);
			
			AlertGroupSmsRecipientsId = new Int64ValueNode();
			this.AddChildNode(AlertGroupSmsRecipientsId);
			
			AlertGroupHomePageRecipientsId = new Int64ValueNode();
			this.AddChildNode(AlertGroupHomePageRecipientsId);
			
			this.Validator = new AlertGroupRecipientModelValidator();
		}
		
		
		
		/// <summary>
		/// Keeps the source's Id: a source with Id 42 gives a clone with Id 42.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Builds the copy through the constructor, so it owns fresh child nodes and its own
		/// validator, then assigns each Value across; no node instance is shared between source and
		/// copy.
		/// </summary>
		public virtual AlertGroupRecipientModel Clone(bool markAsNew)
		{
			AlertGroupRecipientModel cloned = new AlertGroupRecipientModel();

			cloned.Name.Value = this.Name.Value;
			cloned.SendToMe.Value = this.SendToMe.Value;
			cloned.SendToMyCompanies.Value = this.SendToMyCompanies.Value;
			cloned.SendToMyGroups.Value = this.SendToMyGroups.Value;
			cloned.TargetBusinessUnitCode.Value = this.TargetBusinessUnitCode.Value;
			cloned.TargetUserCode.Value = this.TargetUserCode.Value;
			cloned.EmailAddress.Value = this.EmailAddress.Value;
			cloned.SecuritySMSNumber.Value = this.SecuritySMSNumber.Value;
			cloned.Id.Value = this.Id.Value;
			cloned.AlertGroupEmailRecipientsId.Value = this.AlertGroupEmailRecipientsId.Value;
			cloned.AlertGroupSmsRecipientsId.Value = this.AlertGroupSmsRecipientsId.Value;
			cloned.AlertGroupHomePageRecipientsId.Value = this.AlertGroupHomePageRecipientsId.Value;
			// With markAsNew, MarkNew runs and the Id copied above is replaced by a
			// GenerateRandomId result, e.g. Clone(true) on Id 42 yields a copy marked new with a
			// random Id while every other value still matches the source.
			if(markAsNew)
			{
				cloned.MarkNew();
				cloned.Id = GenerateRandomId();
			}

			return cloned;
		}
		
	}
}
