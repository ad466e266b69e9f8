/*
 * Defines the wire shape of a message queue item for exchange through the DataContractSerializer.
 * Seven private fields back seven read/write properties with no logic, so whatever a caller sets
 * is exactly what is serialized. Only Id is a required member. Every other member may be absent
 * from incoming XML, and it then keeps its default, which is null for the strings and the nullable
 * values. Elements this class does not know are held in ExtensionData, so they survive a
 * read-then-write round trip. The contract has no Name of its own, so MessageQueueItemDataContract
 * derives from it and fixes the name.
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
	/// Container for MessageQueueItem objects
	///</summary>
	
	[Serializable]
	[DataContract( Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageQueueItemDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract
		, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Private Vars
		/// <summary>
		/// Nullable, so an absent Type element deserializes to null rather than to the type's
		/// default value.
		/// </summary>
		private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MessageQueueTypeDataContract> _type;
		private string _data;
		/// <summary>
		/// Null means no counter was sent, while 0 is a counter value that was sent.
		/// </summary>
		private Nullable<int> _retryCounter;
		private string _userCode;
		private string _companyCode;
		private string _application;
		private long _id;
		/// <summary>
		/// Keeps the extension data out of binary serialization, since ExtensionDataObject is not
		/// marked serializable.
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

		/// <summary>
		/// Required, so a message with no Id element fails to deserialize instead of silently
		/// yielding 0.
		/// </summary>
		[DataMember(IsRequired = true)]
		public long Id { 
			get { return this._id; }
			set { this._id = value; }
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
