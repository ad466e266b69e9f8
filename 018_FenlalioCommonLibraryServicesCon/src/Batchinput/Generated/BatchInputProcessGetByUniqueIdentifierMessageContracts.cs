/*
 * Defines the request and response messages for reading a batch input process by a unique
 * identifier string. The request sends that string and an optional audit-fields switch. The
 * response returns one BatchInputProcessDataContract rather than a list. Each message is a base
 * class with fields and body-member properties plus a derived class that forwards constructors.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class BatchInputProcessGetByUniqueIdentifierRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Sent as given, because this class does not reject a null or empty identifier.
		/// </summary>
		private string _uniqueIdentifier;
		
		/// <summary>
		/// Nullable, so the switch travels as true, false, or null when the caller never set it.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so outside code must build the request with an IRequestCaller or a
		/// RequestMessageInfo for the base class.
		/// </summary>
		protected BatchInputProcessGetByUniqueIdentifierRequestMessageGenerated()
		{
		}

		public BatchInputProcessGetByUniqueIdentifierRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public BatchInputProcessGetByUniqueIdentifierRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		/// <summary>
		/// Body element names follow the property names, so renaming a property changes the message
		/// on the wire.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string UniqueIdentifier
		{
			get
			{
				return this._uniqueIdentifier;
			}
			set
			{
				this._uniqueIdentifier = value;
			}
		}

		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> GetAuditFields
		{
			get
			{
				return this._getAuditFields;
			}
			set
			{
				this._getAuditFields = value;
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
	
	[System.ServiceModel.MessageContract()]
	public partial class BatchInputProcessGetByUniqueIdentifierResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// A single object, not a list; the property returns null until it is set.
		/// </summary>
		private BatchInputProcessDataContract _queryResult;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public BatchInputProcessDataContract QueryResult
		{
			get
			{
				return this._queryResult;
			}
			set
			{
				this._queryResult = value;
			}
		}
		
		/// <summary>
		/// This property has no MessageBodyMember, so it is not a body part; it only satisfies
		/// IExtensibleDataObject.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
	[System.ServiceModel.MessageContractAttribute()]
	public partial class BatchInputProcessGetByUniqueIdentifierRequestMessage : Generated.BatchInputProcessGetByUniqueIdentifierRequestMessageGenerated
	{
		
		/// <summary>
		/// Forwards to the protected base constructor and keeps the rule that public creation needs
		/// caller information.
		/// </summary>
		protected BatchInputProcessGetByUniqueIdentifierRequestMessage()
		{
		}
		
		public BatchInputProcessGetByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public BatchInputProcessGetByUniqueIdentifierRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
	
	[System.ServiceModel.MessageContractAttribute()]
	public partial class BatchInputProcessGetByUniqueIdentifierResponseMessage : Generated.BatchInputProcessGetByUniqueIdentifierResponseMessageGenerated
	{
		
		/// <summary>
		/// Public and parameterless, so a response can be created empty and filled in.
		/// </summary>
		public BatchInputProcessGetByUniqueIdentifierResponseMessage()
		{
		}
	}
}
