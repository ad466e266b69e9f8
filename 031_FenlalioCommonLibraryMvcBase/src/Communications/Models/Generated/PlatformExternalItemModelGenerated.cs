/*
 * Holds one external-integration record as a tree of typed value nodes on top of
 * MVCEntityModelBase, where each of the twenty-six fields is a separate node created and
 * registered as a child in the constructor. The protected setters mean only this type or a
 * subclass can replace a node, while other code reads and writes each field through the node's
 * Value. IsDirty combines the base flag with every child node's flag, and Clone builds a new
 * PlatformExternalItemModel by copying each node's Value, optionally giving the copy a fresh
 * identity.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
	/// <summary>
	/// Model for PlatformExternalItemModel
	/// </summary>
	[Serializable]
	public abstract class PlatformExternalItemModelGenerated : MVCEntityModelBase
	{
		#region Class members

		/// <summary>
		/// Every field below is assigned once in the constructor, and IsDirty and Clone dereference
		/// them directly, so none may be left null after construction.
		/// </summary>
		private StringValueNode _internalIdentifier;
		private StringValueNode _externalIdentifier;
		private StringValueNode _integrationName;
		private StringValueNode _operationUniqueName;
		private IntegrationStateValueNode _state;
		private StringValueNode _from;
		private DateTimeValueNode _sentDate;
		private StringValueNode _internalData;
		/// <summary>
		/// Unlike most fields, ExternalIntegrationSetting is held as an Int64 node rather than a
		/// string node; Clone moves it across as a plain Value like the rest.
		/// </summary>
		private Int64ValueNode _externalIntegrationSetting;
		private StringValueNode _contextData;
		private StringValueNode _message;
		private StringValueNode _to;
		private DateTimeValueNode _responseDate;
		private StringValueNode _response;
		private StringValueNode _companyCode;
		private StringValueNode _userCode;
		private Int16ValueNode _retryCounter;
		private StringValueNode _errorMessage;
		private DateTimeValueNode _retryDate;
		private StringValueNode _executedBy;
		private StringValueNode _catalogName;
		private Int32ValueNode _catalogVersion;
		private StringValueNode _pPI;
		private StringValueNode _documentType;
		private DateTimeValueNode _integrationRequestDate;
		private BooleanValueNode _visibleInManager;
		#endregion

		#region Class accessors

		/// <summary>
		/// The getter returns the node object itself, so other code changes the stored data through
		/// InternalIdentifier.Value rather than by assigning the property; every accessor below
		/// follows the same pattern.
		/// </summary>
		public virtual StringValueNode InternalIdentifier
		{
			get
			{
				return _internalIdentifier;
			}
			// Because the setter is protected, only this type or a subclass can swap in another
			// node, and a node swapped in here is not passed to AddChildNode the way the
			// constructor's nodes are.
			protected set
			{
				_internalIdentifier = value;
			}
		}

		public virtual StringValueNode ExternalIdentifier
		{
			get
			{
				return _externalIdentifier;
			}
			protected set
			{
				_externalIdentifier = value;
			}
		}

		public virtual StringValueNode IntegrationName
		{
			get
			{
				return _integrationName;
			}
			protected set
			{
				_integrationName = value;
			}
		}

		public virtual StringValueNode OperationUniqueName
		{
			get
			{
				return _operationUniqueName;
			}
			protected set
			{
				_operationUniqueName = value;
			}
		}

		public virtual IntegrationStateValueNode State
		{
			get
			{
				return _state;
			}
			protected set
			{
				_state = value;
			}
		}

		public virtual StringValueNode From
		{
			get
			{
				return _from;
			}
			protected set
			{
				_from = value;
			}
		}

		public virtual DateTimeValueNode SentDate
		{
			get
			{
				return _sentDate;
			}
			protected set
			{
				_sentDate = value;
			}
		}

		public virtual StringValueNode InternalData
		{
			get
			{
				return _internalData;
			}
			protected set
			{
				_internalData = value;
			}
		}

		public virtual Int64ValueNode ExternalIntegrationSetting
		{
			get
			{
				return _externalIntegrationSetting;
			}
			protected set
			{
				_externalIntegrationSetting = value;
			}
		}

		public virtual StringValueNode ContextData
		{
			get
			{
				return _contextData;
			}
			protected set
			{
				_contextData = value;
			}
		}

		public virtual StringValueNode Message
		{
			get
			{
				return _message;
			}
			protected set
			{
				_message = value;
			}
		}

		public virtual StringValueNode To
		{
			get
			{
				return _to;
			}
			protected set
			{
				_to = value;
			}
		}

		public virtual DateTimeValueNode ResponseDate
		{
			get
			{
				return _responseDate;
			}
			protected set
			{
				_responseDate = value;
			}
		}

		public virtual StringValueNode Response
		{
			get
			{
				return _response;
			}
			protected set
			{
				_response = value;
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

		public virtual Int16ValueNode RetryCounter
		{
			get
			{
				return _retryCounter;
			}
			protected set
			{
				_retryCounter = value;
			}
		}

		public virtual StringValueNode ErrorMessage
		{
			get
			{
				return _errorMessage;
			}
			protected set
			{
				_errorMessage = value;
			}
		}

		public virtual DateTimeValueNode RetryDate
		{
			get
			{
				return _retryDate;
			}
			protected set
			{
				_retryDate = value;
			}
		}

		public virtual StringValueNode ExecutedBy
		{
			get
			{
				return _executedBy;
			}
			protected set
			{
				_executedBy = value;
			}
		}

		public virtual StringValueNode CatalogName
		{
			get
			{
				return _catalogName;
			}
			protected set
			{
				_catalogName = value;
			}
		}

		public virtual Int32ValueNode CatalogVersion
		{
			get
			{
				return _catalogVersion;
			}
			protected set
			{
				_catalogVersion = value;
			}
		}

		public virtual StringValueNode PPI
		{
			get
			{
				return _pPI;
			}
			protected set
			{
				_pPI = value;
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

		public virtual DateTimeValueNode IntegrationRequestDate
		{
			get
			{
				return _integrationRequestDate;
			}
			protected set
			{
				_integrationRequestDate = value;
			}
		}

		public virtual BooleanValueNode VisibleInManager
		{
			get
			{
				return _visibleInManager;
			}
			protected set
			{
				_visibleInManager = value;
			}
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Is instance dirty i.e. any of its child nodes or the object itself are changed
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The chain short-circuits, checking base.IsDirty first and stopping at the first
				// dirty node, so a change to Message alone makes the result true without reading
				// any later field. Any new field must be added to this chain, or edits to it will
				// not mark the model dirty.
				return base.IsDirty || 
				_internalIdentifier.IsDirty || 
				_externalIdentifier.IsDirty || 
				_integrationName.IsDirty || 
				_operationUniqueName.IsDirty || 
				_state.IsDirty || 
				_from.IsDirty || 
				_sentDate.IsDirty || 
				_internalData.IsDirty || 
				_externalIntegrationSetting.IsDirty || 
				_contextData.IsDirty || 
				_message.IsDirty || 
				_to.IsDirty || 
				_responseDate.IsDirty || 
				_response.IsDirty || 
				_companyCode.IsDirty || 
				_userCode.IsDirty || 
				_retryCounter.IsDirty || 
				_errorMessage.IsDirty || 
				_retryDate.IsDirty || 
				_executedBy.IsDirty || 
				_catalogName.IsDirty || 
				_catalogVersion.IsDirty || 
				_pPI.IsDirty || 
				_documentType.IsDirty || 
				_integrationRequestDate.IsDirty || 
				_visibleInManager.IsDirty;
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor of base class PlatformExternalItemModelGenerated
		/// </summary>
		public PlatformExternalItemModelGenerated()
		{
			// Each node is created through its property setter and then passed to AddChildNode.
			// The pair must stay together for every field, because IsDirty and Clone read the
			// fields directly and expect every one to exist.
			InternalIdentifier = new StringValueNode();
			AddChildNode(InternalIdentifier);
			ExternalIdentifier = new StringValueNode();
			AddChildNode(ExternalIdentifier);
			IntegrationName = new StringValueNode();
			AddChildNode(IntegrationName);
			OperationUniqueName = new StringValueNode();
			AddChildNode(OperationUniqueName);
			State = new IntegrationStateValueNode();
			AddChildNode(State);
			From = new StringValueNode();
			AddChildNode(From);
			SentDate = new DateTimeValueNode();
			AddChildNode(SentDate);
			InternalData = new StringValueNode();
			AddChildNode(InternalData);
			ExternalIntegrationSetting = new Int64ValueNode();
			AddChildNode(ExternalIntegrationSetting);
			ContextData = new StringValueNode();
			AddChildNode(ContextData);
			Message = new StringValueNode();
			AddChildNode(Message);
			To = new StringValueNode();
			AddChildNode(To);
			ResponseDate = new DateTimeValueNode();
			AddChildNode(ResponseDate);
			Response = new StringValueNode();
			AddChildNode(Response);
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
			RetryCounter = new Int16ValueNode();
			AddChildNode(RetryCounter);
			ErrorMessage = new StringValueNode();
			AddChildNode(ErrorMessage);
			RetryDate = new DateTimeValueNode();
			AddChildNode(RetryDate);
			ExecutedBy = new StringValueNode();
			AddChildNode(ExecutedBy);
			CatalogName = new StringValueNode();
			AddChildNode(CatalogName);
			CatalogVersion = new Int32ValueNode();
			AddChildNode(CatalogVersion);
			PPI = new StringValueNode();
			AddChildNode(PPI);
			DocumentType = new StringValueNode();
			AddChildNode(DocumentType);
			IntegrationRequestDate = new DateTimeValueNode();
			AddChildNode(IntegrationRequestDate);
			VisibleInManager = new BooleanValueNode();
			AddChildNode(VisibleInManager);
			// The validator is assigned only after all child nodes exist, and each instance gets
			// its own new PlatformExternalItemModelValidator.
			Validator = new PlatformExternalItemModelValidator();
		}

		#endregion

		#region INode members

		/// <summary>
		/// Clones this instance
		/// </summary>
		/// <returns>Clone of this instance</returns>
		public override object Clone()
		{
			// The parameterless override passes false, so the copy keeps the same Id value and is
			// not marked new.
			return Clone(false);
		}

		/// <summary>
		/// Clones this instance
		/// </summary>
		/// <param name="markAsNew">flag that indicates if the cloned item should be marked as new</param>
		/// <returns>Clone of this instance</returns>
		public virtual PlatformExternalItemModel Clone(bool markAsNew)
		{
			// The nodes written to below belong to the new instance, so only Values are
			// transferred and no node object is shared between source and clone.
			PlatformExternalItemModel clone = new PlatformExternalItemModel();
			// This copy list follows the same field order as the constructor. A field left out
			// here keeps whatever default its fresh node has in the copy, so new fields must be
			// added to this list too.
			clone.InternalIdentifier.Value = InternalIdentifier.Value;
			clone.ExternalIdentifier.Value = ExternalIdentifier.Value;
			clone.IntegrationName.Value = IntegrationName.Value;
			clone.OperationUniqueName.Value = OperationUniqueName.Value;
			clone.State.Value = State.Value;
			clone.From.Value = From.Value;
			clone.SentDate.Value = SentDate.Value;
			clone.InternalData.Value = InternalData.Value;
			clone.ExternalIntegrationSetting.Value = ExternalIntegrationSetting.Value;
			clone.ContextData.Value = ContextData.Value;
			clone.Message.Value = Message.Value;
			clone.To.Value = To.Value;
			clone.ResponseDate.Value = ResponseDate.Value;
			clone.Response.Value = Response.Value;
			clone.CompanyCode.Value = CompanyCode.Value;
			clone.UserCode.Value = UserCode.Value;
			clone.RetryCounter.Value = RetryCounter.Value;
			clone.ErrorMessage.Value = ErrorMessage.Value;
			clone.RetryDate.Value = RetryDate.Value;
			clone.ExecutedBy.Value = ExecutedBy.Value;
			clone.CatalogName.Value = CatalogName.Value;
			clone.CatalogVersion.Value = CatalogVersion.Value;
			clone.PPI.Value = PPI.Value;
			clone.DocumentType.Value = DocumentType.Value;
			clone.IntegrationRequestDate.Value = IntegrationRequestDate.Value;
			clone.VisibleInManager.Value = VisibleInManager.Value;
			// Id is copied after all the field values. With markAsNew false, the source and the
			// clone end up holding the same Id value.
			clone.Id.Value = Id.Value;
			// With markAsNew true, the copied Id is thrown away. MarkNew is called first, then Id
			// is replaced with the result of MVCEntityModelBase.GenerateRandomId(), so the clone
			// is flagged as new and has its own identity while every other field value is kept.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = MVCEntityModelBase.GenerateRandomId();
			}
			// The result is returned as PlatformExternalItemModel, not object, so callers of this
			// overload need no cast. The object-returning Clone() above reaches the same code with
			// markAsNew set to false.
			return clone;
		}

		#endregion
	}
}
