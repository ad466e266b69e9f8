/*
 * Saves and deletes receipts through the Vortalreceiver service, on top of the generated receipt
 * model. Persist uses VortalreceiverModelsAdapter to turn the model into one create or update
 * entry. It sends that entry in a CUD request and copies the first returned entity back into the
 * model. Both Delete overloads send the same request type holding only ids. Each call builds its
 * own request tagged with UserContext.CurrentUserContext and its own client, which is disposed
 * when the call ends. The other classes are empty subclasses that close the generated value node,
 * collection and validator bases over this model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

	/// <summary>
	/// Complex Data Type Model for <see cref="FenlalioReceiptModel"/>
	/// </summary>
	[Serializable]
	public class FenlalioReceiptModel : FenlalioReceiptModelGenerated
	{
            public void Persist()
            {
                CUDFenlalioReceiptRequestMessage request = new CUDFenlalioReceiptRequestMessage(UserContext.CurrentUserContext);   

            // IsNew decides whether the model goes into EntitiesToCreate or EntitiesToUpdate; only
            // one of the two lists is set, and it holds this single model.
            if (this.IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<FenlalioReceiptCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<FenlalioReceiptCreateDataContract>();
                request.EntitiesToCreate.Items.Add(VortalreceiverModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<FenlalioReceiptUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<FenlalioReceiptUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(VortalreceiverModelsAdapter.TransformToUpdate(this));
            }

            CUDFenlalioReceiptResponseMessage response = null; 
            // The using block disposes the client whether the call returns or throws, so a failing
            // call skips the copy-back below.
            using (VortalreceiverServiceClient client = new VortalreceiverServiceClient())
            {
                response = client.CUDFenlalioReceipt(request);
            }

            // The same IsNew test picks which result list to read; First takes its first entry,
            // matching the single entity sent, and throws if that list comes back empty.
            if (this.IsNew)
            {
                VortalreceiverModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                VortalreceiverModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

            public void Delete()
            {
                CUDFenlalioReceiptRequestMessage request = new CUDFenlalioReceiptRequestMessage(UserContext.CurrentUserContext);    
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new CustomList<System.Int64>();
            // The instance overload deletes only this model's own Id and does not read the
            // response.
            request.EntitiesToDelete.Items.Add(Id.Value.Value);



            using (VortalreceiverServiceClient client = new VortalreceiverServiceClient())
            {
                client.CUDFenlalioReceipt(request);
            }
            }

            /// <summary>
            /// Deletes any number of receipts by id in one request; an empty sequence still sends a
            /// request, with an empty delete list.
            /// </summary>
            public static void Delete(IEnumerable<System.Int64> ids)
            {
                CUDFenlalioReceiptRequestMessage request = new CUDFenlalioReceiptRequestMessage(UserContext.CurrentUserContext);    
            
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
            request.EntitiesToDelete.Items = new CustomList<System.Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (VortalreceiverServiceClient client = new VortalreceiverServiceClient())
            {
                client.CUDFenlalioReceipt(request);
            }
            }
	}

	/// <summary>
	/// Complex Data Type Model ValueNode for <see cref="FenlalioReceiptModel"/>
	/// </summary>
	[Serializable]
	public class FenlalioReceiptModelValueNode : FenlalioReceiptModelValueNodeGenerated
	{
		public FenlalioReceiptModelValueNode() : base () { }
		/// <summary>
		/// Passes the given receipt model straight to the generated base; the parameterless form
		/// likewise defers to the base.
		/// </summary>
		public FenlalioReceiptModelValueNode(FenlalioReceiptModel value) : base (value) { }
	}

	/// <summary>
	/// Complex Data Type Model ValueNode Collection for <see cref="FenlalioReceiptModel"/>  
	/// </summary>
	[Serializable]
	public class FenlalioReceiptModelCollection : FenlalioReceiptModelCollectionGenerated
	{
	}

	/// <summary>
	/// Represents a ValueNode of <see cref="FenlalioReceiptModelValueNodeCollectionValueNode"/> collection.
	/// </summary>
	[Serializable]
	public class FenlalioReceiptModelValueNodeCollectionValueNode : FenlalioReceiptModelValueNodeCollectionValueNodeGenerated
	{
	}
	/// <summary>
	/// Provides validation for given FenlalioReceiptModel. 
	/// </summary>		
	[Serializable]
    public class FenlalioReceiptModelValidator : FenlalioReceiptModelValidatorGenerated
	{
	}
}
