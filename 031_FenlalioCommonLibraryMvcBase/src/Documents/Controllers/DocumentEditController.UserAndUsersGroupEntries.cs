/*
 * Keeps a document's edit model in step with two pickers: it copies a chosen classification from a
 * popup model into the document and re-renders the classification lookup, and it rebuilds the user
 * and users-group access lists from the document's owners through remote service calls.
 * InitUserUsersGroupBusinessUnitEntries drives the access side. It strips the three access-owner
 * kinds from DocumentUsageList, refills the user, users-group and business-unit entry lists, and
 * then sets AllUsersHaveAccess from what those lists and the owners hold. Each list builder
 * replaces its list before anything else, so the later counts always read a freshly assigned list.
 */
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Community.Contracts.Users;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentEditController : DocumentEditControllerGenerated
    {
        /// <summary>
        /// Copies the popup's selected classification description and unique identifier into the
        /// document, then renders the lookup through the writer from CreateHtmlTextWriter.
        /// Returning EmptyResult adds no content of its own, so any output comes only from that
        /// render call.
        /// </summary>
        public ActionResult RefreshDocClassifLookupModal(string popupModelKey)
        {
            // Both values are cleared first, so a null key, or a key that resolves to no
            // SelectDocClassificationModel, leaves the classification empty instead of keeping the
            // old choice.
            Model.DocumentToEdit.Value.DocClassificationDesc.Value = "";
            Model.DocumentToEdit.Value.DocClassificationUI.Value = null;

            if (popupModelKey != null)
            {
                SelectDocClassificationModel selectDocClassificationModel = GetModelInstance<SelectDocClassificationModel>(popupModelKey);

                if (selectDocClassificationModel != null)
                {
                    Model.DocumentToEdit.Value.DocClassificationDesc.Value = selectDocClassificationModel.SelectedDocClassificationDesc.Value;
                    Model.DocumentToEdit.Value.DocClassificationUI.Value = selectDocClassificationModel.SelectedDocClassificationUniqueIdentifier.Value;
                }
            }

            InitializeDocClassifLookupElement();

            using (System.Web.UI.HtmlTextWriter HtmlWritter = CreateHtmlTextWriter())
            {
                _lkpDocClassifLookup.Render(HtmlWritter);
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Rebuilds all access-entry state for the document, so callers get fresh lists and a
        /// recomputed open-access flag rather than edits layered on earlier ones.
        /// </summary>
        private void InitUserUsersGroupBusinessUnitEntries()
        {
            if (Model.DocumentUsageList != null && Model.DocumentUsageList.HasValue && Model.DocumentUsageList.Value.ChildNodesCount > 0)
            {
                // ToArray takes a snapshot of the matches, so the removal loops below never
                // enumerate the list they change. string.Equals here is ordinal and
                // case-sensitive, so an OwnerType of "docaccessuser" is not removed.
                var users = Model.DocumentUsageList.Value.Where(owner => string.Equals(owner.Value.OwnerType.Value, "DocAccessUser")).ToArray();
                var usersGroup = Model.DocumentUsageList.Value.Where(owner => string.Equals(owner.Value.OwnerType.Value, "DocAccessUsersGroup")).ToArray();
                var businessUnits = Model.DocumentUsageList.Value.Where(owner => string.Equals(owner.Value.OwnerType.Value, "DocAccessBusinessUnit")).ToArray();

                foreach (var user in users)
                {
                    Model.DocumentUsageList.Value.RemoveChildNode(user);
                }

                foreach (var userGroup in usersGroup)
                {
                    Model.DocumentUsageList.Value.RemoveChildNode(userGroup);
                }
                
                foreach (var busineUnit in businessUnits)
                {
                    Model.DocumentUsageList.Value.RemoveChildNode(busineUnit);
                }
            }

            // These must run before the flag below, because NoEntries counts the lists they build.
            InitUserEntries();
            InitUsersGroupEntries();
            InitBusinessUnitEntries();

            // Open access is derived from the rebuilt lists. It is true only when none of the
            // three lookups produced an entry and the document names no access owners at all.
            Model.AllUsersHaveAccess.Value = NoEntries() && !HasAccessOwners();
            this.UpdateDocAccessSettings();

        }
        /// <summary>
        /// True only when all three entry lists have zero child nodes. It reads each list's Value
        /// without a null check, which relies on the Init methods having assigned every list.
        /// </summary>
        private bool NoEntries() => Model.UserEntries.Value.ChildNodesCount == 0 && Model.UsersGroupEntries.Value.ChildNodesCount == 0 && Model.BusinessUnitEntries.Value.ChildNodesCount == 0;

        /// <summary>
        /// Returns false when Owners has no value or is empty. Otherwise it is true if any owner
        /// kind yields a non-empty record. Example: owners naming one users group give a group
        /// record count of 1, so this returns true and open access stays off, even when the group
        /// service returned nothing for it.
        /// </summary>
        private bool HasAccessOwners()
        {
            if (!Model.DocumentToEdit.Value.Owners.HasValue || Model.DocumentToEdit.Value.Owners.Value.Count() <= 0)
            {
                return false;
            }

            return GetDataRecord(Model.DocumentToEdit.Value.GetDocAccessUsers()).Count > 0
                || GetDataRecord(Model.DocumentToEdit.Value.GetDocAccessUsersGroups()).Count > 0
                || GetDataRecord(Model.DocumentToEdit.Value.GetDocAccessBusinessUnits()).Count > 0;
        }

        /// <summary>
        /// Assigns a new empty list before any check, so every early return leaves an empty list
        /// rather than the previous one. It then resolves user codes from the owners into display
        /// entries.
        /// </summary>
        private void InitUserEntries()
        {
            //Init UserEntries
            Model.UserEntries.Value = new MvcLib.TreeModel.NodeBase<UserEntryModelValueNode>();
            StringListDataRecord dataRecord = new StringListDataRecord();

            if (Model.DocumentToEdit.Value.Owners.HasValue && Model.DocumentToEdit.Value.Owners.Value.Count() > 0)
            {
                dataRecord = GetDataRecord(Model.DocumentToEdit.Value.GetDocAccessUsers());
            }

            // With no user codes the service is never called.
            if (dataRecord.Count <= 0)
            {
                return;
            }

            // The using block disposes the service client even if the call throws.
            using (UsersServiceClient client = new UsersServiceClient())
            {
                UsersByCodesRequestMessage requestMessage = new UsersByCodesRequestMessage(this.CurrentUserContext)
                {
                    Codes = dataRecord
                };

                UsersByCodesResponseMessage responseMessage = client.UsersByCodes(requestMessage);

                // A null or empty response leaves the list empty. Codes the service does not
                // return get no entry, so the list can be shorter than the code record.
                if (responseMessage != null
                               && responseMessage.QueryResult != null
                               && responseMessage.QueryResult.Items != null
                               && responseMessage.QueryResult.Items.Count > 0)
                {

                    // One node is added per returned item, in the order the service gives them,
                    // with Id mapped to Identifier.
                    foreach (UsersByCodesQueryResultSetDataContract dataContract in responseMessage.QueryResult.Items)
                    {
                        UserEntryModelValueNode modelItem = new UserEntryModelValueNode();
                        modelItem.Value = new UserEntryModel();
                        modelItem.Value.Identifier.Value = dataContract.Id;
                        modelItem.Value.Code.Value = dataContract.Code;
                        modelItem.Value.DisplayName.Value = dataContract.DisplayName;
                        modelItem.Value.EmailAddress.Value = dataContract.EmailAddress;
                        Model.UserEntries.Value.AddChildNode(modelItem);
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as InitUserEntries, but looks up users groups by unique IDs
        /// through the procedure-teams service.
        /// </summary>
        private void InitUsersGroupEntries()
        {
            //Init UsersGroupEntries
            Model.UsersGroupEntries.Value = new MvcLib.TreeModel.NodeBase<UsersGroupEntryModelValueNode>();
            StringListDataRecord dataRecord = new StringListDataRecord();

            if (Model.DocumentToEdit.Value.Owners.HasValue && Model.DocumentToEdit.Value.Owners.Value.Count() > 0)
            {
                dataRecord = GetDataRecord(Model.DocumentToEdit.Value.GetDocAccessUsersGroups());
            }

            // An empty unique-ID record returns early, leaving the list empty without calling the
            // service.
            if (dataRecord.Count <= 0)
            {
                return;
            }

            using (ProcedureTeamsServiceClient client = new ProcedureTeamsServiceClient())
            {
                UsersGroupsByUniqueIDsRequestMessage requestMessage = new UsersGroupsByUniqueIDsRequestMessage(this.CurrentUserContext)
                {
                    UniqueIDs = dataRecord
                };

                UsersGroupsByUniqueIDsResponseMessage responseMessage = client.UsersGroupsByUniqueIDs(requestMessage);

                if (responseMessage != null
                               && responseMessage.QueryResult != null
                               && responseMessage.QueryResult.Items != null
                               && responseMessage.QueryResult.Items.Count > 0)
                {

                    // Each returned group becomes one node: Id goes to Identifier, and
                    // UniqueIdentifier, Name and Description are copied as they are.
                    foreach (UsersGroupsByUniqueIDsQueryResultSetDataContract dataContract in responseMessage.QueryResult.Items)
                    {
                        UsersGroupEntryModelValueNode modelItem = new UsersGroupEntryModelValueNode();
                        modelItem.Value = new UsersGroupEntryModel();
                        modelItem.Value.Identifier.Value = dataContract.Id;
                        modelItem.Value.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
                        modelItem.Value.Name.Value = dataContract.Name;
                        modelItem.Value.Description.Value = dataContract.Description;
                        Model.UsersGroupEntries.Value.AddChildNode(modelItem);
                    }
                }
            }
        }
    }
}
