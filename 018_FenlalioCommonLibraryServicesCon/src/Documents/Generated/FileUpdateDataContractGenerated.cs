/*
 * Carries one file's update data across a WCF data contract: its name, identifiers, description,
 * three hash strings, storage, state and version. Each property reads or writes its backing field
 * with no checks, so null strings and negative ids pass through unchanged. Name, Hash, Storage,
 * State, Id, DocumentFileId and VersionNumber are IsRequired, so DataContractSerializer rejects
 * incoming XML that lacks any of them; the other members may be omitted.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[Serializable]
	[DataContractAttribute(Namespace = "http://www.docservice.example/commonlibrary/Documents")]
	public class FileUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _name;
		private string _fileId;
		private string _description;
		private string _hash;
		private string _hashSha1;
		private string _hashSha2;
		/// <summary>
		/// Nullable, so an unset SHA2 type stays null rather than taking the enum's default value.
		/// </summary>
		private SHA2TypeDataContract? _sHA2Type;
		private string _storage;
		private FileStateDataContract _state;
		private long _id;
		private long _documentFileId;
		private int _versionNumber;
		/// <summary>
		/// NonSerialized keeps the [Serializable] binary path from serializing the extension data,
		/// which the data contract path reaches through the ExtensionData property instead.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[DataMemberAttribute(IsRequired = true)]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{ 
				_name = value;
			}
		}
		[DataMemberAttribute(IsRequired = false)]
		public string FileId
		{
			get
			{
				return _fileId;
			}
			set
			{ 
				_fileId = value;
			}
		}
		[DataMemberAttribute(IsRequired = false)]
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{ 
				_description = value;
			}
		}
		[DataMemberAttribute(IsRequired = true)]
		public string Hash
		{
			get
			{
				return _hash;
			}
			set
			{ 
				_hash = value;
			}
		}
		[DataMemberAttribute(IsRequired = false)]
		public string HashSha1
		{
			get
			{
				return _hashSha1;
			}
			set
			{ 
				_hashSha1 = value;
			}
		}
		[DataMemberAttribute(IsRequired = false)]
		public string HashSha2
		{
			get
			{
				return _hashSha2;
			}
			set
			{ 
				_hashSha2 = value;
			}
		}
		[DataMemberAttribute(IsRequired = false)]
		public SHA2TypeDataContract? SHA2Type
		{
			get
			{
				return _sHA2Type;
			}
			set
			{ 
				_sHA2Type = value;
			}
		}
		[DataMemberAttribute(IsRequired = true)]
		public string Storage
		{
			get
			{
				return _storage;
			}
			set
			{ 
				_storage = value;
			}
		}
		[DataMemberAttribute(IsRequired = true)]
		public FileStateDataContract State
		{
			get
			{
				return _state;
			}
			set
			{ 
				_state = value;
			}
		}
		/// <summary>
		/// Id, DocumentFileId and VersionNumber are plain value types, so an instance that never
		/// sets them sends 0.
		/// </summary>
		[DataMemberAttribute(IsRequired = true)]
		public long Id
		{
			get
			{
				return _id;
			}
			set
			{ 
				_id = value;
			}
		}
		[DataMemberAttribute(IsRequired = true)]
		public long DocumentFileId
		{
			get
			{
				return _documentFileId;
			}
			set
			{ 
				_documentFileId = value;
			}
		}
		[DataMemberAttribute(IsRequired = true)]
		public int VersionNumber
		{
			get
			{
				return _versionNumber;
			}
			set
			{ 
				_versionNumber = value;
			}
		}
		/// <summary>
		/// Holds elements that this contract does not declare, so they survive a read-then-write
		/// round trip.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
		{
			get
			{
				return _extensionDataField;
			}
			set
			{ 
				_extensionDataField = value;
			}
		}
		
		public FileUpdateDataContractGenerated()
		{
		}
	}
}
