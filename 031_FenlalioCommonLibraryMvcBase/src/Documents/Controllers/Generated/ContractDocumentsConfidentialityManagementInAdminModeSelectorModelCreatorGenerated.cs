/*
 * Builds and configures the administrative selector controller that is embedded in the contract
 * documents confidentiality screen. On every load it creates a new included controller and
 * connects it to the parent's context. The selector's model is created only when it cannot be
 * found by the key the parent stores, and its key is then kept in the parent for later requests.
 * Each load copies the parent's admin settings into the selector and runs the selector's element
 * initialization steps in order.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Holds the parent model that supplies both the selector's key and the values copied into the
    /// selector.
    /// </summary>
    public class ContractDocumentsConfidentialityManagementInAdminModeSelectorModelCreatorGenerated : IMVCIncludeModelCreator<InAdminModeSelectorController, InAdminModeSelectorModel, ContractDocumentsConfidentialityManagementModel>
	{
	    public ContractDocumentsConfidentialityManagementModel ParentModel
	    {
	        get;
	        set;
	    }

        /// <summary>
        /// Constructor. Receives the parent model and sets <see cref="ContractDocumentsConfidentialityManagementInAdminModeSelectorModelCreatorGenerated.ParentModel"/> property.
        /// </summary>
        /// <param name="parentModel">Parent view model</param>
        public ContractDocumentsConfidentialityManagementInAdminModeSelectorModelCreatorGenerated(ContractDocumentsConfidentialityManagementModel parentModel)
	    {
	        ParentModel = parentModel;
	    }
		
		/// <summary>
		/// Must be called with an include element whose Controller is already set, because its
		/// ControllerContext and the controller itself are handed to the new selector.
		/// </summary>
		public virtual void LoadModel(MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, ContractDocumentsConfidentialityManagementModel> includeElement)
		{
            includeElement.IncludedController = new InAdminModeSelectorController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
			
			// Without a stored key, the selector's Model is expected to be null, which leads into
			// the creation branch below.
			if(ParentModel.InAdminModeSelectorModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.InAdminModeSelectorModelKey.Value);
            }

		    if(includeElement.IncludedController.Model == null)  
		    {    
                // Index runs the init transaction but skips element setup, because elements are
                // initialized once at the end of this method for both new and existing models.
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.Index();

			    // This hook is empty here, and derived creators can override it to adjust a newly
			    // created selector model.
			    InitIncludeModel(includeElement);

                // Registers the selector as a child, prefixes its view elements with the include's
                // client id, and saves its key in the parent so later loads reuse the same model.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;

                ParentModel.InAdminModeSelectorModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

			// These copies run on every load, so the selector always reflects the parent's current
			// settings, contract and company.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.SelectUserAlso.SetAttributeValue(ParentModel.AdministrativeModeSelectUserAlso.Value);
            includeElement.IncludedController.Model.SubmitActionScreenCode.SetAttributeValue(ParentModel.AdministrativeModeSubmitActionScreenCode.Value);
            includeElement.IncludedController.Model.SubmitActionName.SetAttributeValue(ParentModel.AdministrativeModeSubmitActionName.Value);
            includeElement.IncludedController.Model.ContractReference.SetAttributeValue(ParentModel.ContractReference.Value);
            includeElement.IncludedController.Model.SelectedCompanyName.SetAttributeValue(ParentModel.SelectedCompanyName.Value);
            // Sets the confidentiality flag to true for every selector loaded through this
            // creator.
            includeElement.IncludedController.Model.IsContractDocumentsConfidentiality.SetAttributeValue(new BooleanValueWrapper(true).Value);
            // Runs after the attribute copies and before element initialization, so the elements
            // are built from the final values.
            includeElement.IncludedController.OnAfterModelBinds();

            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeMainFormElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
		
		/// <summary>
		/// Called only when a new selector model has been created, after Index and before it is
		/// attached to the parent.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, ContractDocumentsConfidentialityManagementModel> includeElement)
		{
		}	
    }
} 
