/*
 * Hand-written half of the get-by-user-code request. Its constructors only forward to the
 * generated base, which carries UserCode, the optional StartIdx and EndIdx, and GetAuditFields.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
	[System.ServiceModel.MessageContract]
	public partial class BusinessCertificateGetByUserCodeRequestMessage : BusinessCertificateGetByUserCodeRequestMessageGenerated
	{

		/// <summary>
		/// Protected, so outside callers must pass an IRequestCaller or a RequestMessageInfo, which
		/// reaches the base RequestMessageDataContract.
		/// </summary>
		protected BusinessCertificateGetByUserCodeRequestMessage() 
		{
		}

		public BusinessCertificateGetByUserCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public BusinessCertificateGetByUserCodeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
