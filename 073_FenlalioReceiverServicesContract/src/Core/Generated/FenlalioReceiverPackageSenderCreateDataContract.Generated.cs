// Generated.cs Class "FenlalioReceiverPackageSenderCreateDataContractGenerated"
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Carries the fields for creating a package sender. With no Name on the DataContract
	/// attribute, the contract name is the class name, so the
	/// FenlalioReceiverPackageSenderCreateDataContract subclass sets the wire name. Members have no
	/// Order, so DataContractSerializer writes them alphabetically by property name, not in
	/// declaration order.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Core")]
	public class FenlalioReceiverPackageSenderCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _partyExternalId;
		private string _partyExternalIdType;
		private string _partyUniqueIdentifier;
		private string _partyName;
		private string _partyCountry;
		private string _senderUserCode;
		private string _senderEmail;
		private long _id;
		/// <summary>
		/// This field is marked NonSerialized, so [Serializable]-based formatters skip it.
		/// DataContractSerializer fills ExtensionData through IExtensibleDataObject instead.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// IsRequired=true makes DataContractSerializer throw a SerializationException when the
		/// element is absent on read. A null string is still written, as a nil element.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string PartyExternalId
		{
			get
			{
				return this._partyExternalId;
			}
			set
			{
				this._partyExternalId = value;
			}
		}

		[DataMember(IsRequired=true)]
		public string PartyExternalIdType
		{
			get
			{
				return this._partyExternalIdType;
			}
			set
			{
				this._partyExternalIdType = value;
			}
		}

		[DataMember(IsRequired=true)]
		public string PartyUniqueIdentifier
		{
			get
			{
				return this._partyUniqueIdentifier;
			}
			set
			{
				this._partyUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// This member is optional: a message without PartyName deserializes with the field left
		/// null.
		/// </summary>
		[DataMember(IsRequired=false)]
		public string PartyName
		{
			get
			{
				return this._partyName;
			}
			set
			{
				this._partyName = value;
			}
		}

		[DataMember(IsRequired=true)]
		public string PartyCountry
		{
			get
			{
				return this._partyCountry;
			}
			set
			{
				this._partyCountry = value;
			}
		}

		[DataMember(IsRequired=true)]
		public string SenderUserCode
		{
			get
			{
				return this._senderUserCode;
			}
			set
			{
				this._senderUserCode = value;
			}
		}

		[DataMember(IsRequired=false)]
		public string SenderEmail
		{
			get
			{
				return this._senderEmail;
			}
			set
			{
				this._senderEmail = value;
			}
		}

		/// <summary>
		/// Id is required even though a long defaults to 0, so a sender must send an Id element.
		/// With EmitDefaultValue at its default, a value of 0 is written too.
		/// </summary>
		[DataMember(IsRequired=true)]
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

		public ExtensionDataObject ExtensionData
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
		/// <summary>
		/// Default constructor
		/// </summary>
		public FenlalioReceiverPackageSenderCreateDataContractGenerated()
		{
		}
	}
}
