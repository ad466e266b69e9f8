/*
 * Runs a modal for picking a company in admin mode: it queries a companies service, turns the
 * results into a tree of code/name pairs on the model, and renders a paged results grid. Index and
 * Search reset the tree and the row window. Going to a page beyond the loaded rows widens the
 * window and appends the next batch. Select copies the matching pair into the model and closes the
 * modal. StartIndex, EndIndex, PageNumber and CurrentPagingStyle on the model carry the state
 * between these requests.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers
{
    public class SelectCompanyAdminModeSupportController : SelectCompanyAdminModeSupportControllerGenerated
    {
        /// <summary>
        /// Every node whose key equals SelectElementCode writes its code and name to the model and
        /// calls the opener's SelectCompany action. The modal closes even when nothing matches, and
        /// then the selection is left unchanged.
        /// </summary>
        protected override ActionResult SelectInternal()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                foreach (StringValuePairModelValueNode node in Model.Companies.Value)
                {
                    if (node.Value.Key.Value == SelectElementCode)
                    {
                        Model.SelectedCompanyCode.Value = node.Value.Key.Value;
                        Model.SelectedCompanyName.Value = node.Value.Value.Value;
                        CloseModalAndCallOpenerAction("Administration", "InAdminModeSelector", "SelectCompany");
                    }
                }
            }

            return CloseModal();
        }

        /// <summary>
        /// When the flag is true, the query text and VAT are read back from the model, so later
        /// pages repeat the original search. When it is false, the current inputs are saved to the
        /// model for those later pages.
        /// </summary>
        private void PerformSearch(bool mantainPreviousValues)
        {
            using (CompaniesServiceClient proxy = new CompaniesServiceClient())
            {
                if (mantainPreviousValues)
                {
                    SearchInputText = Model.textToSearch.Value;
                    SearchVatText = Model.vatToSearch.Value;
                }
                else
                {
                    Model.textToSearch.Value = SearchInputText;
                    // An empty VAT string is replaced by null, both in the request and in the
                    // model.
                    if (SearchVatText != string.Empty)
                    {
                        Model.vatToSearch.Value = SearchVatText;
                    }
                    else
                    {
                        SearchVatText = null;
                        Model.vatToSearch.Value = SearchVatText;
                    }
                }

                // The search text is wrapped in % on both sides, so "acme" becomes "%acme%".
                // StartIdx and EndIdx are read with .Value, so Index or Search must have set them
                // first.
                CompanySearchQueryInAdminModeRequestMessage request = new CompanySearchQueryInAdminModeRequestMessage(this.CurrentUserContext)
                {
                    IsActive = true,
                    QuickSearch = "%" + SearchInputText + "%",
                    VAT = SearchVatText,
                    CurrentCompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                    CurrentUserCode = this.CurrentUserContext.UserCode,
                    FilterByMarketCode = Model.FilterCompaniesByMarketCode.HasValue ? Model.FilterCompaniesByMarketCode.Value.GetValueOrDefault() : false,
                    MarketCode = this.CurrentUserContext.CurrentMarketplaceConfiguration,
                    StartIdx = Model.StartIndex.Value.Value,
                    EndIdx = Model.EndIndex.Value.Value
                };

                CompanySearchQueryInAdminModeResponseMessage responseFromService = proxy.CompanySearchQueryInAdminMode(request);

                // A fresh search starts a new tree. A paging search appends to the rows already
                // loaded, so earlier pages stay in place.
                if (!mantainPreviousValues)
                {
                    Model.Companies.Value = Adapt(responseFromService.Result, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValuePairModelValueNode>());
                }
                else
                {
                    Model.Companies.Value = Adapt(responseFromService.Result, Model.Companies.Value);
                }
            }
        }

        /// <summary>
        /// Each item becomes one child of current, and inactive companies get a localized suffix
        /// that falls back to "(NOT ACTIVE)". A null or empty result returns current unchanged and
        /// leaves its HasMoreChildNodes as it was.
        /// </summary>
        private NodeBase<StringValuePairModelValueNode> Adapt(CustomListDataContract<MembershipCompaniesAccessesInAdminModeQueryResultSetDataContract> input, NodeBase<StringValuePairModelValueNode> current)
        {
            if (input != null && input.Items.Count > 0)
            {
                StringValuePairModel company;
                foreach (var item in input.Items)
                {
                    company = new StringValuePairModel();
                    company.Key.Value = item.CompanyCode;

                    if (item.CompanyIsActive)
                    {
                        company.Value.Value = item.CompanyName;
                    }
                    else
                    {
                        company.Value.Value = string.Format("{0} {1}", item.CompanyName, GetGlobalSentenceValue("CommonLibrarySentences.CommonMessages.CompanyDeactivationSufixName", "(NOT ACTIVE)"));
                    }
                    current.AddChildNode(new StringValuePairModelValueNode(company));
                }

                current.HasMoreChildNodes = input.HasMoreEntities;
            }

            return current;
        }

        /// <summary>
        /// A new search asks for rows 1 to DefaultGridPageSize and shows the first page, which is
        /// page 0.
        /// </summary>
        protected override ActionResult SearchInternal()
        {
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.PageNumber.Value = 0;

            PerformSearch(false);
            RefreshSelectResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Example with a page size of 10: EndIndex is 10, 10 rows are loaded, and endIdx is 20.
        /// Because 20 &gt; 10, StartIndex becomes 11 and EndIndex becomes max(20, 10+10) = 20. Rows
        /// 11–20 are then fetched and appended. When endIdx is within the loaded rows, the grid
        /// just re-renders.
        /// </summary>
        protected override ActionResult SelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.Companies.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value.Value + 1;
                // This keeps the old end so a fetch happens only when the window actually grew.
                int maxVal = Model.EndIndex.Value.Value;
                Model.EndIndex.Value = Math.Max(endIdx, Model.EndIndex.Value.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));

                if (maxVal < Model.EndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }

            this.RefreshSelectResultsGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// The page number must be stored before SetGridState, which copies it onto the active
        /// paginator.
        /// </summary>
        private void RefreshSelectResultsGrid(int pageNumber)
        {
            Model.PageNumber.Value = pageNumber;

            this.InitializeSelectResultsElement();
            this.SetGridState();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdSelectResults.Render(writer);
            }
        }

        /// <summary>
        /// The paging style toggles between 0 and 1, and the grid goes back to the first page.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            Model.PageNumber.Value = 0;

            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            RefreshSelectResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Style 0 maps to gradual binding, and any other value maps to numbered paging. The
        /// paginator's page size always comes from DefaultGridPageSize.
        /// </summary>
        private void SetGridState()
        {
            if (Model.CurrentPagingStyle.Value == 0)
            {
                _grdSelectResults.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            }
            else
            {
                _grdSelectResults.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
            }

            if (Model.PageNumber.Value.HasValue && _grdSelectResults.ActivePaginator != null)
            {
                _grdSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdSelectResults.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// The opening window is sized by DefaultGridDatasourceSize, a different setting from the
        /// DefaultGridPageSize that Search uses.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            Model.Companies.Value = new NodeBase<StringValuePairModelValueNode>();
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            Model.PageNumber.Value = 0;

            return base.IndexInternal();
        }
    }
}
