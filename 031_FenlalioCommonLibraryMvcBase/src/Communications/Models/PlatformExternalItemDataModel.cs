/*
 * Supplies the concrete platform-external item data model and its companion classes, and adds
 * GetById to load one record through the communications service. GetById builds a request carrying
 * the current user context and the id. It sends the request through a service client that is
 * disposed right after the call. It then passes the response's query result, with a fresh model,
 * to CommunicationsModelsAdapter.Transform and returns what that produces. The value node,
 * collection and validator classes here only forward their constructors to the generated bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class PlatformExternalItemDataModel : Generated.PlatformExternalItemDataModelGenerated
    {
        /// <summary>
        /// Static loader that makes a blocking service call on every invocation; no result is
        /// cached here. Whatever the adapter returns for the query result is returned unchanged.
        /// </summary>
        public static PlatformExternalItemDataModel GetById(long id)
        {
            // The request is built with the current user context, so the lookup is made on behalf
            // of whoever is current when this runs.
            PlatformExternalItemDataGetByIdRequestMessage requestMessage = new PlatformExternalItemDataGetByIdRequestMessage(UserContext.CurrentUserContext);
            requestMessage.Id = id;
    
            // Declared outside the using block so the response outlives the client that produced
            // it.
            PlatformExternalItemDataGetByIdResponseMessage resposeMessage;
          
            // The using block disposes the client as soon as the call returns or throws; an
            // exception from the service call propagates to the caller.
            using (var client = new CommunicationsServiceClient())
            {
                resposeMessage = client.PlatformExternalItemDataGetById(requestMessage);
            }

            // A new, empty model is the target the adapter fills from the query result.
            return CommunicationsModelsAdapter.Transform(new PlatformExternalItemDataModel(), resposeMessage.QueryResult);
        }
    }

    /// <summary>
    /// Auto-generated ValueNode class for type PlatformExternalItemDataModelValueNode.
    /// </summary>
    [Serializable]
    public class PlatformExternalItemDataModelValueNode : Generated.PlatformExternalItemDataModelValueNodeGenerated
    {
        public PlatformExternalItemDataModelValueNode()
            : base()
        {
        }
        public PlatformExternalItemDataModelValueNode(PlatformExternalItemDataModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Auto-generated collection class for type PlatformExternalItemDataModelCollection.
    /// </summary>
    [Serializable]
    public class PlatformExternalItemDataModelCollection : Generated.PlatformExternalItemDataModelCollectionGenerated
    {
        public PlatformExternalItemDataModelCollection() : base()
        {
        }
    }

    /// <summary>
    /// Auto-generated ValueNode Collection class for type PlatformExternalItemDataModelValueNodeCollectionValueNode.
    /// </summary>
    [Serializable]
    public class PlatformExternalItemDataModelValueNodeCollectionValueNode : Generated.PlatformExternalItemDataModelValueNodeCollectionValueNodeGenerated
    {
        public PlatformExternalItemDataModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
	/// Class defining validation rules for PlatformExternalItemDataModelValidator.
	/// </summary>
    [Serializable]
    public class PlatformExternalItemDataModelValidator : Generated.PlatformExternalItemDataModelValidatorGenerated
    {
        /// <summary>
        /// The generated data model constructor creates this validator, so any rules overridden
        /// here apply to every instance.
        /// </summary>
        public PlatformExternalItemDataModelValidator()
            : base()
        {
        }
	}
}
