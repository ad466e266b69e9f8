/*
 * Adds service round trips to the time zone model: saving, deleting one or many, and loading by
 * code. Each call builds a CUD or get-by-id request with the current user context. It sends that
 * request over a CoreServiceClient that is disposed right after the call. Replies are copied back
 * onto models through CoreModelsAdapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1812:Avoid uninstantiated internal classes", Justification = "This is an instantiated class")]
    [Serializable]
    public class TimeZoneRefDataModel : TimeZoneRefDataModelGenerated
    {
        /// <summary>
        /// Sends a create or an update for this model, chosen by IsNew, then copies the entity the
        /// service returns back onto this instance, replacing local values with the service's.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Set before the model is turned into a contract, so the outgoing data already carries
            // it.
            DefaultLanguage.Value = defaultLanguage;

            var request = new CUDTimeZoneRefDataRequestMessage(UserContext.CurrentUserContext);

            // Only one of the create or update lists is filled; the other stays unset in the
            // request.
            if (IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
                        Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<
                        Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<
                        Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<
                        Fenlalio.ReferenceData.Services.Contracts.Core.TimeZoneRefDataUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
            }

            CUDTimeZoneRefDataResponseMessage response;
            using (var client = new CoreServiceClient())
            {
                response = client.CUDTimeZoneRefData(request);
            }

            // IsNew has not changed since the first check, so the reply is read from the list that
            // matches what was sent. First throws if that list comes back empty.
            if (IsNew)
            {
                CoreModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CoreModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Sends a delete for this model's id alone; the reply is discarded.
        /// </summary>
        public void Delete()
        {
            var request = new CUDTimeZoneRefDataRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
            // Id.Value.Value throws if the id node holds no value, so a model never saved cannot
            // be deleted this way.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (var client = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient())
            {
                client.CUDTimeZoneRefData(request);
            }
        }

        /// <summary>
        /// Deletes many entries in one request, so the service sees them together rather than as
        /// separate calls.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            var request = new CUDTimeZoneRefDataRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
            // Ids are added as given: duplicates or an empty sequence reach the service unchanged.
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient())
            {
                client.CUDTimeZoneRefData(request);
            }
        }

        /// <summary>
        /// Looks the entry up by the code passed in and maps the query result onto a model.
        /// </summary>
        public static TimeZoneRefDataModel GetById(string code)
        {
            var request = new TimeZoneRefDataGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Code = code;

            TimeZoneRefDataGetByIdResponseMessage response;
            using (var client = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient())
            {
                response = client.TimeZoneRefDataGetById(request);
            }

            // A new model is filled on every call, so callers never share an instance.
            return CoreModelsAdapter.Transform(new TimeZoneRefDataModel(), response.QueryResult);
        }
    } // TimeZoneRefDataModel
} // Fenlalio.ReferenceData.Mvc.Core.Models
