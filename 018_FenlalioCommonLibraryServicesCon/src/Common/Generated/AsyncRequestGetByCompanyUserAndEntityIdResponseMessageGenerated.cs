/*
 * Defines the body of the response to the GetByCompanyUserAndEntityId lookup as a single list of
 * AsyncRequest data contracts. QueryResult returns whatever was assigned, or null if nothing was.
 * ExtensionData has no MessageBodyMember attribute, so it is not written as part of the message
 * body.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Definition of the Data Transfer Object (DTO) AsyncRequestGetByCompanyUserAndEntityIdResponseMessage.
	/// Resposne of the GetByCompanyUserAndEntityId Operation. 
	/// </summary>
	[MessageContract()]
	public class AsyncRequestGetByCompanyUserAndEntityIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private CustomListDataContract<AsyncRequestDataContract> _queryResult;

        [NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Only members marked MessageBodyMember go into the SOAP body, and QueryResult is the only
		/// one in this class.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<AsyncRequestDataContract> QueryResult
		{
			get { return _queryResult; }
			set { _queryResult = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
    
	}
}
