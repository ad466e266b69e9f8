/*
 * Adds a static lookup that fetches one PlatformExternalItemModel by id from the communications
 * service, using the current user context. It then converts the reply into a new model through
 * CommunicationsModelsAdapter.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]
	public partial class PlatformExternalItemModel : PlatformExternalItemModelGenerated
	{
		public static PlatformExternalItemModel GetById(long id)
		{
			var request = new CommonLibrary.Services.Contracts.Communications.PlatformExternalItemGetByIdRequestMessage(UserContext.CurrentUserContext) { Id = id };

			CommonLibrary.Services.Contracts.Communications.PlatformExternalItemGetByIdResponseMessage response;

			// The client lives in a using block, so it is disposed before the response is
			// transformed. Only response.QueryResult is passed on to the adapter.
			using (CommonLibrary.Services.Contracts.Communications.CommunicationsServiceClient client = new CommonLibrary.Services.Contracts.Communications.CommunicationsServiceClient())
			{
				response = client.PlatformExternalItemGetById(request);
			}

			return CommunicationsModelsAdapter.Transform(new PlatformExternalItemModel(), response.QueryResult);
		}
	}
}
