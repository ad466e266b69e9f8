/*
 * Declares the WCF contract for external-integration security history: one operation reads an
 * entry by id, one reads all entries, and one CUD operation exists. Each takes a single request
 * message and returns a single response message.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
	#region // ========== SERVICE CONTRACT ==========

	[ServiceContract(Namespace = "http://www.procurement-platform.example/commonlibrary/Security")]
	public interface ISecurityService : IService
	{
		[OperationContract]
		ExternalIntegrationSecurityHistoryGetByIdResponseMessage ExternalIntegrationSecurityHistoryGetById(ExternalIntegrationSecurityHistoryGetByIdRequestMessage request);

		[OperationContract]
		CUDExternalIntegrationSecurityHistoryResponseMessage CUDExternalIntegrationSecurityHistory(CUDExternalIntegrationSecurityHistoryRequestMessage request);

		[OperationContract]
		ExternalIntegrationSecurityHistoryGetAllResponseMessage ExternalIntegrationSecurityHistoryGetAll(ExternalIntegrationSecurityHistoryGetAllRequestMessage request);
	}

	#endregion
}
