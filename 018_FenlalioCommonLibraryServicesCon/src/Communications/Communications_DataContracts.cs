/*
 * Declares the serializable shapes that carry communication addresses, their named fields and
 * envelope content, plus the request and response messages of an acknowledge-update operation.
 * Each class in the first namespace adds only constructors on top of a base class in the Generated
 * namespace. For the data contracts, that class also sets the shorter contract name that appears
 * on the wire. The base classes hold every member as a plain get/set property with no checks.
 * Variants of one shape repeat its members: create, full and update forms for fields and
 * addresses, with update forms adding a required VersionNumber, and header and key-value forms
 * keeping only a subset. All data contracts share one XML namespace and implement
 * IExtensibleDataObject, so elements the receiver does not know survive a round trip.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;



namespace Fenlalio.CommonLibrary.Services.Contracts.Communications {
/*-----------------------------------------------------------------------------------------
* 	CLASS: CommunicationAddressDataContract
-----------------------------------------------------------------------------------------*/
	[DataContract(Name="CommunicationAddress", Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressDataContractGenerated
	{
        /// <summary>
        /// Only chains to the base constructor, and every member lives in
        /// CommunicationAddressDataContractGenerated. The Name on the DataContract attribute makes
        /// this type appear on the wire as CommunicationAddress rather than under its class name.
        /// Because the base also carries a DataContract attribute, its members are serialized as
        /// part of this contract.
        /// </summary>
        public CommunicationAddressDataContract() : base()
		{
		}
	}

/*-----------------------------------------------------------------------------------------
* 	CLASS: CommunicationAddressFieldCreateDataContract
-----------------------------------------------------------------------------------------*/
	[DataContract(Name="CommunicationAddressFieldCreate", Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressFieldCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressFieldCreateDataContractGenerated
	{
        /// <summary>
        /// This is the create-side type argument of CommunicationAddressFieldCUDListDataContract
        /// below. Changing its wire name, CommunicationAddressFieldCreate, changes what clients
        /// must send for new fields.
        /// </summary>
        public CommunicationAddressFieldCreateDataContract() : base()
		{
		}
	}

/*-----------------------------------------------------------------------------------------
* 	CLASS: CommunicationAddressFieldCUDListDataContract
-----------------------------------------------------------------------------------------*/
	[DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressFieldCUDListDataContract : CUDListDataContract<CommunicationAddressFieldCreateDataContract, CommunicationAddressFieldUpdateDataContract>
	{
        /// <summary>
        /// Binds CUDListDataContract to the field create and update contracts. Its DataContract
        /// attribute sets no Name, so the contract name defaults to the full class name, unlike its
        /// neighbours, whose wire names drop the DataContract suffix.
        /// </summary>
        public CommunicationAddressFieldCUDListDataContract() : base()
		{
		}
	}

/*-----------------------------------------------------------------------------------------
* 	CLASS: CommunicationAddressFieldDataContract
-----------------------------------------------------------------------------------------*/
	[DataContract(Name="CommunicationAddressField", Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressFieldDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressFieldDataContractGenerated
	{
        /// <summary>
        /// Wire name CommunicationAddressField. Its base holds the same six members as the create
        /// contract's base, so on the wire the two differ only by contract name.
        /// </summary>
        public CommunicationAddressFieldDataContract() : base()
		{
		}
	}

/*-----------------------------------------------------------------------------------------
* 	CLASS: CommunicationAddressFieldKeyValueDataContract
-----------------------------------------------------------------------------------------*/
	[DataContract(Name="CommunicationAddressFieldKeyValue", Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressFieldKeyValueDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressFieldKeyValueDataContractGenerated
	{
        /// <summary>
        /// Wire name CommunicationAddressFieldKeyValue. It carries only a field name and a value,
        /// with no Id, version or parent link.
        /// </summary>
        public CommunicationAddressFieldKeyValueDataContract() : base()
		{
		}
	}

/*-----------------------------------------------------------------------------------------
* 	CLASS: CommunicationAddressFieldUpdateDataContract
-----------------------------------------------------------------------------------------*/
	[DataContract(Name="CommunicationAddressFieldUpdate", Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressFieldUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressFieldUpdateDataContractGenerated
	{
        /// <summary>
        /// Update-side type argument of the CUD list. Its base has every member of the create
        /// contract plus a required VersionNumber.
        /// </summary>
        public CommunicationAddressFieldUpdateDataContract() : base()
		{
		}
	}

/*-----------------------------------------------------------------------------------------
* 	CLASS: CommunicationAddressHeaderDataContract
-----------------------------------------------------------------------------------------*/
	[DataContract(Name="CommunicationAddressHeader", Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressHeaderDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressHeaderDataContractGenerated
	{
        /// <summary>
        /// Wire name CommunicationAddressHeader. Its base carries only GlobalIdentifier and Type,
        /// two of the members of the full address contract.
        /// </summary>
        public CommunicationAddressHeaderDataContract() : base()
		{
		}
	}

/*-----------------------------------------------------------------------------------------
* 	CLASS: CommunicationAddressUpdateAcknowledgeRequestMessage
-----------------------------------------------------------------------------------------*/
	[MessageContract]
	public class CommunicationAddressUpdateAcknowledgeRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressUpdateAcknowledgeRequestMessageGenerated
	{
        /// <summary>
        /// Protected, so code outside the class hierarchy must use one of the public constructors
        /// and hand the base either a request caller or request info.
        /// </summary>
        protected CommunicationAddressUpdateAcknowledgeRequestMessage() : base()
		{
		}
        /// <summary>
        /// Passes the caller unchanged through
        /// CommunicationAddressUpdateAcknowledgeRequestMessageGenerated to
        /// RequestMessageDataContract.
        /// </summary>
        public CommunicationAddressUpdateAcknowledgeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
        /// <summary>
        /// Same chain as the constructor above, for callers that already hold a RequestMessageInfo.
        /// </summary>
        public CommunicationAddressUpdateAcknowledgeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}

/*-----------------------------------------------------------------------------------------
* 	CLASS: CommunicationAddressUpdateAcknowledgeResponseMessage
-----------------------------------------------------------------------------------------*/
	[MessageContract]
	public class CommunicationAddressUpdateAcknowledgeResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressUpdateAcknowledgeResponseMessageGenerated
	{
        /// <summary>
        /// Unlike the request, the response has a public parameterless constructor and needs no
        /// caller or request info to be built.
        /// </summary>
        public CommunicationAddressUpdateAcknowledgeResponseMessage() : base()
		{
		}
	}

/*-----------------------------------------------------------------------------------------
* 	CLASS: CommunicationAddressUpdateDataContract
-----------------------------------------------------------------------------------------*/
	[DataContract(Name="CommunicationAddressUpdate", Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationAddressUpdateDataContractGenerated
	{
        /// <summary>
        /// Wire name CommunicationAddressUpdate. Its base repeats every member of the full address
        /// contract and adds a required VersionNumber.
        /// </summary>
        public CommunicationAddressUpdateDataContract() : base()
		{
		}
	}

/*-----------------------------------------------------------------------------------------
* 	CLASS: CommunicationEnvelopeContentDataContract
-----------------------------------------------------------------------------------------*/
	[DataContract(Name="CommunicationEnvelopeContent", Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationEnvelopeContentDataContract : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CommunicationEnvelopeContentDataContractGenerated
	{
        /// <summary>
        /// Wire name CommunicationEnvelopeContent. All of its members sit in the base class.
        /// </summary>
        public CommunicationEnvelopeContentDataContract() : base()
		{
		}
	}



}

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {


	/// <summary>
	/// Full state of one communication address. When deserializing, a member marked IsRequired =
	/// true must appear as an element, or a SerializationException is thrown. An optional member
	/// that is absent keeps its default, which is null for the strings and nullable values. With no
	/// Order set, the DataContractSerializer writes this class's members alphabetically by name.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The properties read and write these fields without checks, so any value passes through
		/// unchanged, including Guid.Empty or a negative counter.
		/// </summary>
		private Guid _globalIdentifier;
		private CommunicationAddressTypeDataContract _type;
		private CommunicationAddressStateDataContract _state;
		/// <summary>
		/// Int16, so the counter holds values from -32768 to 32767.
		/// </summary>
		private Int16 _retryCounter;
		private String _errorMessage;
		/// <summary>
		/// Nullable, so the timestamp can be absent. The non-nullable AckTimestamp in the request
		/// message instead falls back to DateTime.MinValue.
		/// </summary>
		private Nullable<DateTime> _acknowledgeTimestamp;
		private String _contentFilename;
		private Boolean _updated;
		private Int64 _id;
		private String _uniqueIdentifier;
		/// <summary>
		/// Each of the four nullable Int64 ids may be null independently; nothing in this class
		/// requires any of them to be set.
		/// </summary>
		private Nullable<Int64> _outboxItemRecipientsId;
		private Nullable<Int64> _outboxItemSenderId;
		private Nullable<Int64> _inboxItemRecipientsId;
		private Nullable<Int64> _inboxItemSenderId;

		/// <summary>
		/// Keeps extension data out of runtime serialization of this [Serializable] class, so it
		/// travels only through the data contract serializer.
		/// </summary>
		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;


		/// <summary>
		/// A required value type is still written when it holds its default, so a Guid.Empty
		/// identifier satisfies IsRequired.
		/// </summary>
		[DataMember(IsRequired = true)]
		public Guid GlobalIdentifier { get { return _globalIdentifier; } set { _globalIdentifier = value; } }


		[DataMember(IsRequired = true)]
		public CommunicationAddressTypeDataContract Type { get { return _type; } set { _type = value; } }


		[DataMember(IsRequired = true)]
		public CommunicationAddressStateDataContract State { get { return _state; } set { _state = value; } }


		[DataMember(IsRequired = true)]
		public Int16 RetryCounter { get { return _retryCounter; } set { _retryCounter = value; } }


		/// <summary>
		/// Optional: if the element is absent during deserialization, ErrorMessage stays null.
		/// </summary>
		[DataMember(IsRequired = false)]
		public String ErrorMessage { get { return _errorMessage; } set { _errorMessage = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<DateTime> AcknowledgeTimestamp { get { return _acknowledgeTimestamp; } set { _acknowledgeTimestamp = value; } }


		[DataMember(IsRequired = false)]
		public String ContentFilename { get { return _contentFilename; } set { _contentFilename = value; } }


		[DataMember(IsRequired = true)]
		public Boolean Updated { get { return _updated; } set { _updated = value; } }


		/// <summary>
		/// Required, so every message must include an Id element, even when it is 0.
		/// </summary>
		[DataMember(IsRequired = true)]
		public Int64 Id { get { return _id; } set { _id = value; } }


		/// <summary>
		/// A required string can still be null, because the serializer writes null as a nil element
		/// and that counts as present.
		/// </summary>
		[DataMember(IsRequired = true)]
		public String UniqueIdentifier { get { return _uniqueIdentifier; } set { _uniqueIdentifier = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<Int64> OutboxItemRecipientsId { get { return _outboxItemRecipientsId; } set { _outboxItemRecipientsId = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<Int64> OutboxItemSenderId { get { return _outboxItemSenderId; } set { _outboxItemSenderId = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<Int64> InboxItemRecipientsId { get { return _inboxItemRecipientsId; } set { _inboxItemRecipientsId = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<Int64> InboxItemSenderId { get { return _inboxItemSenderId; } set { _inboxItemSenderId = value; } }


		/// <summary>
		/// On deserialization, the DataContractSerializer stores elements it does not recognise
		/// here and writes them back when this object is serialized again. This lets data from a
		/// newer contract version survive a pass through this code.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {


	/// <summary>
	/// Shape for a new address field. Name and Value are required, while ContentFilename and
	/// CommunicationAddressFieldsId may be left out.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressFieldCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private AddressFieldNameDataContract _name;
		private String _value;
		private String _contentFilename;
		private Boolean _updated;
		private Int64 _id;
		/// <summary>
		/// Nullable, so a field can be sent without a CommunicationAddressFieldsId. A missing
		/// element leaves it null.
		/// </summary>
		private Nullable<Int64> _communicationAddressFieldsId;

		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;


		[DataMember(IsRequired = true)]
		public AddressFieldNameDataContract Name { get { return _name; } set { _name = value; } }


		[DataMember(IsRequired = true)]
		public String Value { get { return _value; } set { _value = value; } }


		[DataMember(IsRequired = false)]
		public String ContentFilename { get { return _contentFilename; } set { _contentFilename = value; } }


		[DataMember(IsRequired = true)]
		public Boolean Updated { get { return _updated; } set { _updated = value; } }


		[DataMember(IsRequired = true)]
		public Int64 Id { get { return _id; } set { _id = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<Int64> CommunicationAddressFieldsId { get { return _communicationAddressFieldsId; } set { _communicationAddressFieldsId = value; } }


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}



namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {


	/// <summary>
	/// Same member list, types and required flags as the create contract's base. Keeping the two
	/// classes separate gives each its own contract name.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressFieldDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private AddressFieldNameDataContract _name;
		private String _value;
		private String _contentFilename;
		private Boolean _updated;
		private Int64 _id;
		private Nullable<Int64> _communicationAddressFieldsId;

		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;


		[DataMember(IsRequired = true)]
		public AddressFieldNameDataContract Name { get { return _name; } set { _name = value; } }


		[DataMember(IsRequired = true)]
		public String Value { get { return _value; } set { _value = value; } }


		[DataMember(IsRequired = false)]
		public String ContentFilename { get { return _contentFilename; } set { _contentFilename = value; } }


		[DataMember(IsRequired = true)]
		public Boolean Updated { get { return _updated; } set { _updated = value; } }


		[DataMember(IsRequired = true)]
		public Int64 Id { get { return _id; } set { _id = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<Int64> CommunicationAddressFieldsId { get { return _communicationAddressFieldsId; } set { _communicationAddressFieldsId = value; } }


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}



namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {


	/// <summary>
	/// Smallest field shape: only the two required members, Name and Value. With no Id, an instance
	/// cannot by itself identify a stored field.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressFieldKeyValueDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private AddressFieldNameDataContract _name;
		private String _value;

		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;


		[DataMember(IsRequired = true)]
		public AddressFieldNameDataContract Name { get { return _name; } set { _name = value; } }


		[DataMember(IsRequired = true)]
		public String Value { get { return _value; } set { _value = value; } }


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}




namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {


	/// <summary>
	/// The create shape plus VersionNumber. Because VersionNumber is required, an update without it
	/// fails to deserialize.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressFieldUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private AddressFieldNameDataContract _name;
		private String _value;
		private String _contentFilename;
		private Boolean _updated;
		private Int64 _id;
		private Nullable<Int64> _communicationAddressFieldsId;
		/// <summary>
		/// Int32. A sender that never assigns it still sends 0, since the default value is written.
		/// </summary>
		private Int32 _versionNumber;

		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;


		[DataMember(IsRequired = true)]
		public AddressFieldNameDataContract Name { get { return _name; } set { _name = value; } }


		[DataMember(IsRequired = true)]
		public String Value { get { return _value; } set { _value = value; } }


		[DataMember(IsRequired = false)]
		public String ContentFilename { get { return _contentFilename; } set { _contentFilename = value; } }


		[DataMember(IsRequired = true)]
		public Boolean Updated { get { return _updated; } set { _updated = value; } }


		[DataMember(IsRequired = true)]
		public Int64 Id { get { return _id; } set { _id = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<Int64> CommunicationAddressFieldsId { get { return _communicationAddressFieldsId; } set { _communicationAddressFieldsId = value; } }


		[DataMember(IsRequired = true)]
		public Int32 VersionNumber { get { return _versionNumber; } set { _versionNumber = value; } }


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}



namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {


	/// <summary>
	/// Two-member summary of an address, and both GlobalIdentifier and Type are required.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressHeaderDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private Guid _globalIdentifier;
		private CommunicationAddressTypeDataContract _type;

		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;


		[DataMember(IsRequired = true)]
		public Guid GlobalIdentifier { get { return _globalIdentifier; } set { _globalIdentifier = value; } }


		[DataMember(IsRequired = true)]
		public CommunicationAddressTypeDataContract Type { get { return _type; } set { _type = value; } }


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}



namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {


	/// <summary>
	/// Request body for the acknowledge-update operation. Each MessageBodyMember property becomes
	/// its own part of the message body rather than a member of one data contract.
	/// </summary>
	[MessageContract]
	public class CommunicationAddressUpdateAcknowledgeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The misspelt property name RecepientsGuids is also the body part name, since the
		/// attribute sets no Name. Renaming the property therefore changes the wire format.
		/// </summary>
		private Fenlalio.CommonLibrary.Collections.StringListDataRecord _recepientsGuids;
		/// <summary>
		/// Non-nullable, so an unset AckTimestamp is sent as DateTime.MinValue rather than left
		/// out.
		/// </summary>
		private DateTime _ackTimestamp;
		/// <summary>
		/// Has three states: true, false, or null when the caller leaves it unset.
		/// </summary>
		private Nullable<Boolean> _getAuditFields;

		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so only subclasses such as
		/// CommunicationAddressUpdateAcknowledgeRequestMessage can create an instance without a
		/// caller or request info.
		/// </summary>
		protected CommunicationAddressUpdateAcknowledgeRequestMessageGenerated() : base()
		{
		}
		/// <summary>
		/// Forwards the caller to RequestMessageDataContract unchanged.
		/// </summary>
		public CommunicationAddressUpdateAcknowledgeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		public CommunicationAddressUpdateAcknowledgeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}


		[MessageBodyMember]
		public Fenlalio.CommonLibrary.Collections.StringListDataRecord RecepientsGuids { get { return _recepientsGuids; } set { _recepientsGuids = value; } }


		[MessageBodyMember]
		public DateTime AckTimestamp { get { return _ackTimestamp; } set { _ackTimestamp = value; } }


		[MessageBodyMember]
		public Nullable<Boolean> GetAuditFields { get { return _getAuditFields; } set { _getAuditFields = value; } }


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}




namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {


	/// <summary>
	/// Response body of the acknowledge-update operation. Its single body part is a list of full
	/// address contracts.
	/// </summary>
	[MessageContract]
	public class CommunicationAddressUpdateAcknowledgeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Typed with the outer CommunicationAddressDataContract rather than its Generated base, so
		/// list items are serialized under the CommunicationAddress contract name.
		/// </summary>
		private CustomListDataContract<CommunicationAddressDataContract> _queryResult;

		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;


		[MessageBodyMember]
		public CustomListDataContract<CommunicationAddressDataContract> QueryResult { get { return _queryResult; } set { _queryResult = value; } }


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}




namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {


	/// <summary>
	/// Update form of an address. It has every member of CommunicationAddressDataContractGenerated
	/// with the same types and required flags, plus VersionNumber.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationAddressUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private Guid _globalIdentifier;
		private CommunicationAddressTypeDataContract _type;
		private CommunicationAddressStateDataContract _state;
		private Int16 _retryCounter;
		private String _errorMessage;
		private Nullable<DateTime> _acknowledgeTimestamp;
		private String _contentFilename;
		private Boolean _updated;
		private Int64 _id;
		private String _uniqueIdentifier;
		private Nullable<Int64> _outboxItemRecipientsId;
		private Nullable<Int64> _outboxItemSenderId;
		private Nullable<Int64> _inboxItemRecipientsId;
		private Nullable<Int64> _inboxItemSenderId;
		/// <summary>
		/// Required Int32. If deserialization finds no VersionNumber element it throws rather than
		/// defaulting to 0.
		/// </summary>
		private Int32 _versionNumber;

		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;


		[DataMember(IsRequired = true)]
		public Guid GlobalIdentifier { get { return _globalIdentifier; } set { _globalIdentifier = value; } }


		[DataMember(IsRequired = true)]
		public CommunicationAddressTypeDataContract Type { get { return _type; } set { _type = value; } }


		[DataMember(IsRequired = true)]
		public CommunicationAddressStateDataContract State { get { return _state; } set { _state = value; } }


		[DataMember(IsRequired = true)]
		public Int16 RetryCounter { get { return _retryCounter; } set { _retryCounter = value; } }


		[DataMember(IsRequired = false)]
		public String ErrorMessage { get { return _errorMessage; } set { _errorMessage = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<DateTime> AcknowledgeTimestamp { get { return _acknowledgeTimestamp; } set { _acknowledgeTimestamp = value; } }


		[DataMember(IsRequired = false)]
		public String ContentFilename { get { return _contentFilename; } set { _contentFilename = value; } }


		[DataMember(IsRequired = true)]
		public Boolean Updated { get { return _updated; } set { _updated = value; } }


		[DataMember(IsRequired = true)]
		public Int64 Id { get { return _id; } set { _id = value; } }


		[DataMember(IsRequired = true)]
		public String UniqueIdentifier { get { return _uniqueIdentifier; } set { _uniqueIdentifier = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<Int64> OutboxItemRecipientsId { get { return _outboxItemRecipientsId; } set { _outboxItemRecipientsId = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<Int64> OutboxItemSenderId { get { return _outboxItemSenderId; } set { _outboxItemSenderId = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<Int64> InboxItemRecipientsId { get { return _inboxItemRecipientsId; } set { _inboxItemRecipientsId = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<Int64> InboxItemSenderId { get { return _inboxItemSenderId; } set { _inboxItemSenderId = value; } }


		[DataMember(IsRequired = true)]
		public Int32 VersionNumber { get { return _versionNumber; } set { _versionNumber = value; } }


		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}



namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated {


	/// <summary>
	/// Envelope payload: the content is a string in ContentData, together with its content type, an
	/// optional class name and a priority, plus optional company and user codes.
	/// </summary>
	[DataContract(Namespace = "http://www.alnedex.example/commonlibrary/Communications")]
	[Serializable]
	public class CommunicationEnvelopeContentDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private Guid _globalIdentifier;
		private String _companyCode;
		private String _userCode;
		private ContentTypeDataContract _contentType;
		/// <summary>
		/// Nullable&lt;ContentTypeDataContract&gt; compiles only because ContentTypeDataContract is
		/// a value type. So ContentType can never be null and always sends a value, while
		/// OriginalContentType may be absent.
		/// </summary>
		private Nullable<ContentTypeDataContract> _originalContentType;
		private String _contentClassName;
		/// <summary>
		/// String-typed, so whatever the content is, it has to be represented as text before being
		/// set here.
		/// </summary>
		private String _contentData;
		/// <summary>
		/// Required and not nullable, so every envelope that deserializes successfully has a
		/// priority element.
		/// </summary>
		private ItemPriorityDataContract _priority;

		[System.NonSerialized]
		private ExtensionDataObject _extensionDataField;


		[DataMember(IsRequired = true)]
		public Guid GlobalIdentifier { get { return _globalIdentifier; } set { _globalIdentifier = value; } }


		[DataMember(IsRequired = false)]
		public String CompanyCode { get { return _companyCode; } set { _companyCode = value; } }


		[DataMember(IsRequired = false)]
		public String UserCode { get { return _userCode; } set { _userCode = value; } }


		[DataMember(IsRequired = true)]
		public ContentTypeDataContract ContentType { get { return _contentType; } set { _contentType = value; } }


		[DataMember(IsRequired = false)]
		public Nullable<ContentTypeDataContract> OriginalContentType { get { return _originalContentType; } set { _originalContentType = value; } }


		[DataMember(IsRequired = false)]
		public String ContentClassName { get { return _contentClassName; } set { _contentClassName = value; } }


		[DataMember(IsRequired = true)]
		public String ContentData { get { return _contentData; } set { _contentData = value; } }


		[DataMember(IsRequired = true)]
		public ItemPriorityDataContract Priority { get { return _priority; } set { _priority = value; } }


		/// <summary>
		/// As on the other contracts, extension data is kept out of runtime serialization by the
		/// NonSerialized field and round-trips only through the data contract serializer.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
