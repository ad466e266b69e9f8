/*
 * Manages the access settings of the document being edited: which users, user groups and business
 * units may see it. InitBusinessUnitEntries fills the business unit list by sending the document
 * owners' codes to a remote business unit service. RefreshUsersUsersGroupsBusinessUnits replaces
 * all three entry lists with those of a popup model found by key, rebuilds the derived strings
 * through UpdateDocAccessSettings, then re-renders two page elements through
 * RefreshDocAccessSettings. The derived strings are rebuilt before rendering, and the rendered
 * markup and scripts go out through HTML writers rather than a view.
 */
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Archive.Client;
using AlneDex.Services.Archive;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Mvc;
using System.Web.UI;

using log4net;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;




using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Security.Cryptography.X509Certificates;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentEditController : DocumentEditControllerGenerated
    {
        private Dictionary<long, string> documentsOwnerTypeOriginalValues = new Dictionary<long, string>();

        #region fields
        /// <summary>
        /// Static, so each of these is shared by every controller instance and request in the
        /// process.
        /// </summary>
        public static ClientArchive pdfCA = null;
        public static SignerThreadData pdfResp = null;
        #endregion

        // this is used when we use an external certificate, this do the translation
        public static Dictionary<string, string> translatorValues = SelectCertificateHelper.GetDocumentEditTranslatorValues();

        #region aditional methods
        /// <summary>
        /// Always replaces BusinessUnitEntries with an empty node first, so a document without
        /// owners, or a service reply with no items, leaves an empty list. Otherwise each returned
        /// item becomes one entry carrying its Id, UniqueIdentifier, Name and Description, in reply
        /// order.
        /// </summary>
        private void InitBusinessUnitEntries()
        {
            Model.BusinessUnitEntries.Value = new NodeBase<BusinessUnitEntryModelValueNode>();

            StringListDataRecord businessUnitsUniqueIdentifiers = new StringListDataRecord();

            if (Model.DocumentToEdit.Value.Owners.HasValue && Model.DocumentToEdit.Value.Owners.Value.Count() > 0)
            {
                // Converts the owner nodes returned for doc access into a list of their codes,
                // which are sent as the unique IDs to look up.
                businessUnitsUniqueIdentifiers = GetDataRecord(Model.DocumentToEdit.Value.GetDocAccessBusinessUnits());
            }

            // Skips the service call entirely when there are no codes to look up.
            if (businessUnitsUniqueIdentifiers.Count <= 0)
                return;

            // The client is disposed when the block ends, after all entries have been built from
            // the reply.
            using (var businessUnitService = new BusinessunitsServiceClient())
            {
                var businessUnitsReq = new BusinessUnitsByUniqueIDsRequestMessage(CurrentUserContext);
                businessUnitsReq.UniqueIDs = businessUnitsUniqueIdentifiers;
                var businessUnitsResp = businessUnitService.BusinessUnitsByUniqueIDs(businessUnitsReq);

                // Each level of the reply is checked, so a missing response, result or item list
                // simply adds no entries.
                if (businessUnitsResp != null && businessUnitsResp.QueryResult != null && businessUnitsResp.QueryResult.Items != null && businessUnitsResp.QueryResult.Items.Count > 0)
                {
                    foreach (var item in businessUnitsResp.QueryResult.Items)
                    {
                        var businessUnitEntryModelValueNode = new BusinessUnitEntryModelValueNode();

                        // create the BusinessUnitEntryModelValueNode
                        businessUnitEntryModelValueNode.Value = new BusinessUnitEntryModel();
                        businessUnitEntryModelValueNode.Value.Identifier.Value = item.Id;
                        businessUnitEntryModelValueNode.Value.UniqueIdentifier.Value = item.UniqueIdentifier;
                        businessUnitEntryModelValueNode.Value.Name.Value = item.Name;
                        businessUnitEntryModelValueNode.Value.Description.Value = item.Description;

                        Model.BusinessUnitEntries.Value.AddChildNode(businessUnitEntryModelValueNode);
                    }
                }
            }
        }
        /// <summary>
        /// Collects each node's Code, cast to string, in array order; an empty array gives an empty
        /// record.
        /// </summary>
        private StringListDataRecord GetDataRecord(OwnerModelValueNode[] nodes)
        {
            var dataRecord = new StringListDataRecord();
            foreach (var node in nodes)
            {
                dataRecord.Add((string)node.Value.Code);
            }
            return dataRecord;
        }
        #endregion

        #region public methods
        /// <summary>
        /// Returns EmptyResult in every case; when the key is null or no model is stored under it,
        /// the three lists stay as they were and nothing is rendered.
        /// </summary>
        public ActionResult RefreshUsersUsersGroupsBusinessUnits(string popupModelKey)
        {
            if (popupModelKey != null)
            {
                EditUsersUsersGroupsBusinessUnitsModel model = GetModelInstance<EditUsersUsersGroupsBusinessUnitsModel>(popupModelKey);

                if (model != null)
                {
                    // All three lists are cleared before copying, so entries removed in the popup
                    // also disappear here rather than remaining beside the new ones.
                    Model.UserEntries.Value.ClearChildNodes();
                    Model.UsersGroupEntries.Value.ClearChildNodes();
                    Model.BusinessUnitEntries.Value.ClearChildNodes();

                    // copy the user entries from the popup model
                    foreach (UserEntryModelValueNode item in model.UserEntries.Value)
                    {
                        Model.UserEntries.Value.AddChildNode(item);
                    }

                    // copy the users group entries from the popup model
                    foreach (UsersGroupEntryModelValueNode item in model.UsersGroupEntries.Value)
                    {
                        Model.UsersGroupEntries.Value.AddChildNode(item);
                    }

                    // copy the businesss units entries from the popup model
                    foreach (BusinessUnitEntryModelValueNode item in model.BusinessUnitEntries.Value)
                    {
                        Model.BusinessUnitEntries.Value.AddChildNode(item);
                    }

                    // refreshes the "UsersAccessString" model property
                    UpdateDocAccessSettings();
                    // Runs after UpdateDocAccessSettings so the render happens once the derived
                    // strings match the new lists.
                    RefreshDocAccessSettings();
                }
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Re-renders the access elements first; then, only when AllUsersHaveAccess is false,
        /// writes a script that uses jQuery to trigger a click on the element with id
        /// lnkLinkAddOrEdit.
        /// </summary>
        protected override ActionResult ChangeAllUsersHaveAccessInternal(FormCollection frmData)
        {
            RefreshDocAccessSettings();
            if (!Model.AllUsersHaveAccess.Value.Value)
            {
                using (HtmlTextWriter htmpTextWriter = CreateHtmlTextWriter())
                {
                    htmpTextWriter.Write("<script language=\"javascript\">$('#lnkLinkAddOrEdit').click();</script>");
                }
            }
            return new EmptyResult();
        }
        #endregion

        #region private methods
        /// <summary>
        /// Each of the four updates rebuilds its property from scratch out of the current entry
        /// lists, so their order does not matter and calling this twice gives the same result.
        /// </summary>
        private void UpdateDocAccessSettings()
        {
            // update the "UsersAccessString" model property
            UpdateUsersAccessString();

            // update the "UserEntriesCodes" model property
            UpdateUserEntriesCodes();

            // update the "UsersGroupEntriesUniqueIDs" model property
            UpdateUsersGroupEntriesUniqueIDs();

            // update the "BusinessUnitEntriesUniqueIDs" model property
            UpdateBusinessUnitEntriesUniqueIDs();
        }
        /// <summary>
        /// Lists user display names, then group names, then business unit names, joined by ", ". A
        /// separator is added only once the string is non-empty, so there is no leading comma: one
        /// user "A" and one group "B" give "A, B", and no entries at all give "".
        /// </summary>
        private void UpdateUsersAccessString()
        {
            Model.UsersAccessString.Value = "";

            // Because the check is on the string length, an empty first name adds nothing and the
            // following entry still gets no separator before it.
            foreach (UserEntryModelValueNode userEntry in Model.UserEntries.Value)
            {
                if (Model.UsersAccessString.Value.Length > 0)
                    Model.UsersAccessString.Value += ", ";

                Model.UsersAccessString.Value += userEntry.Value.DisplayName.Value;
            }

            foreach (UsersGroupEntryModelValueNode usersGroupEntry in Model.UsersGroupEntries.Value)
            {
                if (Model.UsersAccessString.Value.Length > 0)
                    Model.UsersAccessString.Value += ", ";

                Model.UsersAccessString.Value += usersGroupEntry.Value.Name.Value;
            }

            foreach (BusinessUnitEntryModelValueNode businessUnitsEntry in Model.BusinessUnitEntries.Value)
            {
                if (Model.UsersAccessString.Value.Length > 0)
                    Model.UsersAccessString.Value += ", ";

                Model.UsersAccessString.Value += businessUnitsEntry.Value.Name.Value;
            }
        }
        /// <summary>
        /// Joins the user codes with "|" and no spaces, for example codes "u1" and "u2" give
        /// "u1|u2"; no users give "".
        /// </summary>
        private void UpdateUserEntriesCodes()
        {
            Model.UserEntriesCodes.Value = "";

            foreach (UserEntryModelValueNode userEntry in Model.UserEntries.Value)
            {
                if (Model.UserEntriesCodes.Value.Length > 0)
                    Model.UserEntriesCodes.Value += "|";

                Model.UserEntriesCodes.Value += userEntry.Value.Code.Value;
            }
        }
        /// <summary>
        /// Same "|" joining as the user codes, using each group's UniqueIdentifier.
        /// </summary>
        private void UpdateUsersGroupEntriesUniqueIDs()
        {
            Model.UsersGroupEntriesUniqueIDs.Value = "";

            foreach (UsersGroupEntryModelValueNode usersGroupEntry in Model.UsersGroupEntries.Value)
            {
                if (Model.UsersGroupEntriesUniqueIDs.Value.Length > 0)
                    Model.UsersGroupEntriesUniqueIDs.Value += "|";

                Model.UsersGroupEntriesUniqueIDs.Value += usersGroupEntry.Value.UniqueIdentifier.Value;
            }
        }
        /// <summary>
        /// Same "|" joining, using each business unit's UniqueIdentifier; the result mirrors the
        /// list InitBusinessUnitEntries or the popup supplied.
        /// </summary>
        private void UpdateBusinessUnitEntriesUniqueIDs()
        {
            Model.BusinessUnitEntriesUniqueIDs.Value = "";

            foreach (BusinessUnitEntryModelValueNode businessUnitsEntry in Model.BusinessUnitEntries.Value)
            {
                if (Model.BusinessUnitEntriesUniqueIDs.Value.Length > 0)
                    Model.BusinessUnitEntriesUniqueIDs.Value += "|";

                Model.BusinessUnitEntriesUniqueIDs.Value += businessUnitsEntry.Value.UniqueIdentifier.Value;
            }
        }
        /// <summary>
        /// Initializes both elements, then renders them into one writer in a fixed order: the
        /// access string element first, then the add/edit element.
        /// </summary>
        private void RefreshDocAccessSettings()
        {
            InitializeDivUsersAccessStringElement();
            InitializeDivAddOrEditElement();

            // The writer is disposed when the block ends, after both elements have been rendered
            // into it.
            using (HtmlTextWriter htmpTextWriter = CreateHtmlTextWriter())
            {
                _divDivUsersAccessString.Render(htmpTextWriter);
                _divDivAddOrEdit.Render(htmpTextWriter);
            }
        }
        #endregion
    }
}
