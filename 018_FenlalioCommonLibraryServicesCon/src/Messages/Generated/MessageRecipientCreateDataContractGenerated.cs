/*
 * Defines the shape of a message recipient for creation, sent through the DataContractSerializer.
 * All five data members are required, so an incoming message lacking any element throws during
 * deserialization. Accessors store and return their fields unchanged. Unknown elements are kept in
 * ExtensionData and written back on the next serialization.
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
	/// Container for MessageRecipientCreate objects
	///</summary>
	
	[Serializable]
	[DataContract( Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageRecipientCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract
		, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Private Vars
		/// <summary>
		/// Required checks only that the element is present, so a string member can still arrive as
		/// null when it is sent as a nil element.
		/// </summary>
		private string _messageBoxUniqueIdentifier;
		private string _friendlyname;
		private string _companyCode;
		/// <summary>
		/// A long has no null, so requiring the element is what stops an absent Id from becoming 0.
		/// </summary>
		private long _id;
		private long _messageRecipientsId;
		/// <summary>
		/// Excluded from binary serialization, because ExtensionDataObject is not marked
		/// serializable.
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
		/// Non-nullable here, whereas MessageReadersId on the reader contracts is nullable and
		/// optional.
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
