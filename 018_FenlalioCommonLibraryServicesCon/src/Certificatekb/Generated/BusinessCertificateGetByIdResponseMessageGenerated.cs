/*
 * Response message for the get-by-id call. Its single body member, QueryResult, holds the
 * BusinessCertificateDataContract that the service returned, alongside extension data. There is no
 * explicit constructor, so the implicit public one applies.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated
{
	[System.ServiceModel.MessageContract]
	public partial class BusinessCertificateGetByIdResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Null until it is set, so a response built without it carries no certificate.
		/// </summary>
		private BusinessCertificateDataContract _queryResult;
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[System.ServiceModel.MessageBodyMemberAttribute()]
		public BusinessCertificateDataContract QueryResult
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
