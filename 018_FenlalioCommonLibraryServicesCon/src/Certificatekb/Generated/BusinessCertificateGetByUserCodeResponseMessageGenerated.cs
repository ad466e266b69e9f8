/*
 * Response message for the get-by-user-code call. QueryResult holds the returned certificates in a
 * CustomListDataContract of BusinessCertificateDataContract, next to extension data. No
 * constructor is declared, so the implicit public parameterless one is used.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated
{
	[System.ServiceModel.MessageContract]
	public partial class BusinessCertificateGetByUserCodeResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Stays null unless it is assigned, so a null list and an empty list are different states
		/// for a reader of this response.
		/// </summary>
		private CustomListDataContract<BusinessCertificateDataContract> _queryResult;
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<BusinessCertificateDataContract> QueryResult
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
