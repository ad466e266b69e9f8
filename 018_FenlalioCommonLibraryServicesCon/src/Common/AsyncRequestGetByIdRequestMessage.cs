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
	/// Data Transfer Object (DTO) AsyncRequestGetByIdRequestMessage.
	/// Resquest of the GetById Operation.
	/// </summary>
	[MessageContract()]
	public class AsyncRequestGetByIdRequestMessage : AsyncRequestGetByIdRequestMessageGenerated
	{
		/// <summary>
		/// Constructor of AsyncRequestGetByIdRequestMessage.
		/// </summary>
		protected AsyncRequestGetByIdRequestMessage()
		{
		}

		/// <summary>
		/// Constructor of AsyncRequestGetByIdRequestMessage.
		/// </summary>
		/// <param name="reqCaller"></param>
		public AsyncRequestGetByIdRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		///<summary>
		/// Constructor of AsyncRequestGetByIdRequestMessage.
		/// </summary>
		/// <param name="reqInfo"></param>
		public AsyncRequestGetByIdRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
