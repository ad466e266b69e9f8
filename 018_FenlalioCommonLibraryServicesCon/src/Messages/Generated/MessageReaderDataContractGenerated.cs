/*
 * Defines the wire shape of a message reader entry for the DataContractSerializer. Each of its six
 * data members is a field with pass-through accessors, so no value is checked or changed on the
 * way in or out. ReadDate, MessageState and Id must be present in incoming XML, or deserialization
 * throws. The two codes and MessageReadersId are optional and stay null when absent. ExtensionData
 * keeps unknown elements for round-tripping.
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
	/// Container for MessageReader objects
	///</summary>
	
	[Serializable]
	[DataContract( Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageReaderDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract
		, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Private Vars
		private string _companyCode;
		private string _userCode;
		/// <summary>
		/// Not nullable, so the required flag on ReadDate is what stops an absent date from
		/// defaulting to DateTime.MinValue.
		/// </summary>
		private DateTime _readDate;
		private MessageStateDataContract _messageState;
		private long _id;
		/// <summary>
		/// Optional and nullable, so null means the element was not sent.
		/// </summary>
		private Nullable<long> _messageReadersId;
		/// <summary>
		/// Excluded from binary serialization because ExtensionDataObject is not marked
		/// serializable.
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

		/// <summary>
		/// Required, so a message lacking Id fails to deserialize rather than carrying 0.
		/// </summary>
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
