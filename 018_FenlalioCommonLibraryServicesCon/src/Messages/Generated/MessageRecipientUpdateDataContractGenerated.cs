/*
 * Defines the shape of a message recipient for update through the DataContractSerializer. It
 * carries the five members of MessageRecipientDataContractGenerated plus VersionNumber, all six
 * required. An incoming message missing any element throws during deserialization. Fields pass
 * through their accessors unchanged, and unknown elements are preserved in ExtensionData for
 * writing back.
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
	/// Container for MessageRecipientUpdate objects
	///</summary>
	
	[Serializable]
	[DataContract( Namespace = "http://contracts.example/commonlibrary/Messages")]
	public class MessageRecipientUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract
		, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Private Vars
		/// <summary>
		/// Required enforces presence only, so a string member can still arrive as null from a nil
		/// element.
		/// </summary>
		private string _messageBoxUniqueIdentifier;
		private string _friendlyname;
		private string _companyCode;
		private long _id;
		private long _messageRecipientsId;
		/// <summary>
		/// The one field not also present in MessageRecipientDataContractGenerated.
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

		[DataMember(IsRequired = true)]
		public long MessageRecipientsId { 
			get { return this._messageRecipientsId; }
			set { this._messageRecipientsId = value; }
        }

		/// <summary>
		/// Required, so an update that omits VersionNumber fails at deserialization instead of
		/// defaulting to 0.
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
