/*
 * Saves, deletes and loads message entities through a remote messages service. Each operation
 * builds a request stamped with UserContext.CurrentUserContext and sends it through a
 * MessagesServiceClient that is disposed right after the single call. MessagesModelsAdapter
 * converts between this model and the service contracts in both directions. Persist picks create
 * or update from IsNew and copies the entity the service returns back into this instance.
 * DecodeMessageBody works only on the local MessageBody value and makes no service call.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    /// <summary>
    /// Manual Class to manage all fields for MessageModel
    /// </summary>
    [Serializable()]
    public class MessageModel : MessageModelGenerated
    {
        /// <summary>
        /// Adds or Updates this entity into Persistency and refreshes it's state/version/dates.
        /// </summary>
        public void Persist()
        {
            // The same CUD request type carries creates, updates and deletes; only the list set
            // below is filled.
            CUDMessageRequestMessage request = new CUDMessageRequestMessage(UserContext.CurrentUserContext);
            // Only one of the two lists is filled, and it holds exactly one entity converted from
            // this model.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<MessageCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<MessageCreateDataContract>();
                request.EntitiesToCreate.Items.Add(MessagesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<MessageUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<MessageUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(MessagesModelsAdapter.TransformToUpdate(this));
            }

            CUDMessageResponseMessage response = null;
            // The client lives only for the call; the response is kept in the outer variable so it
            // can be used after disposal.
            using (MessagesServiceClient client = new MessagesServiceClient())
            {
                response = client.CUDMessage(request);
            }

            // IsNew is checked again so the response list that is read matches the list filled
            // above; nothing between the two checks changes it.
            if (this.IsNew)
            {
                // First throws InvalidOperationException if the service returns no created entity;
                // otherwise its returned state overwrites this instance's fields.
                MessagesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                MessagesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes the entity
        /// </summary>
        public void Delete()
        {
            CUDMessageRequestMessage request = new CUDMessageRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Unwraps Id twice to reach the long key, so the entity must already carry an id, as
            // it does after Persist or GetById.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (MessagesServiceClient client = new MessagesServiceClient())
            {
                // The response is discarded; nothing on this instance is updated after the delete.
                client.CUDMessage(request);
            }
        }

        /// <summary>
        /// Deletes entries with the respective ids given.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDMessageRequestMessage request = new CUDMessageRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // All ids go in one request; an empty sequence still sends a request, and duplicate
            // ids are passed on unchanged.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (MessagesServiceClient client = new MessagesServiceClient())
            {
                client.CUDMessage(request);
            }
        }

        /// <summary>
        /// Gets the entity with the respective database ID.
        /// </summary>
        public static new MessageModel GetById(long id)
        {
            MessageGetByIdRequestMessage request = new MessageGetByIdRequestMessage(UserContext.CurrentUserContext);
            // The new modifier hides the inherited GetById, so callers get a MessageModel.
            request.Id = id;

            MessageGetByIdResponseMessage response = null;
            using(MessagesServiceClient client = new MessagesServiceClient ())
            {
                response = client.MessageGetById(request);
            }
            // The result is a fresh instance filled from QueryResult, not a cached one.
            return MessagesModelsAdapter.Transform(new MessageModel(), response.QueryResult);
        }

        /// <summary>
        /// Decodes the message body
        /// </summary>
        public void DecodeMessageBody()
        {
            // Decodes in place, so calling this twice decodes twice; for example "&amp;lt;"
            // becomes "&lt;" and then "<".
            if (MessageBody != null && MessageBody.HasValue)
            {
                string body = System.Net.WebUtility.HtmlDecode(MessageBody.Value);
                MessageBody.Value = body;
            }
        }
    }
}
