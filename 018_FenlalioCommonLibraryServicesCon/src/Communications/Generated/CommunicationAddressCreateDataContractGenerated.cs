/*
 * Carries the data to create one communication address record as plain get/set properties, with no
 * validation or logic. Seven members are required, and a message lacking any of them fails
 * deserialization; the other seven may be absent and then stay null. After base members, the
 * serializer writes them in ordinal order: AcknowledgeTimestamp, ContentFilename, ErrorMessage,
 * GlobalIdentifier, Id, InboxItemRecipientsId, InboxItemSenderId, OutboxItemRecipientsId,
 * OutboxItemSenderId, RetryCounter, State, Type, UniqueIdentifier, Updated.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{

    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
	public class CommunicationAddressCreateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		private global::System.Guid _globalIdentifier;
	
		private global::Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressTypeDataContract _type;
	
		private global::Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressStateDataContract _state;
	
		/// <summary>
		/// A short holds -32768 to 32767, and the setter stores whatever it is given, with no retry
		/// limit checked here.
		/// </summary>
		private short _retryCounter;
	
		/// <summary>
		/// Optional, as are AcknowledgeTimestamp and ContentFilename; each stays null when its
		/// element is missing.
		/// </summary>
		private string _errorMessage;
	
		private System.Nullable<global::System.DateTime> _acknowledgeTimestamp;
	
		private string _contentFilename;
	
		private bool _updated;
	
		private long _id;
	
		/// <summary>
		/// Required, unlike ErrorMessage and ContentFilename, so the element must be present even
		/// though it is a string.
		/// </summary>
		private string _uniqueIdentifier;
	
		/// <summary>
		/// The four nullable ids below are independent optional members; nothing here makes them
		/// exclusive or requires any of them to be set.
		/// </summary>
		private System.Nullable<long> _outboxItemRecipientsId;
	
		private System.Nullable<long> _outboxItemSenderId;
	
		private System.Nullable<long> _inboxItemRecipientsId;
	
		private System.Nullable<long> _inboxItemSenderId;
	
		/// <summary>
		/// NonSerialized keeps extension data out of [Serializable] runtime serialization; the
		/// data-contract serializer fills it.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public global::System.Guid GlobalIdentifier
		{
			get
			{
				return this._globalIdentifier;
			}
			set
			{
				this._globalIdentifier = value;
			}
		}
	
		/// <summary>
		/// Type and State are both required, so each incoming message has to carry both elements.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public global::Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressTypeDataContract Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public global::Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationAddressStateDataContract State
		{
			get
			{
				return this._state;
			}
			set
			{
				this._state = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public short RetryCounter
		{
			get
			{
				return this._retryCounter;
			}
			set
			{
				this._retryCounter = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string ErrorMessage
		{
			get
			{
				return this._errorMessage;
			}
			set
			{
				this._errorMessage = value;
			}
		}
	
		/// <summary>
		/// A nullable DateTime, so an absent timestamp reads as null rather than DateTime.MinValue.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<global::System.DateTime> AcknowledgeTimestamp
		{
			get
			{
				return this._acknowledgeTimestamp;
			}
			set
			{
				this._acknowledgeTimestamp = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string ContentFilename
		{
			get
			{
				return this._contentFilename;
			}
			set
			{
				this._contentFilename = value;
			}
		}
	
		/// <summary>
		/// Required bool: a missing element throws on deserialization rather than reading as false.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public bool Updated
		{
			get
			{
				return this._updated;
			}
			set
			{
				this._updated = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string UniqueIdentifier
		{
			get
			{
				return this._uniqueIdentifier;
			}
			set
			{
				this._uniqueIdentifier = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<long> OutboxItemRecipientsId
		{
			get
			{
				return this._outboxItemRecipientsId;
			}
			set
			{
				this._outboxItemRecipientsId = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<long> OutboxItemSenderId
		{
			get
			{
				return this._outboxItemSenderId;
			}
			set
			{
				this._outboxItemSenderId = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<long> InboxItemRecipientsId
		{
			get
			{
				return this._inboxItemRecipientsId;
			}
			set
			{
				this._inboxItemRecipientsId = value;
			}
		}
	
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<long> InboxItemSenderId
		{
			get
			{
				return this._inboxItemSenderId;
			}
			set
			{
				this._inboxItemSenderId = value;
			}
		}
	
		/// <summary>
		/// Holds incoming members this type does not recognise and writes them back out, so a
		/// data-contract round trip keeps fields this type lacks.
		/// </summary>
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
