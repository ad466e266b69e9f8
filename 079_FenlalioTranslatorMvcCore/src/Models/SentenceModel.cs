/*
 * Adds service calls to the sentence model. Each method builds a request carrying the current user
 * context, opens a CoreServiceClient in a using block for a single call, and disposes it. Persist
 * sends this model as one create or update, depending on IsNew, then copies the entity the service
 * returns back into this model through CoreModelsAdapter.Transform. Delete removes this model's id
 * or a batch of ids, and GetById loads one sentence into a new model.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Mvc.Core;
using System.Collections.Generic;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceModel : SentenceModelGenerated
    {
        public void Persist()
        {
            CUDSentenceRequestMessage request = new CUDSentenceRequestMessage(UserContext.CurrentUserContext);
            // IsNew picks the branch, so only one of the create and update lists is set on the
            // request.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<SentenceCreateDataContract>();
				request.EntitiesToCreate.Items = new CustomList<SentenceCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<SentenceUpdateDataContract>();
				request.EntitiesToUpdate.Items = new CustomList<SentenceUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
			}

            CUDSentenceResponseMessage response = null;
            using(CoreServiceClient service = new CoreServiceClient())
            {
                response = service.CUDSentence(request);
            }

            // IsNew is checked again after the call, and the reply is read from the list matching
            // the request. First() throws if the service returns that list empty.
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
            CUDSentenceRequestMessage request = new CUDSentenceRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
            // Needs a model whose Id holds a value, meaning a sentence already known to the
            // service.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			
			using(CoreServiceClient service = new CoreServiceClient())
            {
                CUDSentenceResponseMessage response = service.CUDSentence(request);
            }
        }

        /// <summary>
        /// All ids go in one request; an empty sequence sends a request with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDSentenceRequestMessage request = new CUDSentenceRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
			
			using(CoreServiceClient service = new CoreServiceClient())
            {
                CUDSentenceResponseMessage response = service.CUDSentence(request);
            }
        }

        public static SentenceModel GetById(long id)
        {
            SentenceGetByIdRequestMessage request = new SentenceGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            SentenceGetByIdResponseMessage response;
            using (CoreServiceClient service = new CoreServiceClient())
            {
                response = service.SentenceGetById(request);
            }
			// The service result is mapped into a freshly constructed model, which is returned.
			return CoreModelsAdapter.Transform(new SentenceModel(), response.QueryResult);
        }
    }
}
