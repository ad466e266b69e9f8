/*
 * Generated base for the certificate create/update/delete request. It carries three body lists:
 * full contracts to create, full contracts to update, and long identifiers to delete. The
 * adapter's list overloads produce the first two types directly. Each list is a plain get/set
 * wrapper over its field, with no checks, so any of them may be null. ExtensionData implements
 * IExtensibleDataObject but carries no message attribute.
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
	public partial class CUDBusinessCertificateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Assigned through EntitiesToCreate. It stays null until a caller sets it, for example
		/// with the adapter's output.
		/// </summary>
		private CustomListDataContract<BusinessCertificateCreateDataContract> _entitiesToCreate;
		private CustomListDataContract<BusinessCertificateUpdateDataContract> _entitiesToUpdate;
		/// <summary>
		/// Deletions are sent only as long values, not as full contracts.
		/// </summary>
		private CustomListDataContract<long> _entitiesToDelete;
		/// <summary>
		/// Left out of formatter-based serialization. The property over it lets the data-contract
		/// serializer keep members that this contract does not know about.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code cannot build a request without caller or request info.
		/// Derived classes can still chain to it.
		/// </summary>
		protected CUDBusinessCertificateRequestMessageGenerated() { }

		public CUDBusinessCertificateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
	
		public CUDBusinessCertificateRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo) { }
				
		[MessageBodyMember]
		public CustomListDataContract<BusinessCertificateCreateDataContract> EntitiesToCreate
		{
			get
			{
				return _entitiesToCreate;
			}
			set
			{
				_entitiesToCreate = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<BusinessCertificateUpdateDataContract> EntitiesToUpdate
		{
			get
			{
				return _entitiesToUpdate;
			}
			set
			{
				_entitiesToUpdate = value;
			}
		}
		
		[MessageBodyMember]
		public CustomListDataContract<long> EntitiesToDelete
		{
			get
			{
				return _entitiesToDelete;
			}
			set
			{
				_entitiesToDelete = value;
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
