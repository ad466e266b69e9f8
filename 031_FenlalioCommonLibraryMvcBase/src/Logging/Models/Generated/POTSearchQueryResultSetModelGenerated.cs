/*
 * Holds one result row as a model made of seventeen typed value nodes: an Int64 event number, a
 * Guid, a run of strings, a DateTime and a BTResultValueNode outcome. The constructor creates each
 * node, passes it to AddChildNode in declaration order and attaches a
 * POTSearchQueryResultSetModelValidator, so a fresh instance has no null node. IsDirty combines
 * the base flag with each node's own flag, which ties change tracking to the backing fields rather
 * than to the overridable properties. The setters are protected, so only this class and its
 * subclasses can swap a node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Xml;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    [Serializable]
    public abstract partial class POTSearchQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// IsDirty reads every backing field directly with no null check, so each field must hold a
		/// node, not null, whenever IsDirty is evaluated.
		/// </summary>
		private Int64ValueNode _eventId;
		private GuidValueNode _uniqueId;
		private StringValueNode _sessionId;
		private StringValueNode _eventDescription;
		private StringValueNode _eventType;
		private StringValueNode _processCodeBuyerSide;
		private StringValueNode _processCodeSupplierSide;
		private StringValueNode _documentIdentifier;
		private StringValueNode _documentType;
		private StringValueNode _companyCode;
		private StringValueNode _userCode;
		private StringValueNode _clientIP;
		private StringValueNode _frontendIP;
		private StringValueNode _backendIP;
		private DateTimeValueNode _eventDate;
		private StringValueNode _failureReason;
		private BTResultValueNode _resultType;

		/// <summary>
		/// The properties are virtual with protected setters; assigning a new node through a setter
		/// after construction does not pass that node to AddChildNode, because only the
		/// constructor's sequence makes those calls.
		/// </summary>
		public virtual Int64ValueNode EventId
		{
			get
			{
				return _eventId;
			}
			protected set
			{
				_eventId = value;
			}
		}

		public virtual GuidValueNode UniqueId
		{
			get
			{
				return _uniqueId;
			}
			protected set
			{
				_uniqueId = value;
			}
		}

		public virtual StringValueNode SessionId
		{
			get
			{
				return _sessionId;
			}
			protected set
			{
				_sessionId = value;
			}
		}

		public virtual StringValueNode EventDescription
		{
			get
			{
				return _eventDescription;
			}
			protected set
			{
				_eventDescription = value;
			}
		}

		public virtual StringValueNode EventType
		{
			get
			{
				return _eventType;
			}
			protected set
			{
				_eventType = value;
			}
		}

		public virtual StringValueNode ProcessCodeBuyerSide
		{
			get
			{
				return _processCodeBuyerSide;
			}
			protected set
			{
				_processCodeBuyerSide = value;
			}
		}

		public virtual StringValueNode ProcessCodeSupplierSide
		{
			get
			{
				return _processCodeSupplierSide;
			}
			protected set
			{
				_processCodeSupplierSide = value;
			}
		}

		public virtual StringValueNode DocumentIdentifier
		{
			get
			{
				return _documentIdentifier;
			}
			protected set
			{
				_documentIdentifier = value;
			}
		}

		public virtual StringValueNode DocumentType
		{
			get
			{
				return _documentType;
			}
			protected set
			{
				_documentType = value;
			}
		}

		public virtual StringValueNode CompanyCode
		{
			get
			{
				return _companyCode;
			}
			protected set
			{
				_companyCode = value;
			}
		}

		public virtual StringValueNode UserCode
		{
			get
			{
				return _userCode;
			}
			protected set
			{
				_userCode = value;
			}
		}

		public virtual StringValueNode ClientIP
		{
			get
			{
				return _clientIP;
			}
			protected set
			{
				_clientIP = value;
			}
		}

		public virtual StringValueNode FrontendIP
		{
			get
			{
				return _frontendIP;
			}
			protected set
			{
				_frontendIP = value;
			}
		}

		public virtual StringValueNode BackendIP
		{
			get
			{
				return _backendIP;
			}
			protected set
			{
				_backendIP = value;
			}
		}

		public virtual DateTimeValueNode EventDate
		{
			get
			{
				return _eventDate;
			}
			protected set
			{
				_eventDate = value;
			}
		}

		public virtual StringValueNode FailureReason
		{
			get
			{
				return _failureReason;
			}
			protected set
			{
				_failureReason = value;
			}
		}

		public virtual BTResultValueNode ResultType
		{
			get
			{
				return _resultType;
			}
			protected set
			{
				_resultType = value;
			}
		}

		/// <summary>
		/// True when the base reports a change or any of the seventeen nodes does; for example, if
		/// only the FailureReason node reports IsDirty, the || chain returns true at that term
		/// without reading the rest. It reads the fields, so a subclass that overrides a getter
		/// does not change this result.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || (_eventId.IsDirty || _uniqueId.IsDirty || _sessionId.IsDirty || _eventDescription.IsDirty || _eventType.IsDirty || _processCodeBuyerSide.IsDirty || _processCodeSupplierSide.IsDirty || _documentIdentifier.IsDirty || _documentType.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _clientIP.IsDirty || _frontendIP.IsDirty || _backendIP.IsDirty || _eventDate.IsDirty || _failureReason.IsDirty || _resultType.IsDirty);
			}
		}

		/// <summary>
		/// The setters called here are virtual, so a subclass override runs before that subclass's
		/// own constructor body; each node is assigned first and then read back through the getter
		/// for AddChildNode.
		/// </summary>
		public POTSearchQueryResultSetModelGenerated()
		{
			EventId = new Int64ValueNode();
			AddChildNode(EventId);
			UniqueId = new GuidValueNode();
			AddChildNode(UniqueId);
			SessionId = new StringValueNode();
			AddChildNode(SessionId);
			EventDescription = new StringValueNode();
			AddChildNode(EventDescription);
			EventType = new StringValueNode();
			AddChildNode(EventType);
			ProcessCodeBuyerSide = new StringValueNode();
			AddChildNode(ProcessCodeBuyerSide);
			ProcessCodeSupplierSide = new StringValueNode();
			AddChildNode(ProcessCodeSupplierSide);
			DocumentIdentifier = new StringValueNode();
			AddChildNode(DocumentIdentifier);
			DocumentType = new StringValueNode();
			AddChildNode(DocumentType);
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
			ClientIP = new StringValueNode();
			AddChildNode(ClientIP);
			FrontendIP = new StringValueNode();
			AddChildNode(FrontendIP);
			BackendIP = new StringValueNode();
			AddChildNode(BackendIP);
			EventDate = new DateTimeValueNode();
			AddChildNode(EventDate);
			FailureReason = new StringValueNode();
			AddChildNode(FailureReason);
			ResultType = new BTResultValueNode();
			AddChildNode(ResultType);
			// The generated OnValidate of this validator returns true without inspecting any node
			// of the model.
			Validator = new POTSearchQueryResultSetModelValidator();
		}

	}
}
