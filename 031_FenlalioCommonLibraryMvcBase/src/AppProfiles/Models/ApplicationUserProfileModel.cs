/*
 * Saves and deletes application user profiles through the AppProfiles service. Each operation
 * builds one CUD request message that carries the current user context and fills exactly one of
 * its create, update or delete lists. It sends the request with a new AppProfilesServiceClient and
 * disposes the client afterwards. For saves, it copies the entity the service returns back onto
 * this model through AppProfilesModelsAdapter.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

    using Generated = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;


    [Serializable]
    public class ApplicationUserProfileModel : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.ApplicationUserProfileModelGenerated
    {
        /// <summary>
        /// Creates or updates the profile depending on IsNew. The request carries a single entity,
        /// so only the first item of the matching response list is copied back. Values set by the
        /// service reach this model only through that final Transform call.
        /// </summary>
        public void Persist()
        {
            //Invoking a CUD Request
            var cudRequest = new CUDApplicationUserProfileRequestMessage(UserContext.CurrentUserContext);

            if (this.IsNew)
            {
                cudRequest.EntitiesToCreate = new CustomListDataContract<ApplicationUserProfileCreateDataContract>();
                cudRequest.EntitiesToCreate.Items = new CustomList<ApplicationUserProfileCreateDataContract>();
                cudRequest.EntitiesToCreate.Items.Add(AppProfilesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cudRequest.EntitiesToUpdate = new CustomListDataContract<ApplicationUserProfileUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items = new CustomList<ApplicationUserProfileUpdateDataContract>();
                cudRequest.EntitiesToUpdate.Items.Add(AppProfilesModelsAdapter.TransformToUpdate(this));
            }

            CUDApplicationUserProfileResponseMessage cudResp = null;
            // The using block disposes the client even if the call throws; in that case the code
            // after it is not reached and the model is left untouched.
            using (var client = new AppProfilesServiceClient())
            {
                cudResp = client.CUDApplicationUserProfile(cudRequest);
            }

            // IsNew is read a second time here, and it must still match the branch taken when the
            // request was built. If it did not, the code would read CreatedEntities from an update
            // response, or the reverse.
            if (IsNew)
            {
                AppProfilesModelsAdapter.Transform(this, cudResp.CreatedEntities.Items.First());
            }
            else
            {
                AppProfilesModelsAdapter.Transform(this, cudResp.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes only this model, by its id. The response is not read, so nothing on the model
        /// changes afterwards.
        /// </summary>
        public void Delete()
        {
            var cudRequest = new CUDApplicationUserProfileRequestMessage(UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new CustomList<long>();
            // Id's inner Value must hold a value at this point; the method does no check of its
            // own.
            cudRequest.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // The try/finally does the same work as a using block: the client is disposed whether
            // or not the call throws.
            var client = new AppProfilesServiceClient();
            try
            {
                var cudResp = client.CUDApplicationUserProfile(cudRequest);
            }
            finally
            {
                if (client != null)
                {
                    ((IDisposable)client).Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes many profiles in one service call. For example, ids {5, 9} become one request
        /// whose delete list is [5, 9]. An empty sequence still sends a request, with an empty
        /// delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var cudRequest = new CUDApplicationUserProfileRequestMessage(UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new CustomList<long>();
            cudRequest.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new AppProfilesServiceClient())
            {
                var cudResp = client.CUDApplicationUserProfile(cudRequest);
            }
        }
    }
}
