/*
 * Defines the wire shape of a message recipient for the DataContractSerializer. It has the same
 * five members as the create variant, and every one is required, so a message missing any element
 * fails to deserialize. Each property just stores and returns its field, and no value is validated
 * here. ExtensionData carries unknown elements through a round trip.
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
	/// Container for MessageRecipient objects
	///</summary>
	
	[Serializable]
	[DataContract( Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageRecipientDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract
		, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Private Vars
		/// <summary>
		/// Required means the element must be present, and the value may still deserialize as null
		/// from a nil element.
		/// </summary>
		private string _messageBoxUniqueIdentifier;
		private string _friendlyname;
		private string _companyCode;
		/// <summary>
		/// Both long fields have no null, so the required flag keeps an absent value from reading
		/// as 0.
		/// </summary>
		private long _id;
		private long _messageRecipientsId;
		/// <summary>
		/// Not part of binary serialization, since ExtensionDataObject is not marked serializable.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Public Properties

	[DataMember(IsRequired = true)]
		public string MessageBoxUniqueIdentifier { 
			get { return this._messageBoxUniqueIdentifier; }
			set { this._messageBoxUniqueIdentifier = value; }
        }

		[DataMember(IsRequired = true)]
		public string Friendlyname { 
			get { return this._friendlyname; }
			set { this._friendlyname = value; }
        }

		[DataMember(IsRequired = true)]
		public string CompanyCode { 
			get { return this._companyCode; }
			set { this._companyCode = value; }
        }

		[DataMember(IsRequired = true)]
		public long Id { 
			get { return this._id; }
			set { this._id = value; }
        }

		/// <summary>
		/// Required and non-nullable, unlike MessageReadersId on the reader contracts.
		/// </summary>
		[DataMember(IsRequired = true)]
		public long MessageRecipientsId { 
			get { return this._messageRecipientsId; }
			set { this._messageRecipientsId = value; }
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
