/*
 * Gives the administration request and response messages their public types. They inherit every
 * body member from the generated bases and add only constructors.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Administration;

using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


[MessageContract]
public class InitInAdminModeSelectorModelRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Administration.Generated.InitInAdminModeSelectorModelRequestMessageGenerated
{

	/// <summary>
	/// Protected, so outside code must build a request from a caller or from request info;
	/// subclasses can still use it.
	/// </summary>
	protected InitInAdminModeSelectorModelRequestMessage() { }

	public InitInAdminModeSelectorModelRequestMessage(IRequestCaller reqCaller)
	: base(reqCaller) { }

	public InitInAdminModeSelectorModelRequestMessage(RequestMessageInfo reqInfo)
	: base(reqInfo) { }

}


[MessageContract]
public class InitInAdminModeSelectorModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Administration.Generated.InitInAdminModeSelectorModelResponseMessageGenerated
{
}
