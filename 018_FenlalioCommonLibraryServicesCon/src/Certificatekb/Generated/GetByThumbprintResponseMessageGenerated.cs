/*
 * Generated base for the thumbprint lookup response. Matches come back as a list of full
 * certificate data contracts, not as a single item.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated
{
	[MessageContract]
	public partial class GetByThumbprintResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// A list rather than a single value, so a caller should handle zero, one, or several
		/// results, and a null list.
		/// </summary>
		private CustomListDataContract<BusinessCertificateDataContract> _queryResult;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMember]
		public CustomListDataContract<BusinessCertificateDataContract> QueryResult
		{
			get
			{
				return _queryResult;
			}
			set
			{
				_queryResult = value;
			}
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
