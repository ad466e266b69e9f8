/*
 * Saves, deletes and loads a single commercial term through the core reference-data service. Each
 * operation builds a request message tagged with the current user context, sends it through a
 * CoreServiceClient that is disposed right after one call, and uses CoreModelsAdapter to convert
 * between this model and the service contracts. Persist and GetById copy the service's answer back
 * into a model, while both Delete overloads discard the response.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CommercialTermRefDataModel : CommercialTermRefDataModelGenerated
    {
        /// <summary>
        /// Sets the default language first so the adapter's create or update contract carries it,
        /// then sends one entity and refreshes this model from the service's returned copy.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            DefaultLanguage.Value = defaultLanguage;
            CUDCommercialTermRefDataRequestMessage message = new CUDCommercialTermRefDataRequestMessage(UserContext.CurrentUserContext);

            // The create and update lists are mutually exclusive here, so one request carries
            // exactly one entity in one of them.
            if (IsNew)
            {
                message.EntitiesToCreate = new CustomListDataContract<CommercialTermRefDataCreateDataContract>();
                message.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataCreateDataContract>();
                message.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
            }
            else
            {
                message.EntitiesToUpdate = new CustomListDataContract<CommercialTermRefDataUpdateDataContract>();
                message.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.ReferenceData.Services.Contracts.Core.CommercialTermRefDataUpdateDataContract>();
                message.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
            }

            CUDCommercialTermRefDataResponseMessage message2 = null;
            using (CoreServiceClient client = new CoreServiceClient())
            {
                message2 = client.CUDCommercialTermRefData(message);
            }

            // The result is read from the list matching the request branch; if the service returns
            // that list empty, First() throws InvalidOperationException and the model is left
            // unrefreshed.
            if (IsNew)
            {
                // Copying the created entity back lets service-assigned values, such as the
                // identifier, reach this instance.
                CoreModelsAdapter.Transform(this, message2.CreatedEntities.Items.First());
            }
            else
            {
                CoreModelsAdapter.Transform(this, message2.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes only this instance, by its identifier, in a single-item request.
        /// </summary>
        public void Delete()
        {
            CUDCommercialTermRefDataRequestMessage message = new CUDCommercialTermRefDataRequestMessage(UserContext.CurrentUserContext);
            message.EntitiesToDelete = new CustomListDataContract<long>();
            message.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
            message.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (var client = new CoreServiceClient())
                client.CUDCommercialTermRefData(message);
        }

        /// <summary>
        /// Sends all ids in one request; an empty sequence still sends a request with an empty
        /// delete list.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            CUDCommercialTermRefDataRequestMessage message = new CUDCommercialTermRefDataRequestMessage(UserContext.CurrentUserContext);
            message.EntitiesToDelete = new CustomListDataContract<long>();
            message.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
            message.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new CoreServiceClient())
                client.CUDCommercialTermRefData(message);
        }

        /// <summary>
        /// Selects CommercialTermRefData by id
        /// </summary>
        /// <returns>CommercialTermRefData</returns>
        public static CommercialTermRefDataModel GetById(string code, string version, string norm)
        {
            var message = new CommercialTermRefDataGetByIdRequestMessage(UserContext.CurrentUserContext);
            message.Code = code;
            message.Version = version;
            message.Norm = norm;

            CommercialTermRefDataGetByIdResponseMessage response;

            using (var client = new CoreServiceClient())
            {
                response = client.CommercialTermRefDataGetById(message);
            }

            // A fresh model is filled from the query result rather than returning the contract
            // directly.
            return CoreModelsAdapter.Transform(new CommercialTermRefDataModel(), response.QueryResult);
        }
    }
}
