/*
 * Defines the shape of a message reader entry for update through the DataContractSerializer. It
 * carries the same members as MessageReaderDataContractGenerated plus VersionNumber. ReadDate,
 * MessageState, Id and VersionNumber are required, so an incoming message missing any of them
 * throws during deserialization. The optional codes and MessageReadersId default to null. Fields
 * are exposed without logic, and unknown elements are preserved in ExtensionData.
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
	/// Container for MessageReaderUpdate objects
	///</summary>
	
	[Serializable]
	[DataContract( Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageReaderUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract
		, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Private Vars
		private string _companyCode;
		private string _userCode;
		/// <summary>
		/// DateTime has no null, so without IsRequired an absent ReadDate would come through as
		/// DateTime.MinValue.
		/// </summary>
		private DateTime _readDate;
		private MessageStateDataContract _messageState;
		private long _id;
		/// <summary>
		/// Nullable and optional, so null and 0 stay distinct.
		/// </summary>
		private Nullable<long> _messageReadersId;
		/// <summary>
		/// The one field not also present in MessageReaderDataContractGenerated.
		/// </summary>
		private int _versionNumber;
		/// <summary>
		/// Kept out of binary serialization, since ExtensionDataObject is not marked serializable.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Public Properties

	[DataMember(IsRequired = false)]
		public string CompanyCode { 
			get { return this._companyCode; }
			set { this._companyCode = value; }
        }

		[DataMember(IsRequired = false)]
		public string UserCode { 
			get { return this._userCode; }
			set { this._userCode = value; }
        }

		[DataMember(IsRequired = true)]
		public DateTime ReadDate { 
			get { return this._readDate; }
			set { this._readDate = value; }
        }

		[DataMember(IsRequired = true)]
		public MessageStateDataContract MessageState { 
			get { return this._messageState; }
			set { this._messageState = value; }
        }

		[DataMember(IsRequired = true)]
		public long Id { 
			get { return this._id; }
			set { this._id = value; }
        }

		[DataMember(IsRequired = false)]
		public Nullable<long> MessageReadersId { 
			get { return this._messageReadersId; }
			set { this._messageReadersId = value; }
        }

		/// <summary>
		/// Required, so an update that omits VersionNumber is rejected at deserialization instead
		/// of arriving as 0.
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
