/*
 * Hand-written half of the get-by-id request message. Its three constructors only forward to the
 * generated base, which carries the Id and GetAuditFields body parts.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
	[System.ServiceModel.MessageContract]
	public partial class BusinessCertificateGetByIdRequestMessage : BusinessCertificateGetByIdRequestMessageGenerated
	{

		/// <summary>
		/// Protected, so code outside the class hierarchy must build the request from an
		/// IRequestCaller or a RequestMessageInfo.
		/// </summary>
		protected BusinessCertificateGetByIdRequestMessage() 
		{
		}

		public BusinessCertificateGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public BusinessCertificateGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
