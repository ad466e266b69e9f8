/*
 * Creates and wires the admin-mode selector controller embedded in the application profile
 * management page. LoadModel builds a fresh controller that shares the parent's context, and
 * creates a model for it when none is present. A new model is registered as a child of the parent,
 * and its key is stored back on the parent. The parent's enabled state and admin-mode settings are
 * then pushed in before the element lifecycle runs. InitIncludeModel is an empty hook for
 * subclasses to adjust a newly created model.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public class ApplicationProfileManagementInAdminModeSelectorModelCreatorGenerated : IMVCIncludeModelCreator<InAdminModeSelectorController, Administration.Models.InAdminModeSelectorModel, ApplicationProfileManagementModel>
    {
        public ApplicationProfileManagementInAdminModeSelectorModelCreatorGenerated(ApplicationProfileManagementModel parentModel)
        {
            ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<InAdminModeSelectorController, Administration.Models.InAdminModeSelectorModel, ApplicationProfileManagementModel> includeElement)
        {
            // A new controller is created on every call. Its state comes back from the parent
            // through the stored model key.
            includeElement.IncludedController = new InAdminModeSelectorController();
            includeElement.IncludedController.IsIncludedController = true;

            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;

            includeElement.IncludedController.ParentController = includeElement.Controller;

            // The key saved on the parent by an earlier call is handed back here as ModelKey.
            if ((ParentModel.InAdminModeSelectorModelKey).HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper((ParentModel.InAdminModeSelectorModelKey).Value);
            }

            // When no model is present, Index runs with element initialization suppressed. The new
            // model then gets the include element's client id as its prefix, and its key is saved
            // on the parent for the next LoadModel.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index();
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                (ParentModel.InAdminModeSelectorModelKey).Value = includeElement.IncludedController.Model.ModelKey.Value;
            }


            // These copies run on every call, not only for new models, so the parent's current
            // enabled state and admin-mode settings always overwrite the included model's.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

            (includeElement.IncludedController.Model.SelectUserAlso).SetAttributeValue(ParentModel.AdministrativeModeSelectUserAlso.Value, true, false);

            (includeElement.IncludedController.Model.SubmitActionScreenCode).SetAttributeValue(ParentModel.AdministrativeModeSubmitActionScreenCode.Value, true, false);

            (includeElement.IncludedController.Model.SubmitActionName).SetAttributeValue(ParentModel.AdministrativeModeSubmitActionName.Value, true, false);

            (includeElement.IncludedController.Model.FilterCompaniesByMarketCode).SetAttributeValue(ParentModel.AdministrativeModelFilterCompaniesByMarketCode.Value, true, false);

            // Because Index ran with AvoidInitializingElements set, the form elements are built
            // here, after the parent's values have been copied in.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeMainFormElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Called only when a new model was created, after Index and before the model is added to
        /// the parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<InAdminModeSelectorController, Administration.Models.InAdminModeSelectorModel, ApplicationProfileManagementModel> includeElement)
        {
        }

        /// <summary>
        /// Set by the constructor and read by LoadModel for the model key, the enabled state and
        /// the admin-mode settings.
        /// </summary>
        public ApplicationProfileManagementModel ParentModel { get; set; }
    }
}
