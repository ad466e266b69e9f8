using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

/// <summary>
/// Data contracts of the Common Contracts.
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Common 
{
	/// <summary>
	/// Data Transfer Object (DTO) AsyncRequestGetByCompanyUserAndEntityIdRequestMessage.
	/// Resquest of the GetByCompanyUserAndEntityId Operation used to get al Request of that entity by the UserCode and CompanyCode and the EntityIdentifier
	/// </summary>
	[MessageContract()]
	public class AsyncRequestGetByCompanyUserAndEntityIdRequestMessage : AsyncRequestGetByCompanyUserAndEntityIdRequestMessageGenerated
	{
		/// <summary>
		/// Constructor of AsyncRequestGetByCompanyUserAndEntityIdRequestMessage.
		/// </summary>
		protected AsyncRequestGetByCompanyUserAndEntityIdRequestMessage()
		{
		}

		/// <summary>
		/// Constructor of AsyncRequestGetByCompanyUserAndEntityIdRequestMessage.
		/// </summary>
		/// <param name="reqCaller"></param>
		public AsyncRequestGetByCompanyUserAndEntityIdRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		///<summary>
		/// Constructor of AsyncRequestGetByCompanyUserAndEntityIdRequestMessage.
		/// </summary>
		/// <param name="reqInfo"></param>
		public AsyncRequestGetByCompanyUserAndEntityIdRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
