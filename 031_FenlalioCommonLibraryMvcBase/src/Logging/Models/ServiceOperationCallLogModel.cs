/*
 * Adds data access to the service call log model through LoggingServiceClient. Persist and both
 * Delete methods build a CUD request carrying the current user context and fill one of its create,
 * update or delete lists. GetById uses a separate get-by-id request instead. LoggingModelsAdapter
 * converts between the model and the data contracts in both directions, and after Persist this
 * instance is refreshed from the entity the service returns. Each call opens a client inside a
 * using block, so the client is disposed once the call returns, even if the call throws.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Model ServiceOperationCallLogModel
    /// <br />More info on Fluent-GUI.guientities.Models.ServiceOperationCallLogModel.xml
    /// </summary>
    [Serializable()]
    public class ServiceOperationCallLogModel : ServiceOperationCallLogModelGenerated
    {        
        #region Data Access

        /// <summary>
        /// IsNew picks create or update. It is checked again after the call to read CreatedEntities
        /// or UpdatedEntities, matching the list that was filled.
        /// </summary>
        public void Persist()
        {
            CUDServiceOperationCallLogRequestMessage request = new CUDServiceOperationCallLogRequestMessage(MvcLib.STS.UserContext.CurrentUserContext);
            if (this.IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServiceOperationCallLogCreateDataContract>();
				request.EntitiesToCreate.Items = new Collections.CustomList<ServiceOperationCallLogCreateDataContract>();
                // Only this one entity is sent, so the response lists are read with First(). An
                // empty result list would make First throw InvalidOperationException.
                request.EntitiesToCreate.Items.Add(LoggingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ServiceOperationCallLogUpdateDataContract>();
				request.EntitiesToUpdate.Items = new Collections.CustomList<ServiceOperationCallLogUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(LoggingModelsAdapter.TransformToUpdate(this));                
            }

            CUDServiceOperationCallLogResponseMessage response = null;
            using (LoggingServiceClient client = new LoggingServiceClient())
            {
                response = client.CUDServiceOperationCallLog(request);
            }

            if (this.IsNew)
            {
				// Copies the returned entity back onto this instance.
				LoggingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                LoggingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this instance's record by unwrapping Id twice to reach the long key. The
        /// response is ignored, so the model itself is left unchanged.
        /// </summary>
        public void Delete()
        {
            CUDServiceOperationCallLogRequestMessage request = new CUDServiceOperationCallLogRequestMessage(MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Collections.CustomList<long>();
			request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			
            using (LoggingServiceClient client = new LoggingServiceClient())
            {
                client.CUDServiceOperationCallLog(request);
            }
        }        

        /// <summary>
        /// Static form that sends every given id in one request. The service is called even when
        /// the sequence is empty.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDServiceOperationCallLogRequestMessage request = new CUDServiceOperationCallLogRequestMessage(MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			request.EntitiesToDelete.Items = new Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);
			
            using (LoggingServiceClient client = new LoggingServiceClient())
            {
                client.CUDServiceOperationCallLog(request);
            }
        }		

        /// <summary>
        /// Download a model Instance
        /// </summary>
        public static ServiceOperationCallLogModel GetById(long 
			
			id)
        {

            // Uses the get-by-id request type rather than the CUD request used by the other
            // methods.
            ServiceOperationCallLogGetByIdRequestMessage request = new ServiceOperationCallLogGetByIdRequestMessage(MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;
			
            ServiceOperationCallLogGetByIdResponseMessage response;
            using (LoggingServiceClient client = new LoggingServiceClient())
            {                
                response = client.ServiceOperationCallLogGetById(request);
            }

            // Maps the query result onto a fresh model and returns whatever Transform returns.
            return LoggingModelsAdapter.Transform(new ServiceOperationCallLogModel(), response.QueryResult);
        }		

        #endregion


    }
}
