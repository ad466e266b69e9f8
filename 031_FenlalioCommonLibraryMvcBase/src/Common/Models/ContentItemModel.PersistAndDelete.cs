/*
 * Saves and deletes content items through the common service. Persist writes the default language
 * onto the model and wraps the model in a create or update request, chosen by IsNew. It sends that
 * request in one CUDContentItem call and copies the entity the service returns back onto the
 * model. Both Delete overloads put only ids in the delete list of the same request type and ignore
 * the response. Every request is built from UserContext.CurrentUserContext, so that context must
 * be available before any of these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
	public partial class ContentItemModel : Generated.ContentItemModelGenerated
    {
	    public void Persist(string defaultLanguage)
        {
            // Set before the transform below so that the language is part of the data sent to the
            // service.
            DefaultLanguage.Value = defaultLanguage;

            var requestMessage = new CUDContentItemRequestMessage(UserContext.CurrentUserContext);
	        // Only one of the create and update lists is filled, and it holds just this one model.
	        if (IsNew)
	        {
	            requestMessage.EntitiesToCreate = new CustomListDataContract<ContentItemCreateDataContract>();
	            requestMessage.EntitiesToCreate.Items = new CustomList<ContentItemCreateDataContract>();
	            requestMessage.EntitiesToCreate.Items.Add(CommonModelsAdapter.TransformToCreate(this));
	        }
	        else
	        {
	            requestMessage.EntitiesToUpdate = new CustomListDataContract<ContentItemUpdateDataContract>();
	            requestMessage.EntitiesToUpdate.Items = new CustomList<ContentItemUpdateDataContract>();
	            requestMessage.EntitiesToUpdate.Items.Add(CommonModelsAdapter.TransformToUpdate(this));
	        }

	        CUDContentItemResponseMessage responseMessage;
	        using (var serviceInstance = new CommonLibrary.Services.Contracts.Common.CommonServiceClient())
	        {
	            responseMessage = serviceInstance.CUDContentItem(requestMessage);
	        }

	        // IsNew is read again before Transform copies the response back, so this branch
	        // matches the list filled above. First throws if the service returns an empty list for
	        // that branch.
	        if (IsNew)
            {
                CommonModelsAdapter.Transform(this, responseMessage.CreatedEntities.Items.First());
            }
            else
            {
                CommonModelsAdapter.Transform(this, responseMessage.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
	    {
            var requestMessage = new CUDContentItemRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            // Only the id is sent; the rest of the model's state is not part of a delete request.
            requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (var serviceInstance = new CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                serviceInstance.CUDContentItem(requestMessage);
            }
	    }

        public static void Delete(IEnumerable<long> ids)
        {
            var requestMessage = new CUDContentItemRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new CustomList<long>();
            // Every id in the sequence goes into one request, so all are deleted in a single call.
            // An empty sequence still sends a request, with an empty delete list.
            requestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (var serviceInstance = new CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                serviceInstance.CUDContentItem(requestMessage);
            }
        }
	}

    [Serializable]
	public partial class ContentItemModelValueNode : Generated.ContentItemModelValueNodeGenerated
	{
        public ContentItemModelValueNode()
        {
        }

        public ContentItemModelValueNode(ContentItemModel value)
            : base(value)
        {
        }
    }

    [Serializable]
	public partial class ContentItemModelCollection : Generated.ContentItemModelCollectionGenerated
	{
	}

    [Serializable]
	public partial class ContentItemModelValueNodeCollectionValueNode : Generated.ContentItemModelValueNodeCollectionValueNodeGenerated
	{
	}

    [Serializable]
	public partial class ContentItemModelValidator : Generated.ContentItemModelValidatorGenerated
	{
    }
}
