using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated 
{
	/// <summary>
	/// Definition of the Data Transfer Object (DTO) AsyncRequestGetByIdRequestMessage.
	/// Resquest of the GetById Operation.
	/// </summary>
	[MessageContract()]
	public class AsyncRequestGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Id is a value type, so a message where it is never set carries 0 rather than being
		/// absent.
		/// </summary>
		private long _id;
		/// <summary>
		/// The nullable bool lets a caller omit the flag entirely. A null value is different from
		/// false, and the service decides how to treat an omitted flag.
		/// </summary>
		private bool? _getAuditFields;
        /// <summary>
        /// This is excluded from binary serialization because ExtensionDataObject is not marked
        /// serializable.
        /// </summary>
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Constructor of AsyncRequestGetByIdRequestMessage.
		/// </summary>
		protected AsyncRequestGetByIdRequestMessageGenerated()
		{
		}


		/// <summary>
		/// Constructor of AsyncRequestGetByIdRequestMessage.
		/// </summary>
		/// <param name="reqCaller"></param>
		public AsyncRequestGetByIdRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		/// <summary>
		/// Constructor of AsyncRequestGetByIdRequestMessageGenerated.
		/// </summary>
		/// <param name="reqInfo"></param>
		public AsyncRequestGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public long Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}
		/// <summary>
		/// This is a separate body member. Adding or removing it changes the message shape that
		/// existing clients send.
		/// </summary>
		[MessageBodyMember()]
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
