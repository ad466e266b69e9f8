/*
 * Holds the fields sent to update a file receiver, matching the create contract and adding a
 * required VersionNumber. Each property stores and returns its backing field without checks. The
 * adapter fills VersionNumber from the read contract, so an update carries the version the client
 * last read. As with the other file receiver contracts, unknown incoming members are kept in
 * ExtensionData via IExtensibleDataObject.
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
	public class FileReceiverUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _name;

		private string _fileId;

		private string _description;

		private string _hash;

		private string _hashSha1;

		private string _hashSha2;

		/// <summary>
		/// Nullable, so the update can leave the hash type unset instead of sending the enum's
		/// default.
		/// </summary>
		private System.Nullable<SHA2TypeDataContract> _sHA2Type;

		private string _storage;

		private long _id;

		/// <summary>
		/// An int that defaults to 0 when never assigned; because the member is required, it must
		/// be present in incoming messages.
		/// </summary>
		private int _versionNumber;

		/// <summary>
		/// Kept out of formatter serialization; the data contract serializer reaches it through
		/// ExtensionData.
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
		/// The one member the update contract adds over the create contract.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
