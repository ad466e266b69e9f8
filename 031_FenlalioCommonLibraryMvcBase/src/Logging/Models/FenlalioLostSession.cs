/*
 * Loads one lost-session record from the logging service and wraps it in a model, alongside thin
 * concrete types (value node, collection, value-node collection, validator) that add nothing to
 * their generated bases. GetById sends a request carrying the current user context, then passes
 * the response's QueryResult through LoggingModelsAdapter into a freshly constructed model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class FenlalioLostSessionModel : FenlalioLostSessionModelGenerated
    {
        public static FenlalioLostSessionModel GetById(long id)
        {
            var requestMessage = new Fenlalio.CommonLibrary.Services.Contracts.Logging.FenlalioLostSessionGetByIdRequestMessage(MvcLib.STS.UserContext.CurrentUserContext);
            requestMessage.Id = id;
            Fenlalio.CommonLibrary.Services.Contracts.Logging.FenlalioLostSessionGetByIdResponseMessage responseMessage;
            // The using block disposes the service client right after the single call, and the
            // response is held in a variable declared outside the block so it outlives the client.
            using (var client = new Fenlalio.CommonLibrary.Services.Contracts.Logging.LoggingServiceClient())
            {
                responseMessage = client.FenlalioLostSessionGetById(requestMessage);
            }
            return LoggingModelsAdapter.Transform(new FenlalioLostSessionModel(), responseMessage.QueryResult);
        }
    }

    [Serializable]
    public class FenlalioLostSessionModelValueNode : FenlalioLostSessionModelValueNodeGenerated
    {
        public FenlalioLostSessionModelValueNode()
        {
        }

        /// <summary>
        /// Passes the given model to the base constructor as this node's value.
        /// </summary>
        public FenlalioLostSessionModelValueNode(FenlalioLostSessionModel value) : base(value)
        {
        }
    }
    /// <summary>
    /// Collection class representing a collection sub node of  nodes
    /// </summary>
    [Serializable]
    public class FenlalioLostSessionModelCollection : FenlalioLostSessionModelCollectionGenerated
    {
    }

    [Serializable]
    public class FenlalioLostSessionModelValueNodeCollectionValueNode : FenlalioLostSessionModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// Validator checking the validity of a node and its children.
    /// </summary>
    [Serializable]
    public class FenlalioLostSessionModelValidator : FenlalioLostSessionModelValidatorGenerated
    {
    }
}
