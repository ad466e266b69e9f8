/*
 * Adds service calls to the generated entry: Persist, Delete, a batch Delete by ids, and GetById
 * by code, version and norm. Each call builds a request that carries the current user context and
 * sends it through a CoreServiceClient that is disposed right after the call. Where the service
 * returns an entity, CoreModelsAdapter maps it back into a model.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	using System;
	using System.Linq;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.STS;

	[Serializable]
	public class IndustrialClassificationRefDataModel : IndustrialClassificationRefDataModelGenerated
	{
        /// <summary>
        /// Saves one entry and then refreshes this instance from the service's answer. IsNew
        /// chooses between the create list and the update list, and the same check later picks
        /// which response list to read, so IsNew must not change between the two checks.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Set first so that the adapter sees the given language when it builds the contract
            // below.
            DefaultLanguage.Value = defaultLanguage;

            var request = new CUDIndustrialClassificationRefDataRequestMessage(UserContext.CurrentUserContext);

            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<IndustrialClassificationRefDataCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<IndustrialClassificationRefDataCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<IndustrialClassificationRefDataUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
            }

            CUDIndustrialClassificationRefDataResponseMessage response = null;

            using (var client = new CoreServiceClient())
            {
                response = client.CUDIndustrialClassificationRefData(request);
            }

            if (this.IsNew)
            {
                // Reads only the first created entity, matching the single entity that was sent;
                // an empty list would make First throw.
                CoreModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CoreModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            var request = new CUDIndustrialClassificationRefDataRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();

            // Unwraps Id twice to reach the numeric key that the delete list holds.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (var client = new CoreServiceClient())
            {
                client.CUDIndustrialClassificationRefData(request);
            }
        }

        /// <summary>
        /// Sends all ids in one request; an empty sequence sends a request with an empty delete
        /// list.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            var request = new CUDIndustrialClassificationRefDataRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();

            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new CoreServiceClient())
            {
                client.CUDIndustrialClassificationRefData(request);
            }
        }

        public static IndustrialClassificationRefDataModel GetById(string code, string version, string norm)
        {
            var request = new IndustrialClassificationRefDataGetByIdRequestMessage(UserContext.CurrentUserContext);

            request.Code = code;
            request.Version = version;
            request.Norm = norm;

            IndustrialClassificationRefDataGetByIdResponseMessage response;

            using (var client = new CoreServiceClient())
            {
                response = client.IndustrialClassificationRefDataGetById(request);
            }

            // Maps the QueryResult into a brand-new model, never into an existing instance.
            return CoreModelsAdapter.Transform(new IndustrialClassificationRefDataModel(), response.QueryResult);
        }
	}
}
