/*
 * Sends create, update and delete requests for one application profile owner to the AppProfiles
 * service, and copies the service's answer back into the model. Persist uses IsNew to choose a
 * create or an update contract and builds it with AppProfilesModelsAdapter. It sends one CUD
 * request through a short-lived AppProfilesServiceClient, then copies the first returned entity
 * onto this instance. Both Delete methods fill only the request's delete list with ids and do not
 * read the response. Each request carries UserContext.CurrentUserContext.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

	[Serializable]
	public class ApplicationProfileOwnerModel : ApplicationProfileOwnerModelGenerated
	{
        #region Public Methods

        public void Persist()
        {
            // Persist fills only one list on this request, the create list or the update list, so
            // each call sends exactly one entity.
            CUDApplicationProfileOwnerRequestMessage request = new CUDApplicationProfileOwnerRequestMessage(UserContext.CurrentUserContext);            

            if (this.IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ApplicationProfileOwnerCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ApplicationProfileOwnerCreateDataContract>();

                request.EntitiesToCreate.Items.Add(AppProfilesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ApplicationProfileOwnerUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ApplicationProfileOwnerUpdateDataContract>();

                request.EntitiesToUpdate.Items.Add(AppProfilesModelsAdapter.TransformToUpdate(this));
            }

            CUDApplicationProfileOwnerResponseMessage response = null;

            // The using block disposes the client as soon as the single call returns, whether it
            // returns or throws.
            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                response = client.CUDApplicationProfileOwner(request);
            }

            // IsNew is read again here, and nothing since the first check has touched this model,
            // so it takes the same branch. First throws if the service sends that list back empty.
            if (this.IsNew)
            {
                AppProfilesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                AppProfilesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDApplicationProfileOwnerRequestMessage request = new CUDApplicationProfileOwnerRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Only the model's id goes to the service, and the model itself is left unchanged.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                client.CUDApplicationProfileOwner(request);
            }
        }
        #endregion

        #region Public Static Methods

        public static void Delete(IEnumerable<long> ids)
        {
            CUDApplicationProfileOwnerRequestMessage request = new CUDApplicationProfileOwnerRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All the given ids travel in one request. An empty sequence still sends a request,
            // with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
                client.CUDApplicationProfileOwner(request);
            }
        }
        #endregion
	}
}
