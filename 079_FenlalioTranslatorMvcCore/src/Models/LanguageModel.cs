/*
 * Adds persistence to the language model through the CoreServiceClient service call CUDLanguage.
 * Persist and both Delete methods each build one CUDLanguageRequestMessage for the current user
 * context, send it through a new client, and dispose that client when the call returns. Persist
 * sends the model as either a create or an update, chosen by IsNew, and then copies the first
 * returned entity back into this model. The deletes send ids only and never read the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class LanguageModel : LanguageModelGenerated
    {
        #region Public Methods

        ///<summary>
        /// Persists the model to the database.
        ///</summary> 
        public void Persist()
        {
            CUDLanguageRequestMessage request = new CUDLanguageRequestMessage(UserContext.CurrentUserContext);

            // IsNew picks the list: a new model fills only EntitiesToCreate and an existing one
            // fills only EntitiesToUpdate, each with exactly one item built by the adapter from
            // this model.
            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<LanguageCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<LanguageCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CoreModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<LanguageUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<LanguageUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CoreModelsAdapter.TransformToUpdate(this));
            }

            CUDLanguageResponseMessage response = null;
            // The using block disposes the client as soon as the call returns; only the response
            // reference is kept past that point.
            using (CoreServiceClient client = new CoreServiceClient()) 
            {
                response = client.CUDLanguage(request);
            }

            // The same IsNew test chooses which response list to read. Because First throws on an
            // empty sequence, the matching CreatedEntities or UpdatedEntities list must hold at
            // least one item, and that item is copied back into this model.
            if (IsNew)
            {
                CoreModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CoreModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }

            return;
        }

        ///<summary>
        /// Delete the model from the database.
        ///</summary> 
        public void Delete()
        {
            // Sends only this model's own id, read through Id.Value.Value, so the model must
            // already hold an id before Delete is called.
            CUDLanguageRequestMessage request = new CUDLanguageRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (CoreServiceClient client = new CoreServiceClient())
            {
                client.CUDLanguage(request);
            }
            return;
        }

        ///<summary>
        /// Delete the model from the database.
        ///</summary> 
        public static new void Delete(IEnumerable<long> ids)
        {
            CUDLanguageRequestMessage request = new CUDLanguageRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (CoreServiceClient client = new CoreServiceClient())
            {
                client.CUDLanguage(request);
            }
            return;
        }

        #endregion
    }
}
