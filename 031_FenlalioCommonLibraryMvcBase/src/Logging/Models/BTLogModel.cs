/*
 * Fetches one BTLog record by id and turns it into an MVC model: GetById sends a request carrying
 * the current user context through the logging service client, then maps the returned query result
 * onto a new BTLogModel.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using Generated;
	using LoggingContract = Fenlalio.CommonLibrary.Services.Contracts.Logging;
	using System;
	using Fenlalio.CommonLibrary.Services.Contracts.Logging;

	[Serializable]
	public class BTLogModel : BTLogModelGenerated
	{
		#region Methods

		public static BTLogModel GetById(long id)
		{
			var request = new BTLogGetByIdRequestMessage(MvcLib.STS.UserContext.CurrentUserContext)
			{
				Id = id
			};

			BTLogGetByIdResponseMessage response;
			// The using block disposes the client before mapping, so only the response outlives
			// the call.
			using (var client = new LoggingContract.LoggingServiceClient())
			{
				response = client.BTLogGetById(request);
			}

			var model = LoggingModelsAdapter.Transform(new BTLogModel(), response.QueryResult);

			return model;
		}

		#endregion
	}
}
