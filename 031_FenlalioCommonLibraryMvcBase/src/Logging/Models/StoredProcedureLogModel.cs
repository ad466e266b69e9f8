/*
 * Adds service-backed persistence to the stored-procedure log model. Each operation builds a
 * request message from UserContext.CurrentUserContext and sends it through a LoggingServiceClient
 * that is disposed after the call. For saving and loading, the service reply is copied back into a
 * model through LoggingModelsAdapter. Create, update and delete all go through the single
 * CUDStoredProcedureLog operation, and reads use StoredProcedureLogGetById.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging;

    [Serializable]
    public class StoredProcedureLogModel : StoredProcedureLogModelGenerated
    {
        /// <summary>
        /// Sends the model as a create when IsNew is true and as an update otherwise, each time as
        /// a one-item list. It then overwrites this model from the first entity in the matching
        /// reply list.
        /// </summary>
        public void Persist()
        {
            var reqMsg = new CUDStoredProcedureLogRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                reqMsg.EntitiesToCreate = new CustomListDataContract<StoredProcedureLogCreateDataContract>();
                reqMsg.EntitiesToCreate.Items = new CustomList<StoredProcedureLogCreateDataContract>();
                reqMsg.EntitiesToCreate.Items.Add(
                    LoggingModelsAdapter.TransformToCreate(this));
            }
            else
            {
                reqMsg.EntitiesToUpdate = new CustomListDataContract<StoredProcedureLogUpdateDataContract>();
                reqMsg.EntitiesToUpdate.Items = new CustomList<StoredProcedureLogUpdateDataContract>();
                reqMsg.EntitiesToUpdate.Items.Add(
                    LoggingModelsAdapter.TransformToUpdate(this));
            }

            CUDStoredProcedureLogResponseMessage response = null;
            using (var loggingServiceClient = new LoggingServiceClient())
            {
                response = loggingServiceClient.CUDStoredProcedureLog(reqMsg);
            }

            // IsNew is read again to choose CreatedEntities or UpdatedEntities; an empty reply
            // list makes First() throw InvalidOperationException.
            if (IsNew)
            {
                LoggingModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                LoggingModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            var reqMsg = new CUDStoredProcedureLogRequestMessage(UserContext.CurrentUserContext);
            reqMsg.EntitiesToDelete = new CustomListDataContract<long>();
            reqMsg.EntitiesToDelete.Items = new CustomList<long>();
            // Id.Value.Value unwraps the id to a long, so the model must already hold an Id value
            // before a delete request can be built.
            reqMsg.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // The try/finally disposes the client even when the call throws, the same effect as
            // the using blocks elsewhere.
            LoggingServiceClient loggingServiceClient = new LoggingServiceClient();

            try
            {
                loggingServiceClient.CUDStoredProcedureLog(reqMsg);
            }
            finally
            {
                if (loggingServiceClient != null)
                {
                    loggingServiceClient.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes many log entries in one request; every id in the sequence is added to the delete
        /// list as given.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var reqMsg = new CUDStoredProcedureLogRequestMessage(UserContext.CurrentUserContext);
            reqMsg.EntitiesToDelete = new CustomListDataContract<long>();
            reqMsg.EntitiesToDelete.Items = new CustomList<long>();
            reqMsg.EntitiesToDelete.Items.AddRange(ids);

            using (var loggingServiceClient = new LoggingServiceClient())
            {
                loggingServiceClient.CUDStoredProcedureLog(reqMsg);
            }
        }

        public static StoredProcedureLogModel GetById(long id)
        {
            var reqMsg = new StoredProcedureLogGetByIdRequestMessage(UserContext.CurrentUserContext);
            reqMsg.Id = id;

            StoredProcedureLogGetByIdResponseMessage response = null;
            using (var loggingServiceClient = new LoggingServiceClient())
            {
                response = loggingServiceClient.StoredProcedureLogGetById(reqMsg);
            }

            // The reply's QueryResult is mapped onto a fresh model rather than an existing one.
            StoredProcedureLogModel storedProcedureLogModel = LoggingModelsAdapter.Transform(new StoredProcedureLogModel(), response.QueryResult);
            return storedProcedureLogModel;
        }
    }
}
