/*
 * Runs the company picker modal. It searches active companies by name, shows them in a grid and
 * pages through them, loading further segments when needed. The chosen company is passed back to
 * the opener. The found list and the search start index, end index and page number live on the
 * model, which each action reads and updates. Initialization and search replace the list, while
 * paging past the loaded rows appends the next segment.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Web.UI;

namespace Fenlalio.Translator.Mvc.Core.Controllers
{
    public class SelectCompaniesSupportController : SelectCompaniesSupportControllerGenerated
    {
        /***********************************************************/
        /******************* Auxiliary Methods *********************/
        /***********************************************************/

        public override void InitializeElements()
        {
            // The model is filled before the base initialization runs, so the grid is built over
            // loaded rows. With no name filter, the search pattern becomes "%%".
            this.RefreshSearchResultsModel(false, true);

            base.InitializeElements();
        }

        /***********************************************************/
        /*************** Final Method Implementations **************/
        /***********************************************************/

        protected override ActionResult SearchCompaniesInternal()
        {
            // A new search discards earlier rows and applies the typed text as the filter.
            this.RefreshSearchResultsModel(true, false);
            this.InitializeCompaniesListElement();

            // The grid markup goes out through the writer, so the action itself returns an empty
            // result.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._grdCompaniesList.Render(writer);
            }

            return new EmptyResult();
        }

        /**
         * Fills in the model's found companies with the active companies matching the search input.
         * 
         * @param applyFilter indicates whether or not to apply the search input text as the name filter.
         */
        private void RefreshSearchResultsModel(bool applyFilter, bool resetSelection, bool appendSegment = false)
        {
            using (CompaniesServiceClient client = new CompaniesServiceClient())
            {
                // The found list is replaced, except when paging appends the next segment, so it
                // then holds every row loaded so far.
                if (this.Model.FoundCompanies.Value == null || !appendSegment)
                {
                    // A missing list is created even when appending, so AddChildNode below always
                    // has a target.
                    this.Model.FoundCompanies.Value = new NodeBase<KeyValuePairModelValueNode>();
                }

                // Example: "  Acme " becomes "acme" and the pattern "%acme%". Null input, from no
                // text or no filter, concatenates to "%%".
                string currentSearchInput = applyFilter && this.SearchCompaniesInputText != null ? this.SearchCompaniesInputText.Trim().ToLower() : null;

                // Add wildcards.
                CompanyGetActiveCompaniesByNameResponseMessage companiesResp = client.CompanyGetActiveCompaniesByName(
                    new CompanyGetActiveCompaniesByNameRequestMessage(this.CurrentUserContext)
                    {
                        Name = "%" + currentSearchInput + "%",
                        StartIdx = this.Model.CompanySearchStartIndex.Value == null ? 1 : this.Model.CompanySearchStartIndex.Value,
                        EndIdx = this.Model.CompanySearchEndIndex.Value == null ? 1 : this.Model.CompanySearchEndIndex.Value
                    }
                );

                // A null or empty reply adds nothing, leaving the list new and empty or holding
                // the rows already appended.
                if (companiesResp != null && companiesResp.QueryResult != null && companiesResp.QueryResult.Count > 0)
                {
                    foreach (CompanyGetActiveCompaniesByNameQueryResultSetDataContract cmp in companiesResp.QueryResult.Items)
                    {
                        KeyValuePairModelValueNode keyValPair = new KeyValuePairModelValueNode();
                        keyValPair.Value = new KeyValuePairModel();

                        // Each node keys the company by its code and shows its name.
                        keyValPair.Value.Key.Value = cmp.Code;
                        keyValPair.Value.Value.Value = cmp.Name;

                        this.Model.FoundCompanies.Value.AddChildNode(keyValPair);
                    }
                }
            }
        }

        /**
         * Selects a company, closes the modal and refreshes the companies lookup of the opener.
         */
        protected override ActionResult SelectCompanyInternal()
        {
            // These model values feed the opener's lookup, which the RefreshCompaniesLookup call
            // below re-renders.
            this.Model.CompanyName.Value = this.SelectCompanyCompanyName;
            this.Model.SelectedCompany.Value = this.SelectCompanyCompanyCode;

            return this.CloseModalAndCallOpenerAction("Core", "HorizontalLanguageEdit", "RefreshCompaniesLookup");
        }

        /**
         * Action to browse companies list to another page, loading the next segment when the page lies beyond the loaded results.
         */
        protected override ActionResult CompaniesListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // A new segment is fetched only when the requested page ends past the rows already
            // loaded.
            if (endIdx > this.Model.FoundCompanies.Value.ChildNodesCount)
            {
                // Example: with 20 rows loaded and the end index at 20, a page ending at 30 sets
                // the start to 21. The end becomes the larger of 30 and 20 plus
                // DEFAULT_DATASOURCE_SIZE, and those rows are appended.
                this.Model.CompanySearchStartIndex.Value = this.Model.CompanySearchEndIndex.Value + 1;
                int requestedSegment = this.Model.CompanySearchEndIndex.Value.Value;
                this.Model.CompanySearchEndIndex.Value = System.Math.Max(endIdx, (this.Model.CompanySearchEndIndex.Value + DEFAULT_DATASOURCE_SIZE).Value);

                // The previous end is compared with the new one so that no empty range is
                // requested.
                if (requestedSegment < this.Model.CompanySearchEndIndex.Value.Value)
                {
                    this.RefreshSearchResultsModel(true, false, true);
                }
            }
            
            RefreshCompaniesGrid(pageNumber);

            return new EmptyResult();
        }

        /**
         * Refreshes the companies grid from its possibly new datasource and to the newly specified page.
         */
        private void RefreshCompaniesGrid(int pageNumber)
        {
            // The page number is stored before the grid is rebuilt, and the grid is rendered
            // straight to the response.
            Model.CompanySearchPageNumber.Value = pageNumber;

            InitializeCompaniesListElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                this._grdCompaniesList.Render(writer);
            }
        }
    }
}
