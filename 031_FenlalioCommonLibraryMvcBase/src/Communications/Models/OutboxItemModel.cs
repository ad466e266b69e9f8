/*
 * Concrete outbox item model types built on the generated bases, plus a static lookup that loads
 * one item from the communications service. The other classes only add constructors or empty
 * bodies for customisation.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class OutboxItemModel : OutboxItemModelGenerated
    {
        /// <summary>
        /// Sends a get-by-id request stamped with the current user context and disposes the service
        /// client as soon as the reply arrives. It then maps response.QueryResult onto a new model
        /// through CommunicationsModelsAdapter.Transform and returns that result.
        /// </summary>
        public static Models.OutboxItemModel GetById(long id)
        {
            var request = new Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.Id = id;

            Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemGetByIdResponseMessage response;
            using (var service = new Fenlalio.CommonLibrary.Services.Contracts.Communications.CommunicationsServiceClient())
            {
                response = service.OutboxItemGetById(request);
            }

            return CommunicationsModelsAdapter.Transform(new OutboxItemModel(), response.QueryResult);
        }
    }
    [Serializable]
    public class OutboxItemModelValueNode : OutboxItemModelValueNodeGenerated
    {
        public OutboxItemModelValueNode() : base() { }
        public OutboxItemModelValueNode(OutboxItemModel value) : base(value) { }
    }
    [Serializable]
    public class OutboxItemModelCollection : OutboxItemModelCollectionGenerated { }
    [Serializable]
    public class OutboxItemModelValueNodeCollectionValueNode : OutboxItemModelValueNodeCollectionValueNodeGenerated { }
    [Serializable]
    public class OutboxItemModelValidator : OutboxItemModelValidatorGenerated
    {

    }
}
