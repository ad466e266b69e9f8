/*
 * Holds the fields a client sends to create a file receiver as a serializable data contract. Each
 * property is a plain get and set over its private field, with no checks. The DataMember flags
 * mark Name, Hash, Storage and Id as required and the rest as optional, so deserialization fails
 * when a required member is absent. IExtensibleDataObject lets members the contract doesn't know
 * be kept in ExtensionData and written back out.
 */
namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System;
	using System.ComponentModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Common;

	[System.SerializableAttribute]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/vortalreceiver/Documents")]
	public class FileReceiverCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _name;

		private string _fileId;

		private string _description;

		private string _hash;

		private string _hashSha1;

		private string _hashSha2;

		/// <summary>
		/// Nullable, so an absent hash type stays null instead of becoming the enum's first value.
		/// </summary>
		private System.Nullable<SHA2TypeDataContract> _sHA2Type;

		private string _storage;

		private long _id;

		/// <summary>
		/// NonSerialized keeps extension data out of formatter serialization driven by the
		/// Serializable attribute; the data contract serializer reaches it through ExtensionData
		/// instead.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<SHA2TypeDataContract> SHA2Type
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

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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

		/// <summary>
		/// Required even on the create form, matching the adapter, which copies Id into create
		/// contracts.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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

		/// <summary>
		/// Not a DataMember; the data contract serializer fills and reads it through the
		/// IExtensibleDataObject interface.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
	}
}
