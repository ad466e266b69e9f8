namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.SOA;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    /// <summary>
    /// Model class for use with the CUD, GET Get, Search operations.
    /// </summary>
    [Serializable()]
    public class BatchInputProcessModel : Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated.BatchInputProcessModelGenerated {
        #region **CUD operations
        /// <summary>
        /// Perform create or update, depending if the model is new or not.
        /// </summary>
        public void Persist() {
            // Each call sends one request stamped with the current user context, and it carries
            // either a create or an update entry for this model, never both.
            var request = new CUDBatchInputProcessRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // IsNew is read here and again after the call, so the reply is matched to the same
            // branch only as long as nothing in between changes it.
            if (this.IsNew) {
                request.EntitiesToCreate = new CustomListDataContract<BatchInputProcessCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<BatchInputProcessCreateDataContract>();
                // The list is built fresh, so the request holds exactly one entity to create.
                request.EntitiesToCreate.Items.Add(BatchinputModelsAdapter.TransformToCreate(this));
            }
            else {
                request.EntitiesToUpdate = new CustomListDataContract<BatchInputProcessUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<BatchInputProcessUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(BatchinputModelsAdapter.TransformToUpdate(this));
            }
            // The response is kept outside the using block so it can still be read after the
            // client is disposed.
            CUDBatchInputProcessResponseMessage response = null;
            using (var client = new BatchinputServiceClient())
            {
                 response = client.CUDBatchInputProcess(request);
            }
            if (this.IsNew) {
                // The first created entity is copied back onto this model; an empty list in the
                // reply makes First throw.
                BatchinputModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else {
                // The first updated entity is copied back the same way; an empty list makes First
                // throw.
                BatchinputModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }
        
        /// <summary>
        /// Delete this model.
        /// </summary>
        public void Delete() {
            CUDBatchInputProcessRequestMessage request = new CUDBatchInputProcessRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // Id must carry a value here; with no Id the Value.Value read throws before any
            // request is sent.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            using (BatchinputServiceClient client = new BatchinputServiceClient())
            {
                client.CUDBatchInputProcess(request);
            }
        }
        
        /// <summary>
        /// Delete this model.
        /// </summary>
        public static void Delete(IEnumerable<long> ids) {
            CUDBatchInputProcessRequestMessage request = new CUDBatchInputProcessRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            // All the ids go out in one request, duplicates included; an empty sequence still
            // sends a request that deletes nothing.
            request.EntitiesToDelete.Items.AddRange(ids);
            using (BatchinputServiceClient client = new BatchinputServiceClient())
            {
                client.CUDBatchInputProcess(request);
            }
        }
        #endregion **CUD operations
    }
    
    /// <summary>
    /// Value node class for the BatchInputProcessModel.
    /// </summary>
    [Serializable()]
    public class BatchInputProcessModelValueNode : Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated.BatchInputProcessModelValueNodeGenerated {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessModelValueNode node class.
        /// </summary>
        public BatchInputProcessModelValueNode() : 
                base() {
        }
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessModelValueNode node class.
        /// </summary>
        public BatchInputProcessModelValueNode(BatchInputProcessModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// Node for the BatchInputProcessModel.
    /// </summary>
    [Serializable()]
    public class BatchInputProcessModelCollection : Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated.BatchInputProcessModelCollectionGenerated {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessModelCollection node class.
        /// </summary>
        public BatchInputProcessModelCollection() : 
                base() {
        }
    }
    
    /// <summary>
    /// Value node for a collection of BatchInputProcessModel.
    /// </summary>
    [Serializable()]
    public class BatchInputProcessModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated.BatchInputProcessModelValueNodeCollectionValueNodeGenerated {
        
        /// <summary>
        /// Initializes a new instance of the BatchInputProcessModelValueNodeCollection node class.
        /// </summary>
        public BatchInputProcessModelValueNodeCollectionValueNode() : 
                base() {
        }
    }
}
