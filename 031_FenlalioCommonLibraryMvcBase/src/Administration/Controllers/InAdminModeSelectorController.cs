/*
 * Drives a company-then-user picker used before an action is run in administrator mode. Each
 * partial action updates the shared Model, initializes the generated form elements it needs,
 * writes their HTML straight to the response through an HTML writer and returns an EmptyResult.
 * The autocomplete actions query the companies or users service and turn the rows into key/value
 * nodes for the lookups. A chosen company is stored on the Model and scopes the later user search.
 * ApplySelection then forwards to the action named by the Model's screen code.
 */
using System.Web.Mvc;

using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers
{
    public class InAdminModeSelectorController : InAdminModeSelectorControllerGenerated
    {
        protected override ActionResult SelectCompanyInternal()
        {
            // Restarting the company choice discards any user picked earlier, so a user from
            // another company cannot stay selected.
            Model.SelectedUserCode.Value = null;
            Model.SelectedUserName.Value = null;

            // Tri-state flag: null while SelectUserAlso is unknown, true when only a company is
            // required, false when a user must still be chosen.
            Model.ParametersFilled.Value = Model.SelectUserAlso.Value == null ? (bool?)null : !Model.SelectUserAlso.Value;

            // Elements are initialized before the writer block because rendering reads their
            // prepared state.
            InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow1Element();
            InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Element();
            InitializeApplySelectionElement();

            // Only these fragments are sent back, so the result itself is empty.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow1);
                WriteRow(writer, _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2);
                _btnApplySelection.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult SelectUserInternal()
        {
            // Reaching the user step means every parameter is available, whatever SelectUserAlso
            // says.
            Model.ParametersFilled.Value = true;

            InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Element();
            InitializeApplySelectionElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2);
                _btnApplySelection.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult ApplySelectionInternal(FormCollection frmData)
        {
            // The screen code must have at least three dot-separated parts, with the controller in
            // the second and the action in the third. For example, "A.Orders.Edit" gives
            // controller "Orders" and action "Edit". Fewer parts make the indexing below throw
            // IndexOutOfRangeException.
            string[] strActionParams = Model.SubmitActionScreenCode.Value.Split('.');
            string controllerName = strActionParams[1];
            string actionName = strActionParams[2];

            // The parent model key goes to the target action as a string, together with the submit
            // action name.
            return CallAction(controllerName, actionName, Model.SubmitActionName.Value, Model.ParentModel.ModelKey.ToString());
        }

        protected override ActionResult CompanySelectLookUpAutoCompleteInternal()
        {
            using (var client = new CompaniesServiceClient())
            {
                // Only active companies are searched, and only rows 1 through
                // DefaultGridDatasourceSize are asked for. The typed text is put between % signs.
                CompanySearchQueryInAdminModeRequestMessage request = new CompanySearchQueryInAdminModeRequestMessage(CurrentUserContext)
                {
                    IsActive = true,
                    QuickSearch = "%" + CompanySelectLookUpAutoCompleteName + "%",
                    CurrentCompanyCode = CurrentUserContext.CurrentCompanyCode,
                    CurrentUserCode = CurrentUserContext.UserCode,
                    StartIdx = 1,
                    EndIdx = CommonSettings.DefaultGridDatasourceSize
                };
                CompanySearchQueryInAdminModeResponseMessage response = client.CompanySearchQueryInAdminMode(request);
                // The rows go under a new root node, so they replace the previous company list on
                // the Model rather than adding to it.
                Model.Companies.Value = AdaptCompanies(response.Result, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValuePairModelValueNode>());
            }

            InitializeCompanySelectElement();

            // Only the autocomplete list is written, not the whole lookup.
            _lkpCompanySelect.AutoComplete.Render(CreateHtmlTextWriter());

            return new EmptyResult();
        }

        /// <summary>
        /// Adds one child node to current for each result row, keyed by company code. An inactive
        /// company gets a localized suffix after its name, with "(NOT ACTIVE)" as the fallback
        /// text, so "Alpha" becomes "Alpha (NOT ACTIVE)". A null input or an empty Items list
        /// returns current unchanged.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValuePairModelValueNode> AdaptCompanies(Fenlalio.CommonLibrary.SOA.CustomListDataContract<MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract> input, NodeBase<StringValuePairModelValueNode> current)
        {
            if (input != null && input.Items.Count > 0)
            {
                StringValuePairModel value;
                foreach (MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract item in input.Items)
                {
                    value = new StringValuePairModel();
                    value.Key.Value = item.CompanyCode;

                    if (item.CompanyIsActive)
                        value.Value.Value = item.CompanyName;
                    else
                        value.Value.Value = string.Format("{0} {1}", item.CompanyName, GetGlobalSentenceValue("CommonLibrarySentences.CommonMessages.CompanyDeactivationSufixName", "(NOT ACTIVE)"));

                    current.AddChildNode(new StringValuePairModelValueNode(value));
                }
            }
            return current;
        }

        protected override ActionResult CompanySelectLookUpSelectInternal()
        {
            // The key and display value picked in the lookup become the selected company.
            // ParametersFilled follows the same tri-state rule as in SelectCompanyInternal.
            Model.SelectedCompanyCode.Value = CompanySelectLookUpSelectKey;
            Model.SelectedCompanyName.Value = CompanySelectLookUpSelectValue;
            Model.ParametersFilled.Value = Model.SelectUserAlso.Value == null ? (bool?)null : !Model.SelectUserAlso.Value;

            InitializeCompanySelectElement();
            InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Element();
            InitializeApplySelectionElement();

            using (var writer = CreateHtmlTextWriter())
            {
                // The lookup is rendered again so that it shows the chosen company, followed by
                // the user row and the apply button.
                _lkpCompanySelect.Render(writer);
                WriteRow(writer, _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2);
                _btnApplySelection.Render(writer);
            }

            
            return new EmptyResult();
        }

        protected override ActionResult UserSelectLookUpAutoCompleteInternal()
        {
            using (var client = new UsersServiceClient())
            {
                // The search is limited to members of Model.SelectedCompanyCode, so it depends on
                // a company having been chosen first. Results are paged to rows 1 through
                // DefaultGridDatasourceSize.
                UserSearchRequestMessage request = new UserSearchRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new UserSearchQueryParametersDataContract
                    {
                        StartIdx = 1,
                        EndIdx = CommonSettings.DefaultGridDatasourceSize,
                        AllWords2Search = "%" + UserSelectLookUpAutoCompleteName + "%",
                        MemberInCode = Model.SelectedCompanyCode.Value
                    }
                };
                UserSearchResponseMessage response = client.UserSearch(request);
                // As with companies, the result replaces Model.Users through a new root node.
                Model.Users.Value = AdaptUsers(response.QueryResult, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValuePairModelValueNode>());
            }

            InitializeUserSelectElement();

            _lkpUserSelect.AutoComplete.Render(CreateHtmlTextWriter());

            return new EmptyResult();
        }

        /// <summary>
        /// Turns user search rows into key/value nodes under current, with UserCode as the key and
        /// DisplayName as the value. A null input or an empty Items list returns current unchanged.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValuePairModelValueNode> AdaptUsers(Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserSearchQueryResultSetDataContract> input, NodeBase<StringValuePairModelValueNode> current)
        {
            if (input != null && input.Items.Count > 0)
            {
                StringValuePairModel value;
                foreach (UserSearchQueryResultSetDataContract item in input.Items)
                {
                    value = new StringValuePairModel();
                    value.Key.Value = item.UserCode;
                    value.Value.Value = item.DisplayName;

                    current.AddChildNode(new StringValuePairModelValueNode(value));
                }
            }
            return current;
        }

        protected override ActionResult UserSelectLookUpSelectInternal()
        {
            // Stores the picked user and marks the parameters complete before row 2 and the button
            // are rendered again.
            Model.SelectedUserCode.Value = UserSelectLookUpSelectKey;
            Model.SelectedUserName.Value = UserSelectLookUpSelectValue;

            Model.ParametersFilled.Value = true;

            InitializeMainFormActionModeManagementFieldSetActionModeManagementTableRow2Element();

            InitializeApplySelectionElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _frmMainFormFdsActionModeManagementFieldSetTblActionModeManagementTableTrRow2);
                _btnApplySelection.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Preselects a company by code, but only when the code is not blank and the current
        /// administrator mode is ROLES. In every other case the Model is left as it is.
        /// </summary>
        public void SetSelectedCompany(string p_companyCode)
        {
            CompanySearchQueryInAdminModeResponseMessage result = null;

            if (!string.IsNullOrWhiteSpace(p_companyCode) && CurrentUserContext.AdministratorMode == Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract.ROLES)
            {
                using (var client = new CompaniesServiceClient())
                {
                    // Here the search filters by AdminModeCompanyCode instead of by quick-search
                    // text.
                    CompanySearchQueryInAdminModeRequestMessage request = new CompanySearchQueryInAdminModeRequestMessage(CurrentUserContext)
                    {
                        IsActive = true,
                        AdminModeCompanyCode = p_companyCode,
                        CurrentCompanyCode = CurrentUserContext.CurrentCompanyCode,
                        CurrentUserCode = CurrentUserContext.UserCode,
                        StartIdx = 1,
                        EndIdx = CommonSettings.DefaultGridDatasourceSize
                    };
                    result = client.CompanySearchQueryInAdminMode(request);
                }

                // If any level of the response is null or the list is empty, nothing is selected.
                // When several rows come back, the first one is used.
                if (result != null && result.Result != null && result.Result.Items != null && result.Result.Items.Count > 0)
                {
                    Model.SelectedCompanyCode.Value = result.Result.Items[0].CompanyCode;
                    Model.SelectedCompanyName.Value = result.Result.Items[0].CompanyName;
                }
            }
        }
    }
}
