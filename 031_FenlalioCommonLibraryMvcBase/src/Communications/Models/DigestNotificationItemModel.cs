/*
 * Defines the concrete digest notification item model on top of its generated bases, plus a static
 * lookup that loads one item by id from the communications service. GetById builds a request
 * carrying the current user context, calls the service client, and maps the returned query result
 * onto a new model through the adapter. The value node, collection and validator classes add
 * nothing to their bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class DigestNotificationItemModel : DigestNotificationItemModelGenerated 
    {
		public static DigestNotificationItemModel GetById(long id)
        {
            var request = new DigestNotificationItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            DigestNotificationItemGetByIdResponseMessage result;
            // The client is disposed when the block exits, even if the call throws, so the
            // response is only used after the block.
            using (var channel = new CommunicationsServiceClient())
            {
                result = channel.DigestNotificationItemGetById(request);
            }

            return CommunicationsModelsAdapter.Transform(new DigestNotificationItemModel(), result.QueryResult);
        }
	}

    [Serializable]
    public class DigestNotificationItemModelValueNode : DigestNotificationItemModelValueNodeGenerated
    {
        public DigestNotificationItemModelValueNode()
            : base()
        {
        }

        public DigestNotificationItemModelValueNode(DigestNotificationItemModel value)
            : base(value)
        {
        }
	}

    [Serializable]
    public class DigestNotificationItemModelCollection : DigestNotificationItemModelCollectionGenerated
	{
	}

    [Serializable]
    public class DigestNotificationItemModelValueNodeCollectionValueNode : DigestNotificationItemModelValueNodeCollectionValueNodeGenerated
	{
	}

    [Serializable]
    public class DigestNotificationItemModelValidator : DigestNotificationItemModelValidatorGenerated
    {
    }
}
