/*
 * Saves or deletes an alert group through the alerts service. Each call builds a create, update or
 * delete request stamped with the current user context and sends it over a client that is disposed
 * after that one call. For saves, the returned entity is copied back into this model. Persist
 * chooses between create and update from IsNew.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using Fenlalio.CommonLibrary.Common; 
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    
    [System.SerializableAttribute()]
    public class AlertGroupModel : Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated.AlertGroupModelGenerated
    {
        /// <summary>
        /// Persist entity
        /// </summary>
        public void Persist()
        {
            CUDAlertGroupRequestMessage request = new CUDAlertGroupRequestMessage(UserContext.CurrentUserContext);
            // A new model goes in the create list and an existing one in the update list; only one
            // of the two lists is assigned here.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<AlertGroupCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<AlertGroupCreateDataContract>();
                request.EntitiesToCreate.Items.Add(AlertsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<AlertGroupUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<AlertGroupUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(AlertsModelsAdapter.TransformToUpdate(this));
            }

            CUDAlertGroupResponseMessage response = null;
            using (AlertsServiceClient client = new AlertsServiceClient())
            {
                response = client.CUDAlertGroup(request);
            }

            // IsNew is read again before Transform runs, so this branch matches the list the
            // request used; the first returned item is taken as this model's saved state.
            if(this.IsNew)
                AlertsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                AlertsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Delete entity
        /// </summary>
        public void Delete()
        {
            CUDAlertGroupRequestMessage request = new CUDAlertGroupRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Only this model's Id is sent for deletion; the model's own fields are left as they
            // were.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (AlertsServiceClient client = new AlertsServiceClient())
            {
                CUDAlertGroupResponseMessage response = client.CUDAlertGroup(request);
            }
        }

        /// <summary>
        /// Deletes every given id in one request, adding the ids as given, so an empty sequence
        /// sends an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDAlertGroupRequestMessage request = new CUDAlertGroupRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (AlertsServiceClient client = new AlertsServiceClient())
            {
                CUDAlertGroupResponseMessage response = client.CUDAlertGroup(request);
            }
        }
    }
}
