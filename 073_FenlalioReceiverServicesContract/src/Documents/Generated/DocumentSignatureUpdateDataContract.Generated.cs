// Generated.cs Class "DocumentSignatureUpdateDataContractGenerated"
namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// The update form of a document signature: the create members plus a required VersionNumber.
	/// Through DocumentSignatureUpdateDataContract, it is the update type argument of
	/// DocumentSignatureCUDListDataContract. Wire order: DocumentRoleSignatureListId, Id,
	/// SignatureFileId, VersionNumber.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Documents")]
	public class DocumentSignatureUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _signatureFileId;
		private long _id;
		private long? _documentRoleSignatureListId;
		/// <summary>
		/// An int that defaults to 0 and is only stored and returned; nothing here compares or
		/// changes it.
		/// </summary>
		private int _versionNumber;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[DataMember(IsRequired=true)]
		public string SignatureFileId
		{
			get
			{
				return this._signatureFileId;
			}
			set
			{
				this._signatureFileId = value;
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

		[DataMember(IsRequired=false)]
		public long? DocumentRoleSignatureListId
		{
			get
			{
				return this._documentRoleSignatureListId;
			}
			set
			{
				this._documentRoleSignatureListId = value;
			}
		}

		/// <summary>
		/// VersionNumber is required on read, so a message without it fails, even though the
		/// DocumentRoleSignatureListId beside it may be left out.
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
		public DocumentSignatureUpdateDataContractGenerated()
		{
		}
	}
}
