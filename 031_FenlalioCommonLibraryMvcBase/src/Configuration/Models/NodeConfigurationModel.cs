/*
 * Adds service persistence to the node configuration model. Persist and both Delete methods build
 * a CUDNodeConfigurationRequestMessage for UserContext.CurrentUserContext. Each fills exactly one
 * of the create, update or delete lists and sends the message through a
 * ConfigurationServiceClient, which is disposed right after the call. Only Persist reads the
 * response, copying the entity the service returns back into this model.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    [Serializable]
    public class NodeConfigurationModel : NodeConfigurationModelGenerated
    {
        public void Persist()
        {
            CUDNodeConfigurationRequestMessage message = new CUDNodeConfigurationRequestMessage(UserContext.CurrentUserContext);

            // IsNew selects which list to fill. A new model goes out as a single create contract,
            // and an existing one as a single update contract. The other list is left unset.
            if (this.IsNew)
            {
                message.EntitiesToCreate = new CustomListDataContract<NodeConfigurationCreateDataContract>();
                message.EntitiesToCreate.Items = new CustomList<NodeConfigurationCreateDataContract>();
                message.EntitiesToCreate.Items.Add(ConfigurationModelsAdapter.TransformToCreate(this));
            }
            else
            {
                message.EntitiesToUpdate = new CustomListDataContract<NodeConfigurationUpdateDataContract>();
                message.EntitiesToUpdate.Items = new CustomList<NodeConfigurationUpdateDataContract>();
                message.EntitiesToUpdate.Items.Add(ConfigurationModelsAdapter.TransformToUpdate(this));
            }

            CUDNodeConfigurationResponseMessage response = null;
            using (ConfigurationServiceClient client = new ConfigurationServiceClient())
            {
                response = client.CUDNodeConfiguration(message);
            }

            // The second IsNew check picks the response list that matches the request list. First
            // throws InvalidOperationException if that list comes back empty.
            if (this.IsNew)
            { ConfigurationModelsAdapter.Transform(this, response.CreatedEntities.Items.First()); }

            else
            { ConfigurationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First()); }

        }

        public void Delete()
        {
            CUDNodeConfigurationRequestMessage message = new CUDNodeConfigurationRequestMessage(UserContext.CurrentUserContext);

            message.EntitiesToDelete = new CustomListDataContract<Int64>();
            message.EntitiesToDelete.Items = new CustomList<Int64>();
            // The request carries only the unwrapped Id, not the model's other values. The
            // response is not read.
            message.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (ConfigurationServiceClient client = new ConfigurationServiceClient())
            { client.CUDNodeConfiguration(message); }
        }

        /// <summary>
        /// Deletes several models by id in one request, without loading them first. An empty ids
        /// sequence still sends a request, with an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            CUDNodeConfigurationRequestMessage message = new CUDNodeConfigurationRequestMessage(UserContext.CurrentUserContext);

            message.EntitiesToDelete = new CustomListDataContract<Int64>();
            message.EntitiesToDelete.Items = new CustomList<Int64>();
            message.EntitiesToDelete.Items.AddRange(ids);

            using (ConfigurationServiceClient client = new ConfigurationServiceClient())
            { client.CUDNodeConfiguration(message); }
        }
    }
}
