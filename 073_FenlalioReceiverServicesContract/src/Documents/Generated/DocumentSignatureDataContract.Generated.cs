// Generated.cs Class "DocumentSignatureDataContractGenerated"
namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Has the same three members as the create form, as the plain DocumentSignature shape; its
	/// contract name comes from DocumentSignatureDataContract. Wire order:
	/// DocumentRoleSignatureListId, Id, SignatureFileId.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Documents")]
	public class DocumentSignatureDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _signatureFileId;
		private long _id;
		private long? _documentRoleSignatureListId;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// SignatureFileId is required on read: a signature without this element fails with a
		/// SerializationException, while an empty string is accepted.
		/// </summary>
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
		/// This member is optional and nullable, so readers can tell an absent link (null) from any
		/// list id, including 0.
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
		public DocumentSignatureDataContractGenerated()
		{
		}
	}
}
