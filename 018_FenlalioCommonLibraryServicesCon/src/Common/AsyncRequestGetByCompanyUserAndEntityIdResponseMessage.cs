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
	/// Data Transfer Object (DTO) AsyncRequestGetByCompanyUserAndEntityIdResponseMessage.
	/// Resposne of the GetByCompanyUserAndEntityId Operation. 
	/// </summary>
	[MessageContract()]
	public class AsyncRequestGetByCompanyUserAndEntityIdResponseMessage : AsyncRequestGetByCompanyUserAndEntityIdResponseMessageGenerated {}
}
