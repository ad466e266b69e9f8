/*
 * Defines the body of the response to the GetById lookup as one AsyncRequest data contract in
 * QueryResult, which is null when never assigned. The ExtensionData slot for IExtensibleDataObject
 * is not a body part.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	/// <summary>
	/// Definition of the Data Transfer Object (DTO) AsyncRequestGetByIdResponseMessage.
	/// Resposne of the GetById Operation. 
	/// </summary>
	[MessageContract()]
	public class AsyncRequestGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private AsyncRequestDataContract _queryResult;

        [NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// This is the sole body member, and it holds a single item rather than the list used by
		/// the company/user lookup.
		/// </summary>
		[MessageBodyMember()]
		public AsyncRequestDataContract QueryResult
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
