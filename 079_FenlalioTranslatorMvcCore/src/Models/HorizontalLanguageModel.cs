/*
 * Adds service-backed persistence to the horizontal-language model. Each method builds a request
 * carrying the current user context and sends it through a CoreServiceClient that is disposed
 * right after the call. Any returned entity is mapped back onto a model with CoreModelsAdapter.
 * Create, update and delete all go through the one CUDHorizontalLanguage operation, told apart by
 * which request list is filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
	[Serializable]
	public class HorizontalLanguageModel : HorizontalLanguageModelGenerated
	{
		public void Persist()
		{
			var request = new CUDHorizontalLanguageRequestMessage(UserContext.CurrentUserContext);
			// IsNew picks the list: a new model is sent as a create contract, an existing one as
			// an update contract. The other list stays unset.
			if (IsNew)
			{
				request.EntitiesToCreate = new CustomListDataContract<HorizontalLanguageCreateDataContract>();
				request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<HorizontalLanguageCreateDataContract>();
				request.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new CustomListDataContract<HorizontalLanguageUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<HorizontalLanguageUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
			}
			CUDHorizontalLanguageResponseMessage response = null;
            using (var client = new CoreServiceClient())
            {
                response = client.CUDHorizontalLanguage(request);
            }
            // IsNew is read again to pick the matching response list; nothing changes this model
            // between the two checks, so both agree. First() throws if the service returns an
            // empty list, and the returned entity is transformed onto this model.
            if (IsNew)
			{
				CoreModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				CoreModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}

		public void Delete()
		{
			var request = new CUDHorizontalLanguageRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			// Requires Id to hold a value; the response is ignored.
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

			using (CoreServiceClient client = new CoreServiceClient())
			{
				client.CUDHorizontalLanguage(request);
			}
		}

		/// <summary>
		/// Sends all ids in one request; an empty sequence still makes one call with an empty
		/// delete list.
		/// </summary>
		public static void Delete(IEnumerable<long> ids)
		{
			var request = new CUDHorizontalLanguageRequestMessage(UserContext.CurrentUserContext);
			request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
			request.EntitiesToDelete.Items.AddRange(ids);

			using (CoreServiceClient client = new CoreServiceClient())
			{
				client.CUDHorizontalLanguage(request);
			}
		}

		public static HorizontalLanguageModel GetById(long id)
		{
			var request = new HorizontalLanguageGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;

            HorizontalLanguageGetByIdResponseMessage response = null;
            using (CoreServiceClient client = new CoreServiceClient())
            {
                response = client.HorizontalLanguageGetById(request);
            }
            return CoreModelsAdapter.Transform(new HorizontalLanguageModel(), response.QueryResult);
		}
	}
}
