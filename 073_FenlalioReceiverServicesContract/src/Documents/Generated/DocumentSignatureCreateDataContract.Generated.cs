// Generated.cs Class "DocumentSignatureCreateDataContractGenerated"
namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Links a signature file to an optional document role signature list. SignatureFileId and Id
	/// are required; DocumentRoleSignatureListId is not. Wire order is DocumentRoleSignatureListId,
	/// Id, SignatureFileId.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Documents")]
	public class DocumentSignatureCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _signatureFileId;
		private long _id;
		/// <summary>
		/// The field is nullable, so the absence of a link is null rather than 0.
		/// </summary>
		private long? _documentRoleSignatureListId;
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

		/// <summary>
		/// Optional on read: an omitted element leaves the value null. A null value is written as a
		/// nil element, since EmitDefaultValue stays true.
		/// </summary>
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
		public DocumentSignatureCreateDataContractGenerated()
		{
		}
	}
}
