// Generated.cs Class "FenlalioReceiverPackageSenderUpdateDataContractGenerated"
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Differs from the create form only by VersionNumber. Through their subclasses, the create
	/// form and this update form are the two type arguments of
	/// FenlalioReceiverPackageSenderCUDListDataContract.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Core")]
	public class FenlalioReceiverPackageSenderUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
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
		/// Defaults to 0 until set. It is sent as it stands; nothing here checks or increments it.
		/// </summary>
		private int _versionNumber;
		/// <summary>
		/// This is the only field left out of field-based serialization; such formatters write
		/// every other private field, including _versionNumber.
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
		/// PartyUniqueIdentifier, PartyExternalId, PartyExternalIdType, PartyCountry and
		/// SenderUserCode are required here just as on create, so an update must resend them even
		/// when they are unchanged.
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

		/// <summary>
		/// VersionNumber is required on read even when its value is 0. In the alphabetical wire
		/// order it comes last, after SenderUserCode.
		/// </summary>
		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get
			{
				return this._versionNumber;
			}
			set
			{
				this._versionNumber = value;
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
		public FenlalioReceiverPackageSenderUpdateDataContractGenerated()
		{
		}
	}
}
