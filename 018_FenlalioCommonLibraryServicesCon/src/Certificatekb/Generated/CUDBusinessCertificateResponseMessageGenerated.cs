/*
 * Generated base for the certificate create/update/delete response. It returns the created and the
 * updated certificates as full data contracts, each in its own body list. No deleted list is
 * carried back. Both lists are plain fields behind get/set properties and may be null.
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
	public partial class CUDBusinessCertificateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		private CustomListDataContract<BusinessCertificateDataContract> _createdEntities;
		private CustomListDataContract<BusinessCertificateDataContract> _updatedEntities;
		/// <summary>
		/// Marked non-serialized for formatter-based serialization. IExtensibleDataObject uses it
		/// to round-trip unknown members.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMember]
		public CustomListDataContract<BusinessCertificateDataContract> CreatedEntities
		{
			get
			{
				return _createdEntities;
			}
			set
			{
				_createdEntities = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<BusinessCertificateDataContract> UpdatedEntities
		{
			get
			{
				return _updatedEntities;
			}
			set
			{
				_updatedEntities = value;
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
