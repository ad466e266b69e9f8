/*
 * Adds service-backed persistence to the template model: saving, deleting one instance or a set of
 * ids, and loading by id. Each operation builds a request that carries the current user context
 * and sends it through a MessagesServiceClient, which is disposed right after the call.
 * MessagesModelsAdapter converts between the model and the data contracts. Saving writes the
 * entity returned by the service back into this instance.
 */
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    [System.Serializable]
    public class MessageTemplateModel : MessageTemplateModelGenerated
    {
        /// <summary>
        /// Sets the default language first so that it goes into the contract built below. IsNew
        /// chooses between a one-item create list and a one-item update list. The same flag is read
        /// again after the call to pick the matching response list.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
			this.DefaultLanguage.Value = defaultLanguage;
			CUDMessageTemplateRequestMessage requestMessage = new CUDMessageTemplateRequestMessage( UserContext.CurrentUserContext);
            if (IsNew)
            {
                requestMessage.EntitiesToCreate = new CustomListDataContract<MessageTemplateCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MessageTemplateCreateDataContract>();
				requestMessage.EntitiesToCreate.Items.Add(MessagesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                requestMessage.EntitiesToUpdate = new CustomListDataContract<MessageTemplateUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MessageTemplateUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items.Add(MessagesModelsAdapter.TransformToUpdate(this));
            }
			CUDMessageTemplateResponseMessage response = null;
            using (MessagesServiceClient client = new MessagesServiceClient())
            {
                response = client.CUDMessageTemplate(requestMessage);
            }
            // First throws InvalidOperationException if the service returned no entity in that
            // list. Otherwise, the first returned entity is copied into this model through the
            // adapter.
            if (IsNew)
            {
                MessagesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
               MessagesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }
        public void Delete(){
            CUDMessageTemplateRequestMessage requestMessage = new CUDMessageTemplateRequestMessage( UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Needs the model to carry an Id value; only this one identifier is sent for deletion.
            requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);
            MessagesServiceClient client = new MessagesServiceClient();
            try{
                client.CUDMessageTemplate(requestMessage);
            }finally{
                if(client != null){
                    client.Dispose();
                }
            }

        }
        /// <summary>
        /// Sends every id in a single request. An empty sequence still makes one service call with
        /// an empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids){
            CUDMessageTemplateRequestMessage requestMessage = new CUDMessageTemplateRequestMessage( UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            requestMessage.EntitiesToDelete.Items.AddRange(ids);
            using (MessagesServiceClient client = new MessagesServiceClient())
            {
                client.CUDMessageTemplate(requestMessage);
            }
        }
        /// <summary>
        /// Maps the response's query result onto a freshly constructed model, which starts with the
        /// default nodes and validator.
        /// </summary>
        public static MessageTemplateModel GetById(long id){
            MessageTemplateGetByIdRequestMessage requestMessage = new MessageTemplateGetByIdRequestMessage(UserContext.CurrentUserContext);
            requestMessage.Id = id;
                MessageTemplateGetByIdResponseMessage response;
                using(MessagesServiceClient client = new MessagesServiceClient()){
                    response = client.MessageTemplateGetById(requestMessage);
                }
                return MessagesModelsAdapter.Transform(new MessageTemplateModel(), response.QueryResult);
        }
    }
}
