/*
 * Fetches one balance point by id from the app-profiles service and turns the service's query
 * result into a new BalancePointModel through AppProfilesModelsAdapter.Transform.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class BalancePointModel: BalancePointModelGenerated
	{
		public static BalancePointModel GetById(Int64 id)
			{
				var request = new BalancePointGetByIdRequestMessage(UserContext.CurrentUserContext);
				request.Id = id;
				BalancePointGetByIdResponseMessage response;
				// The using block disposes the client as soon as the call returns, so only the
				// response is still in use when the transform runs.
				using( var client = new AppProfilesServiceClient())
				  response = client.BalancePointGetById(request);
				return AppProfilesModelsAdapter.Transform(new BalancePointModel(), response.QueryResult);
			}
	}
}
