/*
 * Specializes a generated bulk-action screen for application user profiles. It scopes profile
 * searches to one company, deletes the selected profiles through the profiles service, and applies
 * a company chosen in administrative mode. Searches use the administrative company only once
 * administrative mode is marked as filled; otherwise the current user's company applies. Both the
 * delete and the administrative selection actions render part of the screen into a writer from
 * CreateHtmlTextWriter and return an EmptyResult, so they answer with HTML fragments rather than a
 * view.
 */
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers
{
   public class ApplicationProfileManagementBulkActionController : ApplicationProfileManagementBulkActionControllerGenerated
   {
      /// <summary>
      /// This is an example of fill query parameters override 
      /// </summary>
      protected override void FillQueryParameters(ApplicationUserProfileSearchQueryParametersDataContract queryPrms)
      {
         base.FillQueryParameters(queryPrms);

         // Every level of the nested filled flag must be present and true, and a company code must
         // be set. If any piece is missing, the query falls back to the current user's company.
         if (!Model.AdministrativeModeParametersFilled.HasValue ||
             !Model.AdministrativeModeParametersFilled.Value.HasValue ||
             !Model.AdministrativeModeParametersFilled.Value.Value ||
             !Model.AdministrativeModeSelectedCompanyCode.HasValue)
         {
            queryPrms.CompanyCode = CurrentUserContext.CurrentCompanyCode;
         }
         else
         {
            queryPrms.CompanyCode = Model.AdministrativeModeSelectedCompanyCode.Value;
         }
      }

      protected override ActionResult DeleteApplicationUserProfileApplicationUserProfilesInternal()
      {
         NodeBase<ApplicationUserProfileSearchQueryResultSetModelValueNode> remainingResults;
         CustomList<long> selectedIds = new CustomList<long>();
         // Splits the grid's rows into the ids chosen for deletion and the remaining rows. Only
         // the ids are used here.
         GetSelectedApplicationUserProfiles(out selectedIds, out remainingResults);

         // When nothing is selected, no service call is made and the selection-validation message
         // is shown instead.
         if (selectedIds.Count > 0)
         {
            using (AppProfilesServiceClient client = new AppProfilesServiceClient())
            {
               ApplicationUserProfileDeleteRequestMessage request = new ApplicationUserProfileDeleteRequestMessage(CurrentUserContext);

               request.LifOfApplicationProfilesIdsToDelete = new CustomListDataContract<long>()
               {
                  Items = selectedIds
               };

               ApplicationUserProfileDeleteResponseMessage response = client.ApplicationUserProfileDelete(request);

               // The service flags when the caller's own application profile was among those
               // deleted. The user context then marks its profile as no longer loaded.
               if (response.IsToResetMyApplicationProfile == true)
               {
                  CurrentUserContext.IsApplicationProfileLoaded = false;
               }
            }

            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success,
                              CommonLibrarySentences.AppProfilesMessages.ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSuccess.Value);
         }
         else
         {
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success,
                              CommonLibrarySentences.AppProfilesMessages.ApplicationProfileManagementBulkActionDeleteApplicationUserProfileApplicationUserProfilesSelectionValidation.Value);
         }

         // The result grid is re-initialized and re-rendered in both branches, so the client
         // receives the refreshed list whether or not anything was deleted.
         InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();

         using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
         {
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
         }

         return new EmptyResult();
      }

      protected override void GetSelectedApplicationUserProfiles(out CustomList<long> selectedIds, out NodeBase<ApplicationUserProfileSearchQueryResultSetModelValueNode> remainingResults)
      {
         base.GetSelectedApplicationUserProfiles(out selectedIds, out remainingResults);
      }

      protected override void SetModelDefaultValues()
      {
         base.SetModelDefaultValues();

         // Administrative mode starts out unfilled, so FillQueryParameters uses the current
         // company until the selector submits to the action named below.
         Model.AdministrativeModeParametersFilled.Value = false;
         Model.AdministrativeModeSelectUserAlso.Value = false;
         Model.AdministrativeModeSubmitActionScreenCode.Value = "Common.AppProfiles.ApplicationProfileManagementBulkAction";
         Model.AdministrativeModeSubmitActionName.Value = "AdministrativeModeApplySelection";
         Model.AdministrativeModelFilterCompaniesByMarketCode.Value = true;
      }

      protected override ActionResult AdministrativeModeApplySelectionInternal()
      {
         // The selector model is read first. The next two calls then reset this model to its
         // defaults, which set ParametersFilled back to false.
         var inAdminModeModel = GetModelInstance<InAdminModeSelectorModel>(Model.InAdminModeSelectorModelKey.Value);

         InitializeModelAttributes();
         SetModelDefaultValues();

         // Copying after the reset keeps the selector's values. In the other order, the defaults
         // would overwrite them.
         Model.AdministrativeModeParametersFilled.Value = inAdminModeModel.ParametersFilled.Value;
         Model.AdministrativeModeSelectedCompanyCode.Value = inAdminModeModel.SelectedCompanyCode.Value;

         InitModelInternal();

         RenderCommonAjaxElements = false;

         // Common Ajax elements are turned off, and the whole main table is rendered as one
         // replacement fragment.
         InitializeMainTableElement();

         using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
         {
            _tblMainTable.Render(writer);
         }

         return new EmptyResult();
      }
   }
}
