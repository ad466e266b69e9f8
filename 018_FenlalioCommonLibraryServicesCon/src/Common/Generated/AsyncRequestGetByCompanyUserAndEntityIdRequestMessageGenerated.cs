using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated 
{
	/// <summary>
	/// Definition of the Data Transfer Object (DTO) AsyncRequestGetByCompanyUserAndEntityIdRequestMessage.
	/// Resquest of the GetByCompanyUserAndEntityId Operation used to get al Request of that entity by the UserCode and CompanyCode and the EntityIdentifier
	/// </summary>
	[MessageContract()]
	public class AsyncRequestGetByCompanyUserAndEntityIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The query parameters are sent as the single body member. If this is left null, the
		/// operation receives no filter values.
		/// </summary>
		private AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract _queryParameters;
        /// <summary>
        /// ExtensionData holds members that arrive from a newer contract version, so they can be
        /// echoed back. It is kept out of binary serialization because ExtensionDataObject is not
        /// serializable.
        /// </summary>
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Constructor of AsyncRequestGetByCompanyUserAndEntityIdRequestMessage.
		/// </summary>
		protected AsyncRequestGetByCompanyUserAndEntityIdRequestMessageGenerated()
		{
		}


		/// <summary>
		/// Constructor of AsyncRequestGetByCompanyUserAndEntityIdRequestMessage.
		/// </summary>
		/// <param name="reqCaller"></param>
		public AsyncRequestGetByCompanyUserAndEntityIdRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		/// <summary>
		/// Constructor of AsyncRequestGetByCompanyUserAndEntityIdRequestMessageGenerated.
		/// </summary>
		/// <param name="reqInfo"></param>
		public AsyncRequestGetByCompanyUserAndEntityIdRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		/// <summary>
		/// The name of the body member is part of the message shape. Renaming this property changes
		/// the XML element that clients send.
		/// </summary>
		[MessageBodyMember()]
		public AsyncRequestGetByCompanyUserAndEntityIdQueryParametersDataContract QueryParameters
		{
			get
			{
				return _queryParameters;
			}
			set
			{
				_queryParameters = value;
			}
		}
		/// <summary>
		/// IExtensibleDataObject is implemented for round-tripping. It is not a MessageBodyMember,
		/// so it never appears on the wire by itself.
		/// </summary>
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
