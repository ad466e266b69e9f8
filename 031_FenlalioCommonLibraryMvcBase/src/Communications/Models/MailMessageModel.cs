/*
 * Adds service-backed storage to the message model. Each operation builds a request carrying the
 * current user context, calls the communications service through a client that is disposed after
 * the single call, and maps data with CommunicationsModelsAdapter. Persist chooses create or
 * update by IsNew and copies the entity the service returns back into this instance. The instance
 * Delete and the static Delete both send the ids to remove in EntitiesToDelete, and GetById builds
 * a fresh model from the query result.
 */
using System;

using System.Collections.Generic;


using System.Linq;



using Fenlalio.CommonLibrary.Collections;



using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.STS;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Views;



using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;


using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using AlneDex.Services.Community.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models

{
   /// <summary>

   /// MailMessageModel Model class.

   /// </summary>

    [Serializable()]
    public class MailMessageModel : MailMessageModelGenerated
     {
        /// <summary>
        /// Saves this instance
        /// </summary>
        public void Persist()
        {
            CommonLibrary.Services.Contracts.Communications.CUDMailMessageRequestMessage request = new CommonLibrary.Services.Contracts.Communications.CUDMailMessageRequestMessage(UserContext.CurrentUserContext);
            // Only one of the two lists is filled, so the request either creates or updates this
            // message and never does both.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<MailMessageCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<MailMessageCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CommunicationsModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<MailMessageUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<MailMessageUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CommunicationsModelsAdapter.TransformToUpdate(this));
            }

            CommonLibrary.Services.Contracts.Communications.CUDMailMessageResponseMessage response = null;
            // The client is disposed right after the call; the response is read only afterwards.
            using (CommonLibrary.Services.Contracts.Communications.CommunicationsServiceClient proxy = new CommonLibrary.Services.Contracts.Communications.CommunicationsServiceClient())
            {
                response = proxy.CUDMailMessage(request);
            }

            // IsNew is tested again because this instance has not changed since the first test, so
            // the same branch picks the matching result list; First() throws if the service
            // returns an empty list.
            if (IsNew)
            {
                // Writes the returned entity into this instance, so the values the service sends
                // back replace the local ones.
                CommunicationsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CommunicationsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this instance
        /// </summary>
        public void Delete()
        {
            CommonLibrary.Services.Contracts.Communications.CUDMailMessageRequestMessage request = new CommonLibrary.Services.Contracts.Communications.CUDMailMessageRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Value.Value unwraps the nullable id, so an instance without an id throws here before
            // any service call.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            // try/finally disposes the client even when the call throws, just as the using blocks
            // elsewhere do.
            CommunicationsServiceClient proxy = new CommunicationsServiceClient();
            try
            {
                proxy.CUDMailMessage(request);
            }
            finally
            {
                if (proxy != null)
                {
                    proxy.Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes the entities with the given ids
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CommonLibrary.Services.Contracts.Communications.CUDMailMessageRequestMessage request = new CommonLibrary.Services.Contracts.Communications.CUDMailMessageRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // The ids are added as given, with no check for duplicates; an empty sequence sends an
            // empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (CommunicationsServiceClient proxy = new CommunicationsServiceClient())
            {
                proxy.CUDMailMessage(request);
            }
        }

        /// <summary>
        /// Gets a MailMessageModel instance by the id
        /// </summary>
        public static MailMessageModel GetById(long id)
        {
            CommonLibrary.Services.Contracts.Communications.MailMessageGetByIdRequestMessage request = new CommonLibrary.Services.Contracts.Communications.MailMessageGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            CommonLibrary.Services.Contracts.Communications.MailMessageGetByIdResponseMessage result = null;
            using (CommonLibrary.Services.Contracts.Communications.CommunicationsServiceClient proxy = new CommonLibrary.Services.Contracts.Communications.CommunicationsServiceClient())
            {
                result = proxy.MailMessageGetById(request);
            }
            // A fresh model is filled from the query result and returned, so the caller gets an
            // instance not shared with any other caller.
            return CommunicationsModelsAdapter.Transform(new MailMessageModel(), result.QueryResult);
        }
    #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public MailMessageModel() : base()
        {
            
        }

    #endregion Constructors
    }

}
