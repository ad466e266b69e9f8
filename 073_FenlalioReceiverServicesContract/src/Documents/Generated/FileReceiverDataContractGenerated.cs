/*
 * Carries a file receiver as returned by the service, with the same fields as the create contract
 * and the same required and optional flags. Properties only store and return their backing fields.
 * Instances are the source that DocumentsServiceContractsAdapter copies into create and update
 * contracts, field by field. Through IExtensibleDataObject, members the contract doesn't know
 * survive deserialization in ExtensionData and are written back when the object is serialized
 * again.
 */
namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System;
	using System.ComponentModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Common;

	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/vortalreceiver/Documents")]
	public class FileReceiverDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _name;

		private string _fileId;

		private string _description;

		private string _hash;

		private string _hashSha1;

		private string _hashSha2;

		/// <summary>
		/// Nullable, so a read contract can report that no hash type is set.
		/// </summary>
		private System.Nullable<SHA2TypeDataContract> _sHA2Type;

		private string _storage;

		private long _id;

		/// <summary>
		/// Excluded from formatter serialization; the data contract serializer handles this data
		/// through the ExtensionData property.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Name, Hash, Storage and Id are the required members; FileId, Description, HashSha1,
		/// HashSha2 and SHA2Type may be absent from the message.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string FileId
		{
			get
			{
				return this._fileId;
			}
			set
			{
				this._fileId = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string Hash
		{
			get
			{
				return this._hash;
			}
			set
			{
				this._hash = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string HashSha1
		{
			get
			{
				return this._hashSha1;
			}
			set
			{
				this._hashSha1 = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public string HashSha2
		{
			get
			{
				return this._hashSha2;
			}
			set
			{
				this._hashSha2 = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
		public System.Nullable<SHA2TypeDataContract> SHA2Type
		{
			get
			{
				return this._sHA2Type;
			}
			set
			{
				this._sHA2Type = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public string Storage
		{
			get
			{
				return this._storage;
			}
			set
			{
				this._storage = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
		/// Not marked as a DataMember; it is reached through IExtensibleDataObject so that unknown
		/// members can be kept on round trips.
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
