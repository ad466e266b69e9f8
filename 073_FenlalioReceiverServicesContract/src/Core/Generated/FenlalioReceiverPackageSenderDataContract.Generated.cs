// Generated.cs Class "FenlalioReceiverPackageSenderDataContractGenerated"
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Holds the same eight data members as the create form, here as the sender shape that
	/// FenlalioReceiverPackageUpdateDataContractGenerated.From carries. Its wire name comes from
	/// the FenlalioReceiverPackageSenderDataContract subclass. Wire order is alphabetical: Id,
	/// PartyCountry, PartyExternalId, PartyExternalIdType, PartyName, PartyUniqueIdentifier,
	/// SenderEmail, SenderUserCode.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Core")]
	public class FenlalioReceiverPackageSenderDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
		/// Field-based serialization leaves this field out. The data it keeps, elements this
		/// contract does not define, survive only a DataContractSerializer round trip.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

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

		/// <summary>
		/// This member is required on read. A missing element fails deserialization of the whole
		/// sender, and so of an enclosing package update as well.
		/// </summary>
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

		/// <summary>
		/// SenderEmail is optional, so readers accept messages that omit it and leave the field
		/// null.
		/// </summary>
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
		public FenlalioReceiverPackageSenderDataContractGenerated()
		{
		}
	}
}
