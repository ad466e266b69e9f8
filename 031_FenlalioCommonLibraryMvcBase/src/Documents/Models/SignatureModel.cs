/*
 * Adds service round trips to SignatureModel: saving, deleting by instance or by ids, and loading
 * by id. Each goes through a DocumentsServiceClient request built from the current user context.
 * Saving picks create or update from IsNew, then copies the first returned entity back into the
 * model through DocumentsModelsAdapter, so values set by the service reach it. The remaining
 * classes are concrete subclasses of the generated bases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class SignatureModel : SignatureModelGenerated
	{
	    /// <summary>
	    /// Creates or updates this signature in one CUDSignature call and then refreshes it from
	    /// the response.
	    /// </summary>
	    public void Persist()
	    {
	        CUDSignatureRequestMessage req = new CUDSignatureRequestMessage(UserContext.CurrentUserContext);
	        if (this.IsNew)
	        {
	            req.EntitiesToCreate = new CustomListDataContract<SignatureCreateDataContract>();
	            req.EntitiesToCreate.Items = new Collections.CustomList<SignatureCreateDataContract>();
	            req.EntitiesToCreate.Items.Add(DocumentsModelsAdapter.TransformToCreate(this));
	        }
	        else
	        {
	            req.EntitiesToUpdate = new CustomListDataContract<SignatureUpdateDataContract>();
	            req.EntitiesToUpdate.Items = new Collections.CustomList<SignatureUpdateDataContract>();
	            req.EntitiesToUpdate.Items.Add(DocumentsModelsAdapter.TransformToUpdate(this));
	        }

	        CUDSignatureResponseMessage response;
	        using (DocumentsServiceClient client = new DocumentsServiceClient())
	        {
	            response = client.CUDSignature(req);
	        }
	        // IsNew is read again after the call, and the early return keeps a created entity from
	        // also being read as an update. Only the first item is used, and First throws
	        // InvalidOperationException if the list is empty.
	        if (this.IsNew)
	        {
	            DocumentsModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
	              return;
	        }
	 
            DocumentsModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			

	    }

        /// <summary>
        /// Id.Value.Value needs the nullable Id to hold a value; a signature with no Id throws
        /// before any call is made.
        /// </summary>
        public void Delete()
        {
            CUDSignatureRequestMessage req = new CUDSignatureRequestMessage(UserContext.CurrentUserContext);
            req.EntitiesToDelete = new CustomListDataContract<long>();
            req.EntitiesToDelete.Items = new Collections.CustomList<long>();
            req.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                client.CUDSignature(req);
            }
        }

        /// <summary>
        /// All ids go in one request, and an empty sequence still sends a request with an empty
        /// delete list.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDSignatureRequestMessage req = new CUDSignatureRequestMessage(UserContext.CurrentUserContext);
            req.EntitiesToDelete = new CustomListDataContract<long>();
            req.EntitiesToDelete.Items = new Collections.CustomList<long>();
            req.EntitiesToDelete.Items.AddRange(ids);

            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                client.CUDSignature(req);
            }
        }

        /// <summary>
        /// The adapter fills a new SignatureModel from QueryResult, and its return value is passed
        /// back.
        /// </summary>
        public static SignatureModel GetById(long id)
        {
            SignatureGetByIdRequestMessage request = new SignatureGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            SignatureGetByIdResponseMessage response;
            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                response = client.SignatureGetById(request);
            }
      
            return DocumentsModelsAdapter.Transform(new SignatureModel(), response.QueryResult);
        }
	}

	/// <summary>
	/// Wraps a SignatureModel as a value node; both constructors pass straight to the base.
	/// </summary>
	[System.SerializableAttribute]
    public class SignatureModelValueNode : SignatureModelValueNodeGenerated
	{
	    public SignatureModelValueNode()
		{
		}

	    public SignatureModelValueNode(SignatureModel value)
            : base(value)
		{
		}
	}

	[System.SerializableAttribute]
    public class SignatureModelCollection : SignatureModelCollectionGenerated
	{
	}

	[System.SerializableAttribute]
    public class SignatureModelValueNodeCollectionValueNode : SignatureModelValueNodeCollectionValueNodeGenerated
	{
	}

	[System.SerializableAttribute]
    public class SignatureModelValidator : SignatureModelValidatorGenerated
    {}
}
