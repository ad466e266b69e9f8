/*
 * Generated base for a request that looks certificates up by thumbprint. It sends the thumbprint
 * string and an optional audit-fields flag as body members. Neither value is checked or normalized
 * here.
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
	public partial class GetByThumbprintRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		private string _thumbprint;
		/// <summary>
		/// Nullable, so a caller can leave the flag unset instead of sending false.
		/// </summary>
		private bool? _getAuditFields;
		/// <summary>
		/// Kept out of formatter-based serialization. It holds members that the data-contract
		/// serializer does not recognise.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected GetByThumbprintRequestMessageGenerated() { }

		public GetByThumbprintRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
	
		public GetByThumbprintRequestMessageGenerated(RequestMessageInfo reqInfo) : base (reqInfo) { }
				
		[MessageBodyMember]
		public string Thumbprint
		{
			get
			{
				return _thumbprint;
			}
			set
			{
				_thumbprint = value;
			}
		}
		
		[MessageBodyMember]
		public bool? GetAuditFields
		{
			get
			{
				return _getAuditFields;
			}
			set
			{
				_getAuditFields = value;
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
