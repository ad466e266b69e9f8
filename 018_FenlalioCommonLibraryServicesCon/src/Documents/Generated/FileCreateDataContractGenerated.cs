/*
 * Data contract describing a file to be created: a name, ids, a description, hash strings, a
 * storage value and a state. FileCreateDataContract derives from it and names the contract
 * FileCreate, and FileCUDListDataContract pairs that type with FileUpdateDataContract as a create
 * and update list. Properties only store and return their fields. Required members are checked
 * only when an incoming message is deserialized.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	/// <summary>
	/// DataContract generated for Documents.FileCreate
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace = "http://www.contracts-vendor.example/commonlibrary/Documents")]
	public class FileCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		#region Variables 

		private string _name;
		/// <summary>
		/// Optional here, unlike FileId in DocumentUpdateDataContractGenerated, where it is
		/// required.
		/// </summary>
		private string _fileId;
		private string _description;
		/// <summary>
		/// Hash is required, while HashSha1, HashSha2 and SHA2Type are optional and may stay null.
		/// </summary>
		private string _hash;
		private string _hashSha1;
		private string _hashSha2;
		/// <summary>
		/// Nullable, so an absent SHA2Type is null rather than the first value of its type.
		/// </summary>
		private SHA2TypeDataContract? _sHA2Type;
		private string _storage;
		private FileStateDataContract _state;
		/// <summary>
		/// Both ids are required longs and are sent as 0 when unset.
		/// </summary>
		private long _id;
		private long _documentFileId;

		#endregion
	
	    #region Properties 

		[DataMember(IsRequired=true)]
		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		[DataMember(IsRequired=false)]
		public string FileId
		{
			get { return this._fileId; }
			set { this._fileId = value; }
		}

		[DataMember(IsRequired=false)]
		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		[DataMember(IsRequired=true)]
		public string Hash
		{
			get { return this._hash; }
			set { this._hash = value; }
		}

		[DataMember(IsRequired=false)]
		public string HashSha1
		{
			get { return this._hashSha1; }
			set { this._hashSha1 = value; }
		}

		[DataMember(IsRequired=false)]
		public string HashSha2
		{
			get { return this._hashSha2; }
			set { this._hashSha2 = value; }
		}

		[DataMember(IsRequired=false)]
		public SHA2TypeDataContract? SHA2Type
		{
			get { return this._sHA2Type; }
			set { this._sHA2Type = value; }
		}

		[DataMember(IsRequired=true)]
		public string Storage
		{
			get { return this._storage; }
			set { this._storage = value; }
		}

		[DataMember(IsRequired=true)]
		public FileStateDataContract State
		{
			get { return this._state; }
			set { this._state = value; }
		}

		[DataMember(IsRequired=true)]
		public long Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		[DataMember(IsRequired=true)]
		public long DocumentFileId
		{
			get { return this._documentFileId; }
			set { this._documentFileId = value; }
		}

		#endregion
		#region IExtensibleDataObject Members 

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
