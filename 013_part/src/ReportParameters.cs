/*
 * Sends the report parameters held in a parameter-edit controller's model to the common service
 * for validation. It then writes the service's returned parameters and renderability flag back
 * into that model and re-renders one view element. The controller passed in must be a
 * ReportingParametersEditController whose model is a ReportingParametersEditModelGenerated, or the
 * casts throw.
 */
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

public static class ReportParameters
{
    #region Report Parameters

    public static void ExecuteMethod(MVCControllerBase controller, string target)
    {
        // An InvalidCastException is thrown here if the caller passes any other controller type.
        ReportingParametersEditController thisController = (ReportingParametersEditController)controller;

        using (CommonServiceClient client = new CommonServiceClient())
        {
            ValidateReportParametersRequestMessage request = new ValidateReportParametersRequestMessage(controller.CurrentUserContext);
            request.Info.CompanyCode = controller.CurrentUserContext.CurrentCompanyCode;
            request.ReportParameters = AlneDex.CommonBusiness.Mvc.Common.Models.CommonModelsAdapter.Transform(((AlneDex.CommonBusiness.Mvc.Common.Models.Generated.ReportingParametersEditModelGenerated)thisController.Model).ReportingParameters.Value);
            request.ReportPath = ((AlneDex.CommonBusiness.Mvc.Common.Models.Generated.ReportingParametersEditModelGenerated)thisController.Model).ReportPath.Value;
            // The returned parameter list replaces the model's list, and IsRenderable decides
            // whether export types are shown.
            ValidateReportParametersResponseMessage response = client.ValidateReportParameters(request);
            ((AlneDex.CommonBusiness.Mvc.Common.Models.Generated.ReportingParametersEditModelGenerated)thisController.Model).ReportingParameters.Value = AlneDex.CommonBusiness.Mvc.Common.Models.CommonModelsAdapter.Transform((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Common.Models.ReportParameterModelValueNode>)null, response.ReportParameters);
            ((AlneDex.CommonBusiness.Mvc.Common.Models.Generated.ReportingParametersEditModelGenerated)thisController.Model).ShowExportTypes.Value = response.IsRenderable;
        }

        // Elements are initialized only after the model is updated, so the rendered element
        // reflects the validated values.
        thisController.InitializeElements();
        // The writer is disposed as soon as the target element has rendered into it.
        using (var sw = thisController.CreateHtmlTextWriter())
            ((IMVCRenderElement)thisController.GetViewElementInstance(target)).Render(sw);
    }
    #endregion
}
