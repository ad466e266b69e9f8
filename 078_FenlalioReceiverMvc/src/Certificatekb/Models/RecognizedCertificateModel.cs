/*
 * Saves and deletes recognized certificates through the Certificatekb service. Each operation
 * builds a CUD request message carrying the current user context and fills one of its create,
 * update or delete lists. It then sends the request over a CertificatekbServiceClient that the
 * using block disposes right after the call. Persist copies the entity the service returns back
 * into this model, while both delete methods ignore the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Mvc.Certificatekb;
using Fenlalio.Receiver.Mvc.Certificatekb.Models.Generated;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;
using Fenlalio.Receiver.Services.Contracts;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
 	[Serializable()]
		public class RecognizedCertificateModel : RecognizedCertificateModelGenerated
		{
            /// <summary>
            /// Chooses create or update from IsNew and converts the model through
            /// CertificatekbModelsAdapter. After the call it overwrites this model with the first
            /// entity the service returns.
            /// </summary>
            public void Persist()
		    {
                // Prepare request
                CUDRecognizedCertificateRequestMessage request = new CUDRecognizedCertificateRequestMessage(UserContext.CurrentUserContext);

		        // IsNew is read again after the call, and nothing in between changes the model, so
		        // both checks take the same branch.
		        if (IsNew)
		        {
		            request.EntitiesToCreate = new CustomListDataContract<RecognizedCertificateCreateDataContract>()
		            {
		                Items = new CustomList<RecognizedCertificateCreateDataContract>()
		            };
		            request.EntitiesToCreate.Items.Add(CertificatekbModelsAdapter.TransformToCreate(this));
		        }
		        else
		        {
		            request.EntitiesToUpdate = new CustomListDataContract<RecognizedCertificateUpdateDataContract>()
		            {
		                Items = new CustomList<RecognizedCertificateUpdateDataContract>()
		            };
		            request.EntitiesToUpdate.Items.Add(CertificatekbModelsAdapter.TransformToUpdate(this));
		        }

		        // Call service
                CUDRecognizedCertificateResponseMessage response = null;
		        using (var serviceClient = new CertificatekbServiceClient())
		        {
		            // The response must hold at least one created or updated entity, since First
		            // throws InvalidOperationException on an empty list.
		            response = serviceClient.CUDRecognizedCertificate(request);
		        }

		        // And update model
		        if (IsNew)
                    CertificatekbModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
                else
                    CertificatekbModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());

		    }

		    /// <summary>
		    /// Deletes only this model, by its Id; the service response is assigned but never read.
		    /// </summary>
		    public void Delete()
		    {
                CUDRecognizedCertificateRequestMessage request = new CUDRecognizedCertificateRequestMessage(UserContext.CurrentUserContext);
                request.EntitiesToDelete = new CustomListDataContract<long>()
                {
                    Items = new CustomList<long>()
                };
                request.EntitiesToDelete.Items.Add(Id.Value.Value);

                using (var serviceClient = new CertificatekbServiceClient())
                {
                    var response = serviceClient.CUDRecognizedCertificate(request);

                }
                
		    }

		    /// <summary>
		    /// Sends every id in one delete request; an empty sequence still makes a service call,
		    /// with an empty delete list.
		    /// </summary>
		    public static void Delete(IEnumerable<long> ids)
		    {
                CUDRecognizedCertificateRequestMessage request = new CUDRecognizedCertificateRequestMessage(UserContext.CurrentUserContext);
                request.EntitiesToDelete = new CustomListDataContract<long>()
                {
                    Items = new CustomList<long>()
                };
                request.EntitiesToDelete.Items.AddRange(ids);

                using (var serviceClient = new CertificatekbServiceClient())
                {
                    var response = serviceClient.CUDRecognizedCertificate(request);

                }

            }
            
        }
    
}
