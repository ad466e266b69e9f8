/*
 * Edits three lists on one document model: users, user groups and business units. On load,
 * FillModel turns pipe-separated identifier strings from the model into lists, fetches the full
 * records from three service clients, and stores them as child nodes of fresh collections. It then
 * writes each collection back into a pipe-separated "to exclude" string. Popup actions add
 * selected entries, and remove actions drop one entry by identifier. After either change, the
 * matching refresh method rebuilds the exclude string, re-initializes the grid and its add button,
 * and renders both.
 */
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MetaModels;
using System.Security.Principal;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
	public class EditUsersUsersGroupsBusinessUnitsController : Generated.EditUsersUsersGroupsBusinessUnitsControllerGenerated
	{
		/// <summary>
		/// The base call runs first. All three Init calls come before the Update calls, because
		/// each Update method walks the collection that its Init method has just built.
		/// </summary>
		protected override void FillModel(InitEditUsersUsersGroupsBusinessUnitsModelResponseMessage resp)
		{
			base.FillModel(resp);
			// Users
			InitUserEntries();
			// UsersGroups
			InitUsersGroupEntries();
			// BusinessUnits
			InitBusinessUnitEntries();
			// Users
			UpdateUserEntriesCodesToExclude();
			// UsersGroups
			UpdateUsersGroupEntriesUniqueIDsToExclude();
			// BusinessUnits
			UpdateBusinessUnitEntriesUniqueIDsToExclude();
		}

		private void InitUserEntries()
		{
			// Starts from a new empty root, so the entries show only what the service returns for
			// the codes in the model. When there are no codes, the collection stays empty and no
			// service call is made.
			Model.UserEntries.Value = new NodeBase<UserEntryModelValueNode>();
			// get users ids from list
			StringListDataRecord userEntriesUserIDs = GetUserEntriesCodes();
			// check if there are any users Ids
			if (userEntriesUserIDs.Count > 0) {
				// get users
				using (UsersServiceClient cli = new UsersServiceClient()) {
					// The request carries the current user context along with the parsed codes.
					var req = new UsersByCodesRequestMessage(this.CurrentUserContext) {
						Codes = userEntriesUserIDs
					};
					var resp = cli.UsersByCodes(req);
					// A null response, a null result or an empty list leaves the collection empty.
					// A code that the service does not return gets no node, so there can be fewer
					// nodes than codes.
					if (resp != null && resp.QueryResult != null && resp.QueryResult.Items != null && resp.QueryResult.Items.Count > 0) {
						foreach (var user in resp.QueryResult.Items) {
							// add to entrie collection
							var itemNode = new UserEntryModelValueNode();
							itemNode.Value = new UserEntryModel();
							// RemoveUserInternal matches on Identifier, and
							// UpdateUserEntriesCodesToExclude reads Code.
							itemNode.Value.Identifier.Value = user.Id;
							itemNode.Value.Code.Value = user.Code;
							itemNode.Value.DisplayName.Value = user.DisplayName;
							itemNode.Value.EmailAddress.Value = user.EmailAddress;
							Model.UserEntries.Value.AddChildNode(itemNode);
						}
					}
				}
			}
		}

		private void InitUsersGroupEntries()
		{
			// Same pattern as InitUserEntries, but keyed by unique IDs and fetched from the
			// procedure teams service.
			Model.UsersGroupEntries.Value = new NodeBase<UsersGroupEntryModelValueNode>();
			// get usersgroups ids from list
			StringListDataRecord usersGroupEntriesUniqueIDs = GetUsersGroupEntriesUniqueIDs();
			// check if there are any usersgroups Ids
			if (usersGroupEntriesUniqueIDs.Count > 0) {
				// get usersgroups
				using (ProcedureTeamsServiceClient cli = new ProcedureTeamsServiceClient()) {
					var req = new UsersGroupsByUniqueIDsRequestMessage(this.CurrentUserContext) {
						UniqueIDs = usersGroupEntriesUniqueIDs
					};
					var resp = cli.UsersGroupsByUniqueIDs(req);
					if (resp != null && resp.QueryResult != null && resp.QueryResult.Items != null && resp.QueryResult.Items.Count > 0) {
						foreach (var usersgroup in resp.QueryResult.Items) {
							// add to entrie collection
							var itemNode = new UsersGroupEntryModelValueNode();
							itemNode.Value = new UsersGroupEntryModel();
							itemNode.Value.Identifier.Value = usersgroup.Id;
							// UniqueIdentifier feeds the exclude string, and Identifier is what
							// RemoveUsersGroupInternal matches on.
							itemNode.Value.UniqueIdentifier.Value = usersgroup.UniqueIdentifier;
							itemNode.Value.Name.Value = usersgroup.Name;
							itemNode.Value.Description.Value = usersgroup.Description;
							Model.UsersGroupEntries.Value.AddChildNode(itemNode);
						}
					}
				}
			}
		}

		private void InitBusinessUnitEntries()
		{
			// Same pattern as the other Init methods, fetched from the business units service.
			Model.BusinessUnitEntries.Value = new NodeBase<BusinessUnitEntryModelValueNode>();
			// get businessunits ids from list
			StringListDataRecord businessUnitEntriesUniqueIDs = GetBusinessUnitEntriesUniqueIDs();
			// check if there are any businessunits Ids
			if (businessUnitEntriesUniqueIDs.Count > 0) {
				// get businessunits
				using (BusinessunitsServiceClient cli = new BusinessunitsServiceClient()) {
					var req = new BusinessUnitsByUniqueIDsRequestMessage(this.CurrentUserContext) {
						UniqueIDs = businessUnitEntriesUniqueIDs
					};
					var resp = cli.BusinessUnitsByUniqueIDs(req);
					if (resp != null && resp.QueryResult != null && resp.QueryResult.Items != null && resp.QueryResult.Items.Count > 0) {
						foreach (var businessunit in resp.QueryResult.Items) {
							// add to entrie collection
							var itemNode = new BusinessUnitEntryModelValueNode();
							itemNode.Value = new BusinessUnitEntryModel();
							itemNode.Value.Identifier.Value = businessunit.Id;
							// UniqueIdentifier feeds the exclude string, and Identifier is what
							// RemoveBusinessUnitInternal matches on.
							itemNode.Value.UniqueIdentifier.Value = businessunit.UniqueIdentifier;
							itemNode.Value.Name.Value = businessunit.Name;
							itemNode.Value.Description.Value = businessunit.Description;
							Model.BusinessUnitEntries.Value.AddChildNode(itemNode);
						}
					}
				}
			}
		}

		private StringListDataRecord GetUserEntriesCodes()
		{
			var ret = new StringListDataRecord();
			// A null value returns an empty list, which makes InitUserEntries skip the service
			// call.
			if (Model.UserEntriesCodes.Value != null) {
				// Empty pieces are dropped. For example, "a|b||c|" yields a, b and c, and an empty
				// string yields no items at all.
				var userIds = this.Model.UserEntriesCodes.Value.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
				foreach (var id in userIds) {
					ret.Add(id);
				}
			}
			return ret;
		}

		private StringListDataRecord GetUsersGroupEntriesUniqueIDs()
		{
			var ret = new StringListDataRecord();
			if (Model.UsersGroupEntriesUniqueIDs.Value != null) {
				// Parses the same pipe format as GetUserEntriesCodes. Null or empty input gives an
				// empty list.
				var usersGroupIds = this.Model.UsersGroupEntriesUniqueIDs.Value.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
				foreach (var id in usersGroupIds) {
					ret.Add(id);
				}
			}
			return ret;
		}

		private StringListDataRecord GetBusinessUnitEntriesUniqueIDs()
		{
			var ret = new StringListDataRecord();
			if (Model.BusinessUnitEntriesUniqueIDs.Value != null) {
				// Parses the same pipe format as GetUserEntriesCodes. Null or empty input gives an
				// empty list.
				var businessUnitIds = this.Model.BusinessUnitEntriesUniqueIDs.Value.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
				foreach (var id in businessUnitIds) {
					ret.Add(id);
				}
			}
			return ret;
		}

		protected override ActionResult ConfirmInternal()
		{
			// Confirming does no further work on the lists here; it only closes the modal and runs
			// the opener's callback action.
			return CloseModalAndCallOpenerCallBackAction();
		}

		/// <summary>
		/// Looks up the add-users popup model by its key and appends its selected entries as they
		/// are. If the key is null or no model is found, nothing changes and nothing is rendered.
		/// </summary>
		public ActionResult RefreshUsers(string popupModelKey)
		{
			if (popupModelKey != null) {
				var viewModel = GetModelInstance<AddUsersModel>(popupModelKey);
				if (viewModel != null) {
					foreach (var user in viewModel.SelectedEntries.Value) {
						Model.UserEntries.Value.AddChildNode(user);
					}
					// refresh users grid
					RefreshUsers();
				}
			}
			// The refreshed HTML is written through the writer in RefreshUsers(), so the action
			// result itself carries no content.
			return new EmptyResult();
		}

		/// <summary>
		/// Same flow as RefreshUsers(string), using the add-users-groups popup model.
		/// </summary>
		public ActionResult RefreshUsersGroups(string popupModelKey)
		{
			if (popupModelKey != null) {
				var viewModel = GetModelInstance<AddUsersGroupsModel>(popupModelKey);
				if (viewModel != null) {
					foreach (var usersgroup in viewModel.SelectedEntries.Value) {
						Model.UsersGroupEntries.Value.AddChildNode(usersgroup);
					}
					// refresh usersgroups grid
					RefreshUsersGroups();
				}
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Same flow as RefreshUsers(string), using the add-business-units popup model.
		/// </summary>
		public ActionResult RefreshBusinessUnits(string popupModelKey)
		{
			if (popupModelKey != null) {
				var viewModel = GetModelInstance<AddBusinessUnitsModel>(popupModelKey);
				if (viewModel != null) {
					foreach (var businessunit in viewModel.SelectedEntries.Value) {
						Model.BusinessUnitEntries.Value.AddChildNode(businessunit);
					}
					// refresh businessunits grid
					RefreshBusinessUnits();
				}
			}
			return new EmptyResult();
		}

		/// <summary>
		/// First throws InvalidOperationException when no entry's identifier equals
		/// RemoveUserIdentifier. When several entries match, only the first one is removed.
		/// </summary>
		protected override ActionResult RemoveUserInternal(FormCollection frmData)
		{
			// remove item from model
			Model.UserEntries.Value.RemoveChildNode(
				Model.UserEntries.Value.First(e => e.Value.Identifier.Value.Value == RemoveUserIdentifier.Value));
			// refresh users grid
			RefreshUsers();
			// return something. results are ignored, so doesnt matter...
			return new EmptyResult();
		}

		/// <summary>
		/// Same removal rule as RemoveUserInternal: First throws when nothing matches, and only the
		/// first match is removed.
		/// </summary>
		protected override ActionResult RemoveUsersGroupInternal(FormCollection frmData)
		{
			// remove item from model
			Model.UsersGroupEntries.Value.RemoveChildNode(
				Model.UsersGroupEntries.Value.First(e => e.Value.Identifier.Value.Value == RemoveUsersGroupIdentifier.Value));
			// refresh usersgroups grid
			RefreshUsersGroups();
			// return something. results are ignored, so doesnt matter...
			return new EmptyResult();
		}

		/// <summary>
		/// Same removal rule as RemoveUserInternal: First throws when nothing matches, and only the
		/// first match is removed.
		/// </summary>
		protected override ActionResult RemoveBusinessUnitInternal(FormCollection frmData)
		{
			// remove item from model
			Model.BusinessUnitEntries.Value.RemoveChildNode(
				Model.BusinessUnitEntries.Value.First(e => e.Value.Identifier.Value.Value == RemoveBusinessUnitIdentifier.Value));
			// refresh businessunits grid
			RefreshBusinessUnits();
			// return something. results are ignored, so doesnt matter...
			return new EmptyResult();
		}

		/// <summary>
		/// The exclude string is updated before the grid and button are re-initialized, so both are
		/// rebuilt after it holds the current entries. Both elements are then rendered into one
		/// writer, grid first and button second.
		/// </summary>
		private void RefreshUsers()
		{
			// refresh users ids to exclude
			UpdateUserEntriesCodesToExclude();
			// refresh users grid
			InitializeUsersGridElement();
			// refresh add users button
			InitializeAddUsersElement();
			// The writer is disposed when the block ends, after both elements have rendered.
			using (var hw = CreateHtmlTextWriter()) {
				// render refreshed users grid
				_grdUsersGrid.Render(hw);
				// render refreshed add users button
				_btnAddUsers.Render(hw);
			}
		}

		/// <summary>
		/// Same sequence as RefreshUsers() for the user groups grid and its add button.
		/// </summary>
		private void RefreshUsersGroups()
		{
			// refresh usersgroups ids to exclude
			UpdateUsersGroupEntriesUniqueIDsToExclude();
			// refresh usersgroups grid
			InitializeUsersGroupsGridElement();
			// refresh add usersgroups button
			InitializeAddUsersGroupsElement();
			using (var hw = CreateHtmlTextWriter()) {
				// render refreshed usersgroups grid
				_grdUsersGroupsGrid.Render(hw);
				// render refreshed add usersgroups button
				_btnAddUsersGroups.Render(hw);
			}
		}

		/// <summary>
		/// Same sequence as RefreshUsers() for the business units grid and its add button.
		/// </summary>
		private void RefreshBusinessUnits()
		{
			// refresh businessunits ids to exclude
			UpdateBusinessUnitEntriesUniqueIDsToExclude();
			// refresh businessunits grid
			InitializeBusinessUnitsGridElement();
			// refresh add businessunits button
			InitializeAddBusinessUnitsElement();
			using (var hw = CreateHtmlTextWriter()) {
				// render refreshed businessunits grid
				_grdBusinessUnitsGrid.Render(hw);
				// render refreshed add businessunits button
				_btnAddBusinessUnits.Render(hw);
			}
		}

		/// <summary>
		/// Rebuilt from scratch on every call, in the same pipe format that GetUserEntriesCodes
		/// parses. For example, codes u1, u2 and u3 give "u1|u2|u3", and an empty collection gives
		/// "".
		/// </summary>
		private void UpdateUserEntriesCodesToExclude()
		{
			Model.UserEntriesCodesToExclude.Value = "";
			// loop all items
			foreach (UserEntryModelValueNode user in Model.UserEntries.Value) {
				// add user entrie ids to list
				if (Model.UserEntriesCodesToExclude.Value.Length > 0) Model.UserEntriesCodesToExclude.Value += "|";
				Model.UserEntriesCodesToExclude.Value += user.Value.Code.Value;
			}
		}

		private void UpdateUsersGroupEntriesUniqueIDsToExclude()
		{
			// Same construction as the users version, but it joins UniqueIdentifier values. For
			// example, two groups g1 and g2 give "g1|g2".
			Model.UsersGroupEntriesUniqueIDsToExclude.Value = "";
			// loop all items
			foreach (UsersGroupEntryModelValueNode usersgroup in Model.UsersGroupEntries.Value) {
				// add usersgroup entrie ids to list
				if (Model.UsersGroupEntriesUniqueIDsToExclude.Value.Length > 0) Model.UsersGroupEntriesUniqueIDsToExclude.Value += "|";
				Model.UsersGroupEntriesUniqueIDsToExclude.Value += usersgroup.Value.UniqueIdentifier.Value;
			}
		}

		private void UpdateBusinessUnitEntriesUniqueIDsToExclude()
		{
			// Same construction, joining business unit UniqueIdentifier values. The result uses
			// the format that GetBusinessUnitEntriesUniqueIDs reads.
			Model.BusinessUnitEntriesUniqueIDsToExclude.Value = "";
			// loop all items
			foreach (BusinessUnitEntryModelValueNode businessunit in Model.BusinessUnitEntries.Value) {
				// add businessunit entrie ids to list
				if (Model.BusinessUnitEntriesUniqueIDsToExclude.Value.Length > 0) Model.BusinessUnitEntriesUniqueIDsToExclude.Value += "|";
				Model.BusinessUnitEntriesUniqueIDsToExclude.Value += businessunit.Value.UniqueIdentifier.Value;
			}
		}
	}
}
