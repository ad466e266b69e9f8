/*
 * Adds a static lookup to the company counter model. It fetches one counter by id from the common
 * service under the current user's context and converts the reply into a new model.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary> Auto generated implementation for the instance of the Model CompanyCounter </summary>
	[Serializable]
    public class CompanyCounterModel : CompanyCounterModelGenerated
	{
		/// <summary>
		/// Each call opens and disposes its own service client, so no client is shared between
		/// lookups.
		/// </summary>
		public static CompanyCounterModel GetById(long id)
		{
			CompanyCounterGetByIdRequestMessage request =
				new CompanyCounterGetByIdRequestMessage(UserContext.CurrentUserContext);

			request.Id = id;

			CompanyCounterGetByIdResponseMessage response;

			// The using block disposes the client as soon as the reply arrives, before the
			// conversion runs.
			using (var communication = new CommonServiceClient())
			{
				response = communication.CompanyCounterGetById(request);
			}

            // The adapter fills a fresh model from the reply's query result rather than updating
            // an existing instance.
            return CommonModelsAdapter.Transform(new CompanyCounterModel(), response.QueryResult);
        }
        
    }
}
