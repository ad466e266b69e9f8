/*
 * Adds persistence to the sentence group model through the core WCF service. Persist sends the
 * model in a create or update request and copies the entity the service returns back into this
 * instance. The instance and static Delete methods send identifiers in a delete request instead.
 * Every call builds a CUDSentenceGroupRequestMessage for the current user context, fills exactly
 * one of its entity lists, and calls CUDSentenceGroup on a CoreServiceClient that a using block
 * disposes. The value-node wrapper only forwards its constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// Model forSentenceGroup
    /// </summary>
    [Serializable]

    public class SentenceGroupModel : SentenceGroupModelGenerated
    {
        #region | Persist |

        /// <summary>
        /// Persist all changes made to this SentenceGroupModel
        /// </summary>
        public void Persist()
        {
            // Create/Update request
            var cudRequest = new Fenlalio.Translator.Services.Contracts.Core.CUDSentenceGroupRequestMessage(CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
 				   // IsNew chooses the create list with TransformToCreate. Otherwise the update
 				   // list with TransformToUpdate is used, and either way the list holds just this
 				   // model.
 				   if (IsNew)
				   {
				       // Both the list contract and its Items list are created before adding, so
				       // the request carries a one-item list.
				       cudRequest.EntitiesToCreate = new CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCreateDataContract>();
				       cudRequest.EntitiesToCreate.Items = new CommonLibrary.Collections.CustomList<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupCreateDataContract>();
				       cudRequest.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
				   }
				   else
				   {
				       cudRequest.EntitiesToUpdate = new CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupUpdateDataContract>();
				       cudRequest.EntitiesToUpdate.Items = new CommonLibrary.Collections.CustomList<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupUpdateDataContract>();
				       cudRequest.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
				   }
 				   // Call WCF service
            Fenlalio.Translator.Services.Contracts.Core.CUDSentenceGroupResponseMessage cudResponse = null;

				
				// The using ensures the client is closed after use
            using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient wcfClient = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
            {
                // Nothing on this instance changes during the call, so IsNew below still has the
                // value used to build the request.
                cudResponse = wcfClient.CUDSentenceGroup(cudRequest);
            }
			
 				   // Reads the list that matches the request: CreatedEntities for a new model,
 				   // UpdatedEntities otherwise. First throws InvalidOperationException if that
 				   // list is empty.
 				   if (IsNew)
				   {
				       // Transform writes the returned entity back into this model after the call.
				       CoreModelsAdapter.Transform(this, cudResponse.CreatedEntities.Items.First());
				   }
				   else    
				   {
				       CoreModelsAdapter.Transform(this, cudResponse.UpdatedEntities.Items.First());
				   }	
        }

        #endregion

        #region | Delete |

        /// <summary>
        /// Delete a SentenceGroupModel
        /// </summary>
        public void Delete()
        {
            // Delete request
            var cudRequest = new Fenlalio.Translator.Services.Contracts.Core.CUDSentenceGroupRequestMessage(CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            // Deletes by key only: this model's identifier goes into EntitiesToDelete, and the
            // response is not read.
            cudRequest.EntitiesToDelete = new CommonLibrary.SOA.CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new CommonLibrary.Collections.CustomList<long>();
            // Id.Value.Value unwraps the identifier node to the long key that the request list
            // holds.
            cudRequest.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            
            // Call WCF service
            // The using ensures the client is closed after use
            using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient wcfClient = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
            {
                wcfClient.CUDSentenceGroup(cudRequest);
            }
        }

        #endregion

        #region | Delete (static) |

        /// <summary>
        /// Delete a list of SentenceGroup by identifiers
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            // Delete request
            var cudRequest = new Fenlalio.Translator.Services.Contracts.Core.CUDSentenceGroupRequestMessage(CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            cudRequest.EntitiesToDelete = new CommonLibrary.SOA.CustomListDataContract<long>();
            cudRequest.EntitiesToDelete.Items = new CommonLibrary.Collections.CustomList<long>();
            // AddRange puts every given id into one request, so all of them are sent in a single
            // service call.
            cudRequest.EntitiesToDelete.Items.AddRange(ids);

            // Call WCF service
            // The using ensures the client is closed after use
            using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient wcfClient = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
            {
                // The response is discarded here, as in the instance Delete.
                wcfClient.CUDSentenceGroup(cudRequest);
            }
        }

        #endregion
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class SentenceGroupModelValueNode : SentenceGroupModelValueNodeGenerated
    {
        #region | Constructor |
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupModelValueNode() : base() { }

        /// <summary>
        /// Constructor with underlying value
        /// </summary>
        public SentenceGroupModelValueNode(SentenceGroupModel value) : base(value) { }
        #endregion
    }
}
