// Generated.cs Class "DocumentRoleUpdateDataContractGenerated"
namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
	using System;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;

	/// <summary>
	/// The update form of a document role: the five role members plus VersionNumber, all required
	/// on read. Through its subclass DocumentRoleUpdateDataContract, it is the update type argument
	/// of DocumentRoleCUDListDataContract. Wire order: DocId, DocName, Id, IsEncrypted, Role,
	/// VersionNumber.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Documents")]
	public class DocumentRoleUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		private string _docName;
		private string _docId;
		private bool _isEncrypted;
		private string _role;
		private long _id;
		/// <summary>
		/// Starts at 0. This class only stores the value the caller sets and sends it unchanged.
		/// </summary>
		private int _versionNumber;
		/// <summary>
		/// This field is the one piece of state that field-based formatters skip.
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

		/// <summary>
		/// VersionNumber is required like every member here, so an update without a VersionNumber
		/// element fails deserialization instead of reading as 0.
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
		public DocumentRoleUpdateDataContractGenerated()
		{
		}
	}
}
