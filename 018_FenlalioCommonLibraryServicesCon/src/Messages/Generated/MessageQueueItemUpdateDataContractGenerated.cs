/*
 * Defines the wire shape of a message queue item update for the DataContractSerializer. It has the
 * same seven members as MessageQueueItemDataContractGenerated and adds VersionNumber, each backed
 * by a plain field with pass-through accessors. Id and VersionNumber are the only required
 * members. The optional ones come through as null when they are absent. Unknown incoming elements
 * are parked in ExtensionData and written back out on the next serialization, so the contract can
 * change without losing data between versions.
 */
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Web;
using System.Web.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{ 
	///<summary>
	/// Container for MessageQueueItemUpdate objects
	///</summary>
	
	[Serializable]
	[DataContract( Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageQueueItemUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract
		, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Private Vars
		/// <summary>
		/// Nullable, so an update that omits Type deserializes to null, which is distinct from the
		/// type's default value.
		/// </summary>
		private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract> _type;
		private string _data;
		/// <summary>
		/// Null when the element is absent and 0 when a zero was sent, so the two cases can be told
		/// apart.
		/// </summary>
		private Nullable<int> _retryCounter;
		private string _userCode;
		private string _companyCode;
		private string _application;
		private long _id;
		/// <summary>
		/// The only field not also present in MessageQueueItemDataContractGenerated.
		/// </summary>
		private int _versionNumber;
		/// <summary>
		/// Excluded from binary serialization because ExtensionDataObject is not marked
		/// serializable.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Public Properties

	[DataMember(IsRequired = false)]
		public Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract> Type { 
			get { return this._type; }
			set { this._type = value; }
        }

		[DataMember(IsRequired = false)]
		public string Data { 
			get { return this._data; }
			set { this._data = value; }
        }

		[DataMember(IsRequired = false)]
		public Nullable<int> RetryCounter { 
			get { return this._retryCounter; }
			set { this._retryCounter = value; }
        }

		[DataMember(IsRequired = false)]
		public string UserCode { 
			get { return this._userCode; }
			set { this._userCode = value; }
        }

		[DataMember(IsRequired = false)]
		public string CompanyCode { 
			get { return this._companyCode; }
			set { this._companyCode = value; }
        }

		[DataMember(IsRequired = false)]
		public string Application { 
			get { return this._application; }
			set { this._application = value; }
        }

		[DataMember(IsRequired = true)]
		public long Id { 
			get { return this._id; }
			set { this._id = value; }
        }

		/// <summary>
		/// Required like Id, so an update with no VersionNumber element throws during
		/// deserialization rather than arriving as 0.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int VersionNumber { 
			get { return this._versionNumber; }
			set { this._versionNumber = value; }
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

		#endregion
	}
}
