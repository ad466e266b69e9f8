/*
 * Concrete inbox item model classes built on the generated bases. GetById fetches one item from
 * the communications service and maps it into a new model. The value node, collection and
 * validator classes only supply constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	[Serializable]	
	public partial class InboxItemModel : InboxItemModelGenerated
	{
        /// <summary>
        /// This is a blocking round trip. The request carries UserContext.CurrentUserContext and
        /// the id, and the client is disposed when the using block ends. Only response.QueryResult
        /// is passed on, together with a fresh model that CommunicationsModelsAdapter.Transform
        /// fills.
        /// </summary>
        public static InboxItemModel GetById(
            long id)
         {
            var message = new InboxItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            message.Id = id;

            InboxItemGetByIdResponseMessage response;
            using (var client = new CommunicationsServiceClient())
            {
                response = client.InboxItemGetById(message);
            }
            // The response was already returned before the client was disposed, so reading it here
            // needs no open connection.
            return CommunicationsModelsAdapter.Transform(new InboxItemModel(), response.QueryResult);
        }
    }
	
	[Serializable]
	public partial class InboxItemModelValueNode : InboxItemModelValueNodeGenerated
	{
		public InboxItemModelValueNode() { }
		public InboxItemModelValueNode(InboxItemModel value) : base(value) { }
	}
	
	[Serializable]
	public partial class InboxItemModelCollection : InboxItemModelCollectionGenerated
	{
		public InboxItemModelCollection() : base () { }
	}
	
	[Serializable]
	public partial class InboxItemModelValueNodeCollectionValueNode : InboxItemModelValueNodeCollectionValueNodeGenerated
	{        
                public InboxItemModelValueNodeCollectionValueNode() : base() { }
	}
        
        [Serializable]
        public partial class InboxItemModelValidator : InboxItemModelValidatorGenerated
        {
            public InboxItemModelValidator() : base() { }
        }
}
