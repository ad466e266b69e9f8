using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

/// <summary>
/// Data contracts of the Common Contracts.
/// </summary>
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
	/// <summary>
	/// Data Transfer Object (DTO) AsyncRequestGetByIdResponseMessage.
	/// Resposne of the GetById Operation. 
	/// </summary>
	[MessageContract()]
	public class AsyncRequestGetByIdResponseMessage : AsyncRequestGetByIdResponseMessageGenerated {}
}
