/*
 * Creates, updates, deletes and loads deployed application info records through the configuration
 * service. Every method builds a request stamped with UserContext.CurrentUserContext and sends it
 * on a ConfigurationServiceClient, which the using block disposes right after its single call.
 * Persist and GetById then copy the reply into a model through ConfigurationModelsAdapter. Persist
 * picks create or update from IsNew and overwrites this model with what the service returns. Both
 * Delete methods send only ids and ignore the reply.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class DeployedApplicationInfoModel : DeployedApplicationInfoModelGenerated
    {
        public void Persist()
        {
            CUDDeployedApplicationInfoRequestMessage mRequest = new CUDDeployedApplicationInfoRequestMessage(UserContext.CurrentUserContext);
            if (IsNew)
            {
                // A new model goes into the create list as a one-item list built by
                // TransformToCreate; the update branch below does the same with TransformToUpdate.
                mRequest.EntitiesToCreate = new SOA.CustomListDataContract<CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoCreateDataContract>();
                mRequest.EntitiesToCreate.Items = new Collections.CustomList<CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoCreateDataContract>() { ConfigurationModelsAdapter.TransformToCreate(this) };
            }
            else
            {
                mRequest.EntitiesToUpdate = new SOA.CustomListDataContract<CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoUpdateDataContract>();
                mRequest.EntitiesToUpdate.Items = new Collections.CustomList<CommonLibrary.Services.Contracts.Configuration.DeployedApplicationInfoUpdateDataContract>() { ConfigurationModelsAdapter.TransformToUpdate(this) };
            }
            // mResponse is declared outside the using block so the reply is still in scope after
            // the client is disposed.
            CUDDeployedApplicationInfoResponseMessage mResponse;
            using (ConfigurationServiceClient mClient = new ConfigurationServiceClient())
            {
                mResponse = mClient.CUDDeployedApplicationInfo(mRequest);
            }
            // IsNew is checked again rather than cached; nothing between the two checks touches
            // this model, so the reply list read here is the one that matches the list sent.
            // First() throws if the service returns that list empty.
            if (IsNew)
                ConfigurationModelsAdapter.Transform(this, mResponse.CreatedEntities.Items.First());
            else
                ConfigurationModelsAdapter.Transform(this, mResponse.UpdatedEntities.Items.First());
        }

        public void Delete()
        {
            CUDDeployedApplicationInfoRequestMessage mRequest = new CUDDeployedApplicationInfoRequestMessage(UserContext.CurrentUserContext);
            // Only the id goes to the service and the reply is dropped, so the in-memory model
            // keeps its field values after deletion.
            mRequest.EntitiesToDelete = new SOA.CustomListDataContract<long>();
            mRequest.EntitiesToDelete.Items = new Collections.CustomList<long>() { Id.Value.Value };

            using (ConfigurationServiceClient mClient = new ConfigurationServiceClient())
            {
                mClient.CUDDeployedApplicationInfo(mRequest);
            }
        }

        /// <param name="ids">list of ids of DeployedApplicationInfoModel</param>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDDeployedApplicationInfoRequestMessage mRequest = new CUDDeployedApplicationInfoRequestMessage(UserContext.CurrentUserContext);
            mRequest.EntitiesToDelete = new SOA.CustomListDataContract<long>();
            // All ids go in one request; an empty sequence still makes a service call, with an
            // empty delete list.
            mRequest.EntitiesToDelete.Items = new Collections.CustomList<long>();
            mRequest.EntitiesToDelete.Items.AddRange(ids);

            using (ConfigurationServiceClient mClient = new ConfigurationServiceClient())
            {
                mClient.CUDDeployedApplicationInfo(mRequest);
            }
        }

        /// <param name="id">id</param>
        /// <returns>DeployedApplicationInfoModel entity</returns>
        public static DeployedApplicationInfoModel GetById(long id)
        {
            DeployedApplicationInfoGetByIdRequestMessage mRequest = new DeployedApplicationInfoGetByIdRequestMessage(UserContext.CurrentUserContext);
            mRequest.Id = id;
            DeployedApplicationInfoGetByIdResponseMessage mResponse;
            using (ConfigurationServiceClient mClient = new ConfigurationServiceClient())
            {
                mResponse = mClient.DeployedApplicationInfoGetById(mRequest);
            }

            // The result is whatever Transform returns after filling a newly created model from
            // QueryResult.
            return ConfigurationModelsAdapter.Transform(new DeployedApplicationInfoModel(), mResponse.QueryResult);
        }

        public DeployedApplicationInfoModel() : base() { }
    }
}
