/*
 * Defines the request and response messages of a company-services query. The request wraps one
 * VSAGetCompanyServicesQueryParametersDataContract as its only body part. The response returns a
 * list of VSAGetCompanyServicesQueryResultSetDataContract rows. The filter fields and the row
 * fields therefore travel inside those data contracts rather than as separate message parts. Each
 * message is a base class holding the fields plus a derived class that forwards constructors.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class VSAGetCompanyServicesRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// The whole filter travels as this one object; if it is left null, no parameter object is
		/// sent, so the IsRequired checks on its members never come into play.
		/// </summary>
		private VSAGetCompanyServicesQueryParametersDataContract _queryParameters;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so outside code must build the request with an IRequestCaller or a
		/// RequestMessageInfo passed on to the base class.
		/// </summary>
		protected VSAGetCompanyServicesRequestMessageGenerated()
		{
		}

		public VSAGetCompanyServicesRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public VSAGetCompanyServicesRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		/// <summary>
		/// The element name comes from the property name, because no Name is set.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public VSAGetCompanyServicesQueryParametersDataContract QueryParameters
		{
			get
			{
				return this._queryParameters;
			}
			set
			{
				this._queryParameters = value;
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
	public partial class VSAGetCompanyServicesResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Each element is one result row, and the setter keeps the list reference exactly as
		/// given.
		/// </summary>
		private CustomListDataContract<VSAGetCompanyServicesQueryResultSetDataContract> _queryResult;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<VSAGetCompanyServicesQueryResultSetDataContract> QueryResult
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
		/// This property lacks MessageBodyMember, so it is not part of the message body and holds
		/// data only for IExtensibleDataObject.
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	/// <summary>
	/// Stores the reference to a <c>VSAGetCompanyServicesQueryParametersDataContract</c>
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class VSAGetCompanyServicesRequestMessage : Generated.VSAGetCompanyServicesRequestMessageGenerated
	{
		
		protected VSAGetCompanyServicesRequestMessage()
		{
		}
		
		public VSAGetCompanyServicesRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public VSAGetCompanyServicesRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
	
	/// <summary>
	/// Stores the resulting <c>VSAGetCompanyServicesQueryResultSetDataContract</c> list
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class VSAGetCompanyServicesResponseMessage : Generated.VSAGetCompanyServicesResponseMessageGenerated
	{
		
		/// <summary>
		/// Public and parameterless, unlike the request, so a response can be created empty and
		/// then filled in.
		/// </summary>
		public VSAGetCompanyServicesResponseMessage()
		{
		}
	}
}
