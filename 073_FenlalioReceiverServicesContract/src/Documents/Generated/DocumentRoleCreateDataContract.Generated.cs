// Generated.cs Class "DocumentRoleCreateDataContractGenerated"
namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// Carries a document reference with its role: DocName, DocId, IsEncrypted, Role and Id, every
	/// one required on read. The contract name is the class name unless a subclass such as
	/// DocumentRoleCreateDataContract sets one. Members go on the wire alphabetically: DocId,
	/// DocName, Id, IsEncrypted, Role.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Documents")]
	public class DocumentRoleCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _docName;
		private string _docId;
		/// <summary>
		/// A bool has no null, so a missing IsEncrypted element cannot fall back to false; it fails
		/// deserialization.
		/// </summary>
		private bool _isEncrypted;
		private string _role;
		private long _id;
		/// <summary>
		/// Field-based formatters skip this field; unknown elements are kept only through
		/// IExtensibleDataObject.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[DataMember(IsRequired=true)]
		public string DocName
		{
			get
			{
				return this._docName;
			}
			set
			{
				this._docName = value;
			}
		}

		[DataMember(IsRequired=true)]
		public string DocId
		{
			get
			{
				return this._docId;
			}
			set
			{
				this._docId = value;
			}
		}

		[DataMember(IsRequired=true)]
		public bool IsEncrypted
		{
			get
			{
				return this._isEncrypted;
			}
			set
			{
				this._isEncrypted = value;
			}
		}

		[DataMember(IsRequired=true)]
		public string Role
		{
			get
			{
				return this._role;
			}
			set
			{
				this._role = value;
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
		public DocumentRoleCreateDataContractGenerated()
		{
		}
	}
}
